namespace TD930DT_Model
{
	/// <summary>
	/// One basic key row. ucKeyId and ucKeyCode are properties because key grids bind to them.
	/// </summary>
	public class CS_DBT_DMR_ENCRYPT_KEY_T
	{
		public byte ucKeyId { get; set; }

		public byte ucKeyCode { get; set; }

		/// <summary>
		/// 11 bytes of ASCII.
		/// </summary>
		public byte[] ucKeyValue;

		public byte[] ucReserve;

		public byte ucReserve_1;

		/// <summary>
		/// 34-byte Unicode alias.
		/// </summary>
		public byte[] ucKeyAlias;

		public bool ifHide;

		public CS_DBT_DMR_ENCRYPT_KEY_T()
		{
		}

		public CS_DBT_DMR_ENCRYPT_KEY_T(int keyId, byte[] keyValue, byte[] keyAlias)
		{
			ucKeyId = (byte)keyId;
			ucKeyValue = keyValue;
			ucKeyAlias = keyAlias;
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucKeyId);
			w.U8(ucKeyCode);
			w.Bytes(ucKeyValue, 11);
			w.Bytes(ucReserve, 2);
			w.U8(ucReserve_1);
			w.Bytes(ucKeyAlias, 34);
			w.Bool(ifHide);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucKeyId = r.U8();
			ucKeyCode = r.U8();
			ucKeyValue = r.Bytes(11);
			ucReserve = r.Bytes(2);
			ucReserve_1 = r.U8();
			ucKeyAlias = r.Bytes(34);
			ifHide = r.Bool();
			return r.Ok;
		}
	}
}
