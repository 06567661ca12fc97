namespace TD930_Model
{
	public class DBT_DCONTACT
	{
		public ushort usContactId;
		public ushort usSortId;
		public uint ulCallerId;
		public byte[] ucnName = new byte[34];
		public string strName;
		public byte ubInUse;
		public bool ubJson;

		public DBT_DCONTACT()
		{
		}

		public DBT_DCONTACT(ushort contactId, uint callerId, byte[] name)
		{
			usContactId = contactId;
			ulCallerId = callerId;
			ucnName = name ?? ucnName;
		}

		/// <summary>
		/// The layout is the same for every model label and version.
		/// </summary>
		public byte[] ToBytes(string lastLang, byte totalLang)
		{
			RecordWriter w = new RecordWriter();
			w.U16(usContactId);
			w.U16(usSortId);
			w.U32(ulCallerId);
			w.Bytes(ucnName, 34);
			w.U8(ubInUse);
			w.Bool(ubJson);
			return w.ToArray();
		}

		public bool ToModel(string devType, byte isChinese, byte[] data)
		{
			RecordReader r = new RecordReader(data);
			usContactId = r.U16();
			usSortId = r.U16();
			ulCallerId = r.U32();
			ucnName = r.Bytes(34);
			ubInUse = r.U8();
			ubJson = r.Bool();
			return r.Ok;
		}
	}
}
