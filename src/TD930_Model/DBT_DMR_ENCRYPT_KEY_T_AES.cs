namespace TD930_Model
{
	/// <summary>
	/// An AES key: 64 hexadecimal digits in a 33-byte value and a 34-byte UTF-16 alias. ucKeyId is a
	/// property because the key grid binds to it by name.
	/// </summary>
	public class DBT_DMR_ENCRYPT_KEY_T_AES
	{
		public byte ucKeyCode;
		public bool ifHide;
		public byte[] ucKeyValue = new byte[33];
		public byte[] ucKeyAlias = new byte[34];
		public byte ucReserve;
		public byte[] ucReserve_1 = new byte[2];

		public DBT_DMR_ENCRYPT_KEY_T_AES()
		{
		}

		public DBT_DMR_ENCRYPT_KEY_T_AES(byte keyId, byte keyCode, byte[] keyValue, byte[] keyAlias)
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
			w.Bytes(ucKeyValue, 33);
			w.Bytes(ucKeyAlias, 34);
			w.U8(ucReserve);
			w.Bytes(ucReserve_1, 2);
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
			ucKeyValue = r.Bytes(33);
			ucKeyAlias = r.Bytes(34);
			ucReserve = r.U8();
			ucReserve_1 = r.Bytes(2);
			return r.Ok;
		}
	}
}
