namespace TD930_Model
{
	/// <summary>
	/// A basic key: a value of 10 ASCII characters in 11 bytes and a 34-byte UTF-16 alias. ucKeyId is
	/// a property because the key grid binds to it by name.
	/// </summary>
	public class DBT_DMR_ENCRYPT_KEY_T
	{
		public byte ucKeyCode;
		public bool ifHide;
		public byte[] ucKeyValue = new byte[11];
		public byte[] ucKeyAlias = new byte[34];
		public byte[] ucReserve = new byte[3];
		public byte ucReserve_1;

		public DBT_DMR_ENCRYPT_KEY_T()
		{
		}

		public DBT_DMR_ENCRYPT_KEY_T(byte keyId, byte[] keyValue, byte[] keyAlias, byte keyCode)
		{
			ucKeyId = keyId;
			ucKeyValue = keyValue ?? ucKeyValue;
			ucKeyAlias = keyAlias ?? ucKeyAlias;
			ucKeyCode = keyCode;
		}

		public byte ucKeyId { get; set; }

		/// <summary>
		/// The protocol type is the connection version. Version 0 carries neither the key code nor the
		/// hidden flag: ToModel then leaves both as they were, so the key code keeps the constructor's.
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
			w.Bytes(ucKeyValue, 11);
			w.Bytes(ucKeyAlias, 34);
			w.Bytes(ucReserve, 3);
			w.U8(ucReserve_1);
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
			ucKeyValue = r.Bytes(11);
			ucKeyAlias = r.Bytes(34);
			ucReserve = r.Bytes(3);
			ucReserve_1 = r.U8();
			return r.Ok;
		}
	}
}
