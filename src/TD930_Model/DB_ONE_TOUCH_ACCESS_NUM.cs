namespace TD930_Model
{
	/// <summary>
	/// One one-touch access entry of <see cref="DBT_BUTTON"/>. Contact 65535 and preset SMS 255 mark
	/// an empty entry.
	/// </summary>
	public class DB_ONE_TOUCH_ACCESS_NUM
	{
		public byte ucCallMode;
		public ushort usDstDContackId = 65535;
		public byte ucCallType;
		public byte ucPresetSmsId = 255;
	}
}
