namespace TD930_Model
{
	/// <summary>
	/// The program edits none of this record's fields (see UneditedRecord).
	/// </summary>
	public class DBT_GPS : UneditedRecord
	{
		public byte[] ToBytes(string lastLang, byte totalLang)
		{
			return ToBytes();
		}

		public bool ToModel(string devType, byte isChinese, byte[] data)
		{
			return ToModel(data);
		}
	}
}
