/*
 * Sets up a form descriptor with code 2, a code text that is that code as a one-character ASCII
 * string, and a description built from its name and a catalog lookup.
 */
using System.Text;

public sealed class DeviceInfoRequest : BaseForm
{
	public DeviceInfoRequest()
	{
		byte[] array = null;
		base.SetName(StringResolver.GetString(1686961716));
		base.SetCode(2);
		Encoding aSCII = Encoding.ASCII;
		byte[] array2 = new byte[1];
		array = array2;
		array[0] = (byte)this.Code();
		base.SetCodeText(aSCII.GetString(array));
		base.SetSecondFlag(true);
		base.SetDescription(string.Format(StringResolver.GetString(1686954118), base.Name(), RadioModelCatalog.LookupString(StringResolver.GetString(1686947702))));
	}
}
