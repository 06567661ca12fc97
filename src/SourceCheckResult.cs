using System.Text;

public sealed class SourceCheckResult : BaseForm
{
	public SourceCheckResult()
	{
		// The same call shape foh is used with a string, an int and no argument; the calls are
		// kept in this order.
		foh(string.Empty);
		foh(0);
		byte[] source = new byte[1];
		// The value is cast to one byte and read as ASCII text, so only the low byte is kept.
		source[0] = (byte)kne();
		foi(Encoding.ASCII.GetString(source));
		foj(string.Format(StringResolver.GetString(1686954118), foh(), RadioModelCatalog.LookupString(StringResolver.GetString(1686961697))));
	}
}
