using System.Text;

public sealed class FlagsMessage : BaseForm
{
    public FlagsMessage(int flags)
    {
        foh(StringResolver.GetString(1686954848));
        foh(flags);

        Encoding encoding = Encoding.ASCII;
        byte[] bytes = new byte[1];
        // Only the low 8 bits of flags survive this cast; for example 0x141 becomes 0x41.
        bytes[0] = (byte)flags;
        foi(encoding.GetString(bytes));

        // Each of bits 0, 1 and 2 is tested on its own, so several can apply at once; higher bits
        // are ignored here.
        if ((flags & 1) == 1)
        {
            foh(true);
        }
        if ((flags & 2) == 2)
        {
            foi(true);
        }
        if ((flags & 4) == 4)
        {
            foj(true);
        }
        foj(RadioModelCatalog.LookupTable[StringResolver.GetString(1686954872)]);
    }
}
