/// <summary>
/// Sets up the form with a resolved name and code 3. The code text is the one ASCII character for
/// Code(). Both flags are set, and the description is formatted from the name and a model-catalog
/// string.
/// </summary>
public sealed class ProtocolCommand : BaseForm
{
	public ProtocolCommand()
	{
		byte[] array;
		base.SetName(StringResolver.GetString(1686961757));
		base.SetCode(3);
		System.Text.Encoding ascii = System.Text.Encoding.ASCII;
		byte[] array2 = new byte[1];
		array = array2;
		// The value from Code() becomes a one-character ASCII string.
		array2[0] = (byte)this.Code();
		base.SetCodeText(ascii.GetString(array));
		base.SetSecondFlag(true);
		base.SetFirstFlag(true);
		base.SetDescription(string.Format(StringResolver.GetString(1686954118), base.Name(), RadioModelCatalog.LookupString(StringResolver.GetString(1686961750))));
	}
}
