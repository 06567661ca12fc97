namespace TD930DT_Model
{
	public class CS_DBT_NET
	{
		public byte ucGroupLoad;

		public byte ucAttachment;

		public byte ucKnobSwitchTime = 1;

		public byte ucAttachmentRetryTime = 10;

		public byte ucAttachmentRetries = 1;

		public byte ucScanType;

		public byte ucProvince;

		public byte ucTerminalType;

		public byte ucNetType;

		public byte ucAreaLength;

		public ushort ucNetMark = 1;

		public ushort ucZoneMark = 1;

		public ushort ucSelfSiteMark = 1;

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucGroupLoad);
			w.U8(ucAttachment);
			w.U8(ucKnobSwitchTime);
			w.U8(ucAttachmentRetryTime);
			w.U8(ucAttachmentRetries);
			w.U8(ucScanType);
			w.U8(ucProvince);
			w.U8(ucTerminalType);
			w.U8(ucNetType);
			w.U8(ucAreaLength);
			w.U16(ucNetMark);
			w.U16(ucZoneMark);
			w.U16(ucSelfSiteMark);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucGroupLoad = r.U8();
			ucAttachment = r.U8();
			ucKnobSwitchTime = r.U8();
			ucAttachmentRetryTime = r.U8();
			ucAttachmentRetries = r.U8();
			ucScanType = r.U8();
			ucProvince = r.U8();
			ucTerminalType = r.U8();
			ucNetType = r.U8();
			ucAreaLength = r.U8();
			ucNetMark = r.U16();
			ucZoneMark = r.U16();
			ucSelfSiteMark = r.U16();
			return r.Ok;
		}
	}
}
