public sealed class ProtocolCommand : BaseForm
{
	public ProtocolCommand()
	{
		byte[] array;
		// The constructor feeds the base form its settings in this order, and the last call
		// formats text from values set by the earlier calls.
		base.foh(StringResolver.GetString(1686961757));
		base.foh(3);
		System.Text.Encoding ascii = System.Text.Encoding.ASCII;
		byte[] array2 = new byte[1];
		array = array2;
		// The value from kne becomes a one-character ASCII string.
		array2[0] = (byte)this.kne();
		base.foi(ascii.GetString(array));
		base.foi(true);
		base.foh(true);
		base.foj(string.Format(StringResolver.GetString(1686954118), base.foh(), RadioModelCatalog.LookupString(StringResolver.GetString(1686961750))));
	}
}
