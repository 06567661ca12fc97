/// <summary>
/// Two 16-byte buffers; readonly fixes only the array references, and their bytes stay writable.
/// </summary>
internal static class CryptoKeys
{
	internal static readonly byte[] PrimaryKey = new byte[16];

	internal static readonly byte[] SecondaryKey = new byte[16];
}
