namespace TD930DT_Model
{
	/// <summary>
	/// No member of this record is edited, so it carries no bytes of its own.
	/// </summary>
	public class CS_DBT_VOICE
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
