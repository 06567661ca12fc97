namespace TD930DT_Model
{
	/// <summary>
	/// One ARC4 key row of the CS and NS key lists. ucKeyId is a property because key grids bind
	/// to it.
	/// </summary>
	public class DmrArc4KeyRow
	{
		public byte ucKeyId { get; set; }

		public byte ucKeyCode;

		/// <summary>
		/// 6 bytes (the CS key pages write 10 hex digits and a padding 'F').
		/// </summary>
		public byte[] ucKeyValue;

		public byte ucReserve;

		/// <summary>
		/// 34-byte Unicode alias.
		/// </summary>
		public byte[] ucKeyAlias;

		public bool ifHide;

		public DmrArc4KeyRow(int keyId, int keyCode, byte[] keyValue, byte[] keyAlias)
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
			w.Bytes(ucKeyValue, 6);
			w.U8(ucReserve);
			w.Bytes(ucKeyAlias, 34);
			w.Bool(ifHide);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucKeyId = r.U8();
			ucKeyCode = r.U8();
			ucKeyValue = r.Bytes(6);
			ucReserve = r.U8();
			ucKeyAlias = r.Bytes(34);
			ifHide = r.Bool();
			return r.Ok;
		}
	}
}
