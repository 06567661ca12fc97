namespace Protocol_Model
{
	/// <summary>
	/// User interface version of <see cref="DBT_PRODUCT_INFO"/>, packed into one byte like
	/// <see cref="DBT_FW_VER"/>.
	/// </summary>
	public class DBT_UI_VER
	{
		public ushort usUIMainVer;

		public ushort usUISubVer;

		public byte toByte()
		{
			return (byte)((usUIMainVer << 4) | (usUISubVer & 0x0F));
		}
	}
}
