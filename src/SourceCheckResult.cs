using System.Text;

public sealed class SourceCheckResult : BaseForm
{
	public SourceCheckResult()
	{
		// The name and code are set first, as the code text and description are built from them.
		SetName(string.Empty);
		SetCode(0);
		byte[] source = new byte[1];
		// The value is cast to one byte and read as ASCII text, so only the low byte is kept.
		source[0] = (byte)Code();
		SetCodeText(Encoding.ASCII.GetString(source));
		SetDescription(string.Format(StringResolver.GetString(1686954118), Name(), RadioModelCatalog.LookupString(StringResolver.GetString(1686961697))));
	}
}
