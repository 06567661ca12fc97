/*
 * Sets up a StatusReporter form with fixed settings: the name and description come from
 * StringResolver, and code 7 is also stored as text.
 */
using System.Text;
using BFDX.IO.Communication;
using BFDX.IO;
using System.Runtime.CompilerServices;
using BFDX.Common;

public sealed class StatusReporter : BaseForm
{
    /// <summary>
    /// 构造<see cref="StatusReporter"/>类的新实例。
    /// </summary>
    public StatusReporter()
    {
        this.SetName(StringResolver.GetString(1686954126));
        this.SetCode(7);
        Encoding encoding = Encoding.ASCII;
        byte[] buffer = new byte[1];
        // CodeText holds the code as a one-byte ASCII string.
        buffer[0] = (byte)this.Code();
        this.SetCodeText(encoding.GetString(buffer));
        this.SetFirstFlag(true);
        this.SetSecondFlag(true);
        this.SetThirdFlag(true);
        // Reads Name(), so SetName must run before this line.
        this.SetDescription(string.Format(StringResolver.GetString(1686954118), this.Name(), RadioModelCatalog.LookupString(StringResolver.GetString(1686954133))));
    }
}
