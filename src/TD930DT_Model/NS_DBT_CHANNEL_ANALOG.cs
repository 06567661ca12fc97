namespace TD930DT_Model
{
	/// <summary>
	/// The analog part of a channel; <see cref="NS_DBT_CHANNEL"/> stores it inside its own record.
	/// </summary>
	public class NS_DBT_CHANNEL_ANALOG
	{
		public byte ucSignalType;

		public byte ucPropertyList;

		public byte ucChannelBand;

		public NsAnalogPart1 analogPart1 = new NsAnalogPart1();

		public ushort usScrambleFre;

		public byte ucSqLevel;

		public byte ucAutoResetTime;

		public byte ucCallRespondTime;

		public byte ucRecvSubtoneType;

		public byte ucSendSubtoneType;

		public byte ucRecvSignalSys;

		public byte ucRecvAnalogSubtoneCode;

		public byte ucRecvDigtalSubtoneCode;

		public byte ucSendAnalogSubtoneCode;

		public byte ucSendDigtalSubtoneCode;

		public byte ucSqRecvMode;

		public byte ucSqMonitorMode;

		public byte ucSqSwitch;

		public byte ucAutoResetMode;

		public byte ueEndToneType;

		public byte uePlosiveType;

		public byte ueAnalogAllowMode;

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
			w.U8(ucSignalType);
			w.U8(ucPropertyList);
			w.U8(ucChannelBand);
			w.Bool(analogPart1.ubSendRightInvalid);
			w.Bool(analogPart1.ubWeightFlag);
			w.Bool(analogPart1.ubCompandEnable);
			w.Bool(analogPart1.ubScrambleEnable);
			w.Bool(analogPart1.ubEndtoneEliminate);
			w.U16(usScrambleFre);
			w.U8(ucSqLevel);
			w.U8(ucAutoResetTime);
			w.U8(ucCallRespondTime);
			w.U8(ucRecvSubtoneType);
			w.U8(ucSendSubtoneType);
			w.U8(ucRecvSignalSys);
			w.U8(ucRecvAnalogSubtoneCode);
			w.U8(ucRecvDigtalSubtoneCode);
			w.U8(ucSendAnalogSubtoneCode);
			w.U8(ucSendDigtalSubtoneCode);
			w.U8(ucSqRecvMode);
			w.U8(ucSqMonitorMode);
			w.U8(ucSqSwitch);
			w.U8(ucAutoResetMode);
			w.U8(ueEndToneType);
			w.U8(uePlosiveType);
			w.U8(ueAnalogAllowMode);
		}

		internal void Read(RecordReader r)
		{
			ucSignalType = r.U8();
			ucPropertyList = r.U8();
			ucChannelBand = r.U8();
			analogPart1 = new NsAnalogPart1();
			analogPart1.ubSendRightInvalid = r.Bool();
			analogPart1.ubWeightFlag = r.Bool();
			analogPart1.ubCompandEnable = r.Bool();
			analogPart1.ubScrambleEnable = r.Bool();
			analogPart1.ubEndtoneEliminate = r.Bool();
			usScrambleFre = r.U16();
			ucSqLevel = r.U8();
			ucAutoResetTime = r.U8();
			ucCallRespondTime = r.U8();
			ucRecvSubtoneType = r.U8();
			ucSendSubtoneType = r.U8();
			ucRecvSignalSys = r.U8();
			ucRecvAnalogSubtoneCode = r.U8();
			ucRecvDigtalSubtoneCode = r.U8();
			ucSendAnalogSubtoneCode = r.U8();
			ucSendDigtalSubtoneCode = r.U8();
			ucSqRecvMode = r.U8();
			ucSqMonitorMode = r.U8();
			ucSqSwitch = r.U8();
			ucAutoResetMode = r.U8();
			ueEndToneType = r.U8();
			uePlosiveType = r.U8();
			ueAnalogAllowMode = r.U8();
		}
	}
}
