/// <summary>
/// Makes a ValueTag from an int's top byte, keeping its bit position.
/// </summary>
internal static class TagExtractor
{
    public static ValueTag ExtractTag(int value)
    {
        // The mask is 0xFF000000, so 0x12345678 becomes 0x12000000.
        int tag = value & -16777216;
        return (ValueTag)tag;
    }
}
