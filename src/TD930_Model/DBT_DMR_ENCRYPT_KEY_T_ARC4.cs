namespace TD930_Model
{
	/// <summary>
	/// An ARC4 key: a 6-byte value and a 34-byte UTF-16 alias. ucKeyId is a property because the key
	/// grid binds to it by name.
	/// </summary>
	public class DBT_DMR_ENCRYPT_KEY_T_ARC4
	{
		public byte ucKeyCode;
		public bool ifHide;
		public byte[] ucKeyValue = new byte[6];
		public byte[] ucKeyAlias = new byte[34];
		public byte ucReserve;

		public DBT_DMR_ENCRYPT_KEY_T_ARC4()
		{
		}

		public DBT_DMR_ENCRYPT_KEY_T_ARC4(byte keyId, byte keyCode, byte[] keyValue, byte[] keyAlias)
		{
			ucKeyId = keyId;
			ucKeyCode = keyCode;
			ucKeyValue = keyValue ?? ucKeyValue;
			ucKeyAlias = keyAlias ?? ucKeyAlias;
		}

		public byte ucKeyId { get; set; }

		/// <summary>
		/// The protocol type is the connection version. Version 0 carries neither the key code nor the
		/// hidden flag: ToModel then leaves both as they were.
		/// </summary>
		public byte[] ToBytes(byte protocolType)
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucKeyId);
			if (protocolType != 0)
			{
				w.U8(ucKeyCode);
				w.Bool(ifHide);
			}
			w.Bytes(ucKeyValue, 6);
			w.Bytes(ucKeyAlias, 34);
			w.U8(ucReserve);
			return w.ToArray();
		}

		public bool ToModel(byte protocolType, byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucKeyId = r.U8();
			if (protocolType != 0)
			{
				ucKeyCode = r.U8();
				ifHide = r.Bool();
			}
			ucKeyValue = r.Bytes(6);
			ucKeyAlias = r.Bytes(34);
			ucReserve = r.U8();
			return r.Ok;
		}
	}
}
