using System.Text;

using BFDX_Common;

/// <summary>
/// Builds a start-up message; the direction character is the ASCII byte of Code().
/// </summary>
public sealed class StartupMessage : BaseForm
{
    public StartupMessage()
    {
        this.SetName(StringResolver.GetString(1686961705));
        this.SetCode(4);
        Encoding encoding = Encoding.ASCII;
        byte[] direction = new byte[1];
        // Only the low 8 bits of Code() are kept.
        direction[0] = (byte)this.Code();
        this.SetCodeText(encoding.GetString(direction));
        this.SetThirdFlag(true);
        this.SetDescription(string.Format(StringResolver.GetString(1686954118), this.Name(), RadioModelCatalog.LookupString(StringResolver.GetString(1686947657))));
    }

}
