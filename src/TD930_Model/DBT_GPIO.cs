namespace TD930_Model
{
	/// <summary>
	/// The program edits none of this record's fields, so it keeps the bytes it read and writes
	/// them back unchanged; a record built new writes none.
	/// </summary>
	public class DBT_GPIO
	{
		private byte[] record = new byte[0];

		public byte[] ToBytes()
		{
			return (byte[])record.Clone();
		}

		public bool ToModel(byte[] data)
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
