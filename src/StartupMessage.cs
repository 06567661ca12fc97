using System.Text;

using BFDX_Common;

/// <summary>
/// Builds a start-up message; the direction character is the ASCII byte of kne().
/// </summary>
public sealed class StartupMessage : BaseForm
{
    public StartupMessage()
    {
        this.foh(StringResolver.GetString(1686961705));
        this.foh(4);
        Encoding encoding = Encoding.ASCII;
        byte[] direction = new byte[1];
        // Only the low 8 bits of kne() are kept.
        direction[0] = (byte)this.kne();
        this.foi(encoding.GetString(direction));
        this.foj(true);
        this.foj(string.Format(StringResolver.GetString(1686954118), this.foh(), RadioModelCatalog.LookupString(StringResolver.GetString(1686947657))));
    }

}
