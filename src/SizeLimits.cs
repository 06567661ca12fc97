/// <summary>
/// Shared size and count limits, such as 32 for channel IDs and names, 1000 channels and 200 scan
/// results; they are public static fields rather than constants, so any code can change them at run
/// time.
/// </summary>
public sealed class SizeLimits
{
    public static int ZoneIdWidth = 4;

    public static int ZoneNameWidth = 4;

    public static int ChannelIdWidth = 32;

    public static int ChannelNameWidth = 32;

    public static int SmallSiteLimit = 17;

    public static int MaxChannels = 1000;

    public static int MaxScanResults = 200;

    public static int MaxSiteFrequencies = 50;

    public static int MaxRetries = 10;


    public static int MaxNameLength = 128;

    public static int MaxBufferSize = 1024;

    public static int ChannelTagWidth = 64;

    public static int SiteIdWidth = 32;

    public static int MaxTextLength = 256;

}
