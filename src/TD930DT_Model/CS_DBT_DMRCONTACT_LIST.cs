namespace TD930DT_Model
{
	/// <summary>
	/// One DMR contact. strDMRName and strPhoneId are not stored: they are decoded from ucnName and
	/// ucnPhoneID after ToModel, and encoded into them before ToBytes.
	/// </summary>
	public class CS_DBT_DMRCONTACT_LIST
	{
		public ushort ucContactID;

		public ushort ucNameSortID;

		public uint ucCallID;

		public byte ucCallType;

		public byte ubInUse;

		/// <summary>
		/// 34-byte Unicode name.
		/// </summary>
		public byte[] ucnName;

		/// <summary>
		/// 9 bytes of BCD digits, padded in front with 0xF.
		/// </summary>
		public byte[] ucnPhoneID;

		public string strDMRName;

		public string strPhoneId;

		public CS_DBT_DMRCONTACT_LIST(ushort contactId, ushort nameSortId, uint callId, byte[] name)
		{
			ucContactID = contactId;
			ucNameSortID = nameSortId;
			ucCallID = callId;
			ucnName = name;
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U16(ucContactID);
			w.U16(ucNameSortID);
			w.U32(ucCallID);
			w.U8(ucCallType);
			w.U8(ubInUse);
			w.Bytes(ucnName, 34);
			w.Bytes(ucnPhoneID, 9);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucContactID = r.U16();
			ucNameSortID = r.U16();
			ucCallID = r.U32();
			ucCallType = r.U8();
			ubInUse = r.U8();
			ucnName = r.Bytes(34);
			ucnPhoneID = r.Bytes(9);
			return r.Ok;
		}
	}
}
