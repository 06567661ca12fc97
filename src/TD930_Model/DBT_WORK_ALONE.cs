namespace TD930_Model
{
	/// <summary>
	/// The program edits no field of this record, so it is written empty.
	/// </summary>
	public class DBT_WORK_ALONE
	{
		public byte[] ToBytes()
		{
			return new byte[0];
		}

		public bool ToModel(byte[] data)
		{
			return data != null;
		}
	}
}
