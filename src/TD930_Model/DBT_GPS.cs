namespace TD930_Model
{
	/// <summary>
	/// The program edits no field of this record, so it is written empty.
	/// </summary>
	public class DBT_GPS
	{
		public byte[] ToBytes(string lastLang, byte totalLang)
		{
			return new byte[0];
		}

		public bool ToModel(string devType, byte isChinese, byte[] data)
		{
			return data != null;
		}
	}
}
