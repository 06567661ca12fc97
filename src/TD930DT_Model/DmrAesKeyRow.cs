namespace TD930DT_Model
{
	/// <summary>
	/// One AES key row of the CS and NS key lists. ucKeyId is a property because key grids bind
	/// to it.
	/// </summary>
	public class DmrAesKeyRow
	{
		public byte ucKeyId { get; set; }

		public byte ucKeyCode;

		/// <summary>
		/// 33 bytes (the CS key pages write 64 hex digits and a padding 'F').
		/// </summary>
		public byte[] ucKeyValue;

		public byte ucReserve;

		public byte[] ucReserve_1;

		/// <summary>
		/// 34-byte Unicode alias.
		/// </summary>
		public byte[] ucKeyAlias;

		public bool ifHide;

		public DmrAesKeyRow(int keyId, int keyCode, byte[] keyValue, byte[] keyAlias)
		{
			ucKeyId = (byte)keyId;
			ucKeyCode = (byte)keyCode;
			ucKeyValue = keyValue;
			ucKeyAlias = keyAlias;
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucKeyId);
			w.U8(ucKeyCode);
			w.Bytes(ucKeyValue, 33);
			w.U8(ucReserve);
			w.Bytes(ucReserve_1, 2);
			w.Bytes(ucKeyAlias, 34);
			w.Bool(ifHide);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucKeyId = r.U8();
			ucKeyCode = r.U8();
			ucKeyValue = r.Bytes(33);
			ucReserve = r.U8();
			ucReserve_1 = r.Bytes(2);
			ucKeyAlias = r.Bytes(34);
			ifHide = r.Bool();
			return r.Ok;
		}
	}
}
