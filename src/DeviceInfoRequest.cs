using System.Text;

public sealed class DeviceInfoRequest : BaseForm
{
	public DeviceInfoRequest()
	{
		byte[] array = null;
		base.Command(StringResolver.GetString(1686961716));
		base.Command(2);
		Encoding aSCII = Encoding.ASCII;
		byte[] array2 = new byte[1];
		array = array2;
		// The payload is a single byte holding the request code, turned into an ASCII string.
		array[0] = (byte)this.RequestCode();
		base.Payload(aSCII.GetString(array));
		base.Payload(true);
		base.Description(string.Format(StringResolver.GetString(1686954118), base.Command(), RadioModelCatalog.LookupString(StringResolver.GetString(1686947702))));
	}
}
