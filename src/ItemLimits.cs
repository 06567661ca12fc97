/// <summary>
/// Holds capacity and count limits for codeplug items such as channels, zones, contacts, scan lists
/// and messages. They are public static fields, not constants, so any code can change them at run
/// time.
/// </summary>
public sealed class ItemLimits
{
	public static int ChannelTypeCount = 4;

	public static int ScanSlotCount = 4;

	public static int ChannelsPerZone = 32;

	public static int ChannelsPerScan = 32;

	public static int RoamChannelLimit = 17;

	public static int ContactCapacity = 512;

	public static int ContactNumberLimit = 1000;

	public static int ChannelCapacity = 256;

	public static int ZoneCount = 10;

	public static int AlarmCapacity = 32;

	public static int DmrContactCapacity = 128;

	public static int EncryptKeyCapacity = 512;

	public static int SmsCapacity = 1024;

	public static int GroupMemberCapacity = 16;

	public static int ScanMemberLimit = 64;

	public static int OneCallCapacity = 32;

	public static int BlobSizeLimit = 256;

	public static int TotalCallSlots = 100;

	public static int GroupSlotCount = 16;

	public static int FixedChannelCount = 16;
}
