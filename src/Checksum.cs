/// <summary>
/// Frame checksum: CRC-16/CCITT-FALSE (polynomial 0x1021, initial value 0xFFFF, no reflection, no
/// final XOR), so "123456789" gives 0x29B1.
/// </summary>
public static class Checksum
{
	public static ushort Crc16(byte[] data)
	{
		ushort crc = 0xFFFF;
		foreach (byte b in data)
		{
			crc ^= (ushort)(b << 8);
			for (int i = 0; i < 8; i++)
			{
				crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
			}
		}
		return crc;
	}
}
