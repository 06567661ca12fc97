namespace Protocol_Model
{
	/// <summary>
	/// Firmware version of <see cref="DBT_PRODUCT_INFO"/>; on the wire one byte, main version in the
	/// high nibble and sub version in the low nibble (3.2 is 0x32).
	/// </summary>
	public class DBT_FW_VER
	{
		public ushort usFwMainVer;

		public ushort usFwSubVer;

		public byte toByte()
		{
			return (byte)((usFwMainVer << 4) | (usFwSubVer & 0x0F));
		}
	}
}
