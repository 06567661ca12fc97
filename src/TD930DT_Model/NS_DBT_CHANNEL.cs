namespace TD930DT_Model
{
	/// <summary>
	/// One conventional channel. Its record holds the analog and the digital part after the common
	/// fields. strName and Position are not stored: the name is decoded from ucnChName after ToModel
	/// and encoded into it before ToBytes, and Position is the channel's place in its zone.
	/// </summary>
	public class NS_DBT_CHANNEL
	{
		public ushort usChId;

		/// <summary>
		/// Compared with <see cref="NS_DBT_CHANNEL_WORK_TYPE"/>.
		/// </summary>
		public byte ucChType;

		public uint ulRxFre;

		public uint ulTxFre;

		/// <summary>
		/// 34-byte Unicode name.
		/// </summary>
		public byte[] ucnChName;

		public string strName;

		public int Position;

		public byte ucAlarmId;

		public byte ucAnalogCallHangTime;

		public byte ucIsScanOrRoam;

		public byte ucScanOrRoamId;

		public byte ueTxPowerLevel;

		public byte ueChAcess;

		public ushort usTotTime;

		public byte ucTotRekeyDelayTime;

		public byte ucDefTxChType;

		public NsChannelPart1 channelPart1 = new NsChannelPart1();

		public NS_DBT_CHANNEL_ANALOG tAnalog = new NS_DBT_CHANNEL_ANALOG();

		public NS_DBT_CHANNEL_DIGITAL tDigital = new NS_DBT_CHANNEL_DIGITAL();

		public NS_DBT_CHANNEL(ushort chId, byte chType, uint rxFre, uint txFre, byte[] chName)
		{
			usChId = chId;
			ucChType = chType;
			ulRxFre = rxFre;
			ulTxFre = txFre;
			ucnChName = chName;
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U16(usChId);
			w.U8(ucChType);
			w.U32(ulRxFre);
			w.U32(ulTxFre);
			w.Bytes(ucnChName, 34);
			w.U8(ucAlarmId);
			w.U8(ucAnalogCallHangTime);
			w.U8(ucIsScanOrRoam);
			w.U8(ucScanOrRoamId);
			w.U8(ueTxPowerLevel);
			w.U8(ueChAcess);
			w.U16(usTotTime);
			w.U8(ucTotRekeyDelayTime);
			w.U8(ucDefTxChType);
			w.Bool(channelPart1.ubRcvOnly);
			w.Bool(channelPart1.ubAutoScan);
			w.Bool(channelPart1.ubEnableTalkAround);
			w.Bool(channelPart1.ubEmergencyAlarmInd);
			w.Bool(channelPart1.ubEmergencyAlarmAck);
			w.Bool(channelPart1.ubEmergencyCallInd);
			tAnalog.Write(w);
			tDigital.Write(w);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			usChId = r.U16();
			ucChType = r.U8();
			ulRxFre = r.U32();
			ulTxFre = r.U32();
			ucnChName = r.Bytes(34);
			ucAlarmId = r.U8();
			ucAnalogCallHangTime = r.U8();
			ucIsScanOrRoam = r.U8();
			ucScanOrRoamId = r.U8();
			ueTxPowerLevel = r.U8();
			ueChAcess = r.U8();
			usTotTime = r.U16();
			ucTotRekeyDelayTime = r.U8();
			ucDefTxChType = r.U8();
			channelPart1 = new NsChannelPart1();
			channelPart1.ubRcvOnly = r.Bool();
			channelPart1.ubAutoScan = r.Bool();
			channelPart1.ubEnableTalkAround = r.Bool();
			channelPart1.ubEmergencyAlarmInd = r.Bool();
			channelPart1.ubEmergencyAlarmAck = r.Bool();
			channelPart1.ubEmergencyCallInd = r.Bool();
			tAnalog = new NS_DBT_CHANNEL_ANALOG();
			tAnalog.Read(r);
			tDigital = new NS_DBT_CHANNEL_DIGITAL();
			tDigital.Read(r);
			return r.Ok;
		}
	}
}
