namespace TD930DT_Model
{
	public class CS_DBT_GROUP_LIST
	{
		/// <summary>
		/// Group ids in list order, one slot per possible group; 0xFF marks a free slot.
		/// </summary>
		public byte[] ucList = new byte[32];

		public byte ucListMember;

		public CS_DBT_GROUP_LIST()
		{
			for (int i = 0; i < ucList.Length; i++)
			{
				ucList[i] = byte.MaxValue;
			}
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucListMember);
			w.Bytes(ucList, 32);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucListMember = r.U8();
			ucList = r.Bytes(32);
			return r.Ok;
		}
	}
}
