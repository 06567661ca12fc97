using System.Text;

using BFDX.Common;

public sealed class StatusMessage : BaseForm
{
	/// <summary>
	/// Text fields are set through base class members before the formatted message is built.
	/// </summary>
	public StatusMessage()
	{
		this.foh(StringResolver.GetString(1686954856));
		this.foh(1);
		this.foi(Encoding.ASCII.GetString(new byte[] { (byte)kne() }));
		this.foh(true);

		this.foj(string.Format(StringResolver.GetString(1686954118), this.foh(), RadioModelCatalog.LookupString(StringResolver.GetString(1686947683))));
	}
}
