namespace TD930DT_Model
{
	/// <summary>
	/// One call group. strGroupName is not stored: it is decoded from ucnName after ToModel, and
	/// encoded into it before ToBytes.
	/// </summary>
	public class CS_DBT_GROUP
	{
		public byte ucGroupID;

		public byte ucMember;

		/// <summary>
		/// 16 contact slots; 0xFFFF marks a free one.
		/// </summary>
		public ushort[] usnContactArray = new ushort[16];

		/// <summary>
		/// 34-byte Unicode name.
		/// </summary>
		public byte[] ucnName;

		public string strGroupName;

		public CS_DBT_GROUP(byte groupId, byte[] name)
		{
			ucGroupID = groupId;
			ucnName = name;
			for (int i = 0; i < usnContactArray.Length; i++)
			{
				usnContactArray[i] = ushort.MaxValue;
			}
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucGroupID);
			w.U8(ucMember);
			w.U16s(usnContactArray, 16);
			w.Bytes(ucnName, 34);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucGroupID = r.U8();
			ucMember = r.U8();
			usnContactArray = r.U16s(16);
			ucnName = r.Bytes(34);
			return r.Ok;
		}
	}
}
