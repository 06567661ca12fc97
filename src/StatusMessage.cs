/*
 * Sets up a BaseForm status message at construction with a name, code 1, the code's ASCII
 * character as code text, the first flag, and a formatted description.
 */
using System.Text;

using BFDX.Common;

public sealed class StatusMessage : BaseForm
{
	public StatusMessage()
	{
		this.SetName(StringResolver.GetString(1686954856));
		this.SetCode(1);
		this.SetCodeText(Encoding.ASCII.GetString(new byte[] { (byte)Code() }));
		this.SetFirstFlag(true);

		this.SetDescription(string.Format(StringResolver.GetString(1686954118), this.Name(), RadioModelCatalog.LookupString(StringResolver.GetString(1686947683))));
	}
}
