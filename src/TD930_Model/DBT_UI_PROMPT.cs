namespace TD930_Model
{
	/// <summary>
	/// The program edits none of this record's fields, so it keeps the bytes it read and writes
	/// them back unchanged; a record built new writes none.
	/// </summary>
	public class DBT_UI_PROMPT
	{
		private byte[] record = new byte[0];

		public byte[] ToBytes(string lastLang, byte totalLang)
		{
			return (byte[])record.Clone();
		}

		public bool ToModel(string devType, byte isChinese, byte[] data)
		{
			if (data == null)
			{
				return false;
			}
			record = (byte[])data.Clone();
			return true;
		}
	}
}
