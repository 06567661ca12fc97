/// <summary>
/// Holds protocol sizes, counts and timing limits as public static ints that are not readonly, so
/// any code can read or reassign them while running, and a change is seen by every later reader.
/// ResolveWidth returns 0x10 when narrow is true and 0x20 otherwise.
/// </summary>
public sealed class ProtocolLimits
{
    public static int InitialSlots = 4;
    public static int MinSlots = 4;
    public static int MaxNameLength = 0x20;
    public static int MaxLabelLength = 0x20;
    public static int BandCount = 0x11;
    public static int MaxEntries = 0x3e8;
    public static int BatchSize = 50;
    public static int RetryAttempts = 10;
    public static int TimeoutSeconds = 30;
    public static int BufferSize = 0x80;
    public static int KeyLength = 0x20;
    public static int MaxPayloadBytes = 0x400;
    public static int FrameBufferBytes = 0x400;
    public static int HeaderBytes = 0x200;
    public static int IdLength = 0x20;
    public static int PollSeconds = 30;
    public static int MaxItems = 100;
    public static int MaxRecordBytes = 0xffe;
    public static int NameCapacity = 0x20;
    public static int ResponseBytes = 0x100;

    public static int ResolveWidth(bool narrow)
    {
        return (narrow ? 0x10 : 0x20);
    }
}
