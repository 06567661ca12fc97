namespace TD930_Model
{
	public class DBT_CHANNEL_ANALOG
	{
		public byte ucChannelBand;
		public byte ucSqRecvMode;
		public byte ucSqMonitorMode;
		public byte ucSqSwitch;
		public byte ueEndToneType;
		public byte ueAnalogAllowMode;
		public byte uePlosiveType;
		public byte ucSqLevel;
		public byte ucRecvSubtoneType;
		public ushort ucRecvAnalogSubtoneCode;
		public ushort ucRecvDigtalSubtoneCode;
		public byte ucSendSubtoneType;
		public ushort ucSendAnalogSubtoneCode;
		public ushort ucSendDigtalSubtoneCode;
		public DBT_CHANNEL_ANALOG_analogPart1 analogPart1 = new DBT_CHANNEL_ANALOG_analogPart1();

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			Write(w);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			Read(r);
			return r.Ok;
		}

		internal void Write(RecordWriter w)
		{
			w.U8(ucChannelBand);
			w.U8(ucSqRecvMode);
			w.U8(ucSqMonitorMode);
			w.U8(ucSqSwitch);
			w.U8(ueEndToneType);
			w.U8(ueAnalogAllowMode);
			w.U8(uePlosiveType);
			w.U8(ucSqLevel);
			w.U8(ucRecvSubtoneType);
			w.U16(ucRecvAnalogSubtoneCode);
			w.U16(ucRecvDigtalSubtoneCode);
			w.U8(ucSendSubtoneType);
			w.U16(ucSendAnalogSubtoneCode);
			w.U16(ucSendDigtalSubtoneCode);
			w.Bool(analogPart1.ubWeightFlag);
			w.Bool(analogPart1.ubCompandEnable);
			w.Bool(analogPart1.ubEndtoneEliminate);
		}

		internal void Read(RecordReader r)
		{
			ucChannelBand = r.U8();
			ucSqRecvMode = r.U8();
			ucSqMonitorMode = r.U8();
			ucSqSwitch = r.U8();
			ueEndToneType = r.U8();
			ueAnalogAllowMode = r.U8();
			uePlosiveType = r.U8();
			ucSqLevel = r.U8();
			ucRecvSubtoneType = r.U8();
			ucRecvAnalogSubtoneCode = r.U16();
			ucRecvDigtalSubtoneCode = r.U16();
			ucSendSubtoneType = r.U8();
			ucSendAnalogSubtoneCode = r.U16();
			ucSendDigtalSubtoneCode = r.U16();
			analogPart1.ubWeightFlag = r.Bool();
			analogPart1.ubCompandEnable = r.Bool();
			analogPart1.ubEndtoneEliminate = r.Bool();
		}
	}

	public class DBT_CHANNEL_ANALOG_analogPart1
	{
		public bool ubWeightFlag;
		public bool ubCompandEnable;
		public bool ubEndtoneEliminate;
	}
}
