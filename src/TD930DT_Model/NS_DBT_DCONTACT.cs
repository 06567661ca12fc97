namespace TD930DT_Model
{
	/// <summary>
	/// One digital contact. strDContactName is not stored: it is decoded from ucnName after ToModel
	/// and encoded into it before ToBytes.
	/// </summary>
	public class NS_DBT_DCONTACT
	{
		public ushort usContactId;

		public ushort usSortId;

		public uint ulCallerId;

		public byte ubInUse;

		/// <summary>
		/// 34-byte Unicode name.
		/// </summary>
		public byte[] ucnName;

		public string strDContactName;

		public NS_DBT_DCONTACT(ushort contactId, ushort sortId, uint callerId, byte[] name)
		{
			usContactId = contactId;
			usSortId = sortId;
			ulCallerId = callerId;
			ucnName = name;
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U16(usContactId);
			w.U16(usSortId);
			w.U32(ulCallerId);
			w.U8(ubInUse);
			w.Bytes(ucnName, 34);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			usContactId = r.U16();
			usSortId = r.U16();
			ulCallerId = r.U32();
			ubInUse = r.U8();
			ucnName = r.Bytes(34);
			return r.Ok;
		}
	}
}
