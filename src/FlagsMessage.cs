/*
 * Builds a message form from an integer of flags: it shows the low byte as a number and as an
 * ASCII character, and turns on one form flag for each of bits 0–2.
 */
using System.Text;

public sealed class FlagsMessage : BaseForm
{
    public FlagsMessage(int flags)
    {
        SetName(StringResolver.GetString(1686954848));
        SetCode(flags);

        Encoding encoding = Encoding.ASCII;
        byte[] bytes = new byte[1];
        // Only the low 8 bits are kept; for example, 0x141 becomes 0x41. ASCII decoding turns a
        // byte above 127 into '?'.
        bytes[0] = (byte)flags;
        SetCodeText(encoding.GetString(bytes));

        // Flags are only ever switched on here, never cleared.
        if ((flags & 1) == 1)
        {
            SetFirstFlag(true);
        }
        if ((flags & 2) == 2)
        {
            SetSecondFlag(true);
        }
        if ((flags & 4) == 4)
        {
            SetThirdFlag(true);
        }
        SetDescription(RadioModelCatalog.LookupTable[StringResolver.GetString(1686954872)]);
    }
}
