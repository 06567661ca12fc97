namespace TD930_Model
{
	/// <summary>
	/// A record whose fields the program edits none of: it keeps the bytes it read and writes them
	/// back unchanged; a record built new writes none.
	/// </summary>
	public class UneditedRecord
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
