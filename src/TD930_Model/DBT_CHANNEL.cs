namespace TD930_Model
{
	/// <summary>
	/// A channel with its analog and digital parts, which its record carries behind the common fields.
	/// </summary>
	public class DBT_CHANNEL
	{
		public ushort usChId;
		public byte ucChType;
		public uint ulRxFre;
		public uint ulTxFre;
		public byte[] ucnChName = new byte[34];
		public string strName;
		public int Position;
		public byte ucAlarmId;
		public byte ueTxPowerLevel;
		public ushort usTotTime;
		public byte ucTotRekeyDelayTime;
		public byte ucIsScanOrRoam;
		public byte ucScanOrRoamId;
		public byte ueChAcess;
		public byte ucDefTxChType;
		public byte ucAnalogCallHangTime;
		public DBT_CHANNEL_channelPart1 channelPart1 = new DBT_CHANNEL_channelPart1();
		public DBT_CHANNEL_ANALOG tAnalog = new DBT_CHANNEL_ANALOG();
		public DBT_CHANNEL_DIGITAL tDigital = new DBT_CHANNEL_DIGITAL();

		public DBT_CHANNEL()
		{
		}

		public DBT_CHANNEL(ushort chId, byte chType, uint rxFre, uint txFre, byte[] name)
		{
			usChId = chId;
			ucChType = chType;
			ulRxFre = rxFre;
			ulTxFre = txFre;
			ucnChName = name ?? ucnChName;
		}

		/// <summary>
		/// The model label selects the layout of the digital part (see DBT_CHANNEL_DIGITAL); the version
		/// and the layout flag change nothing in a channel record.
		/// </summary>
		public byte[] ToBytes(string lastLang, byte totalLang, bool bUseRectNum)
		{
			RecordWriter w = new RecordWriter();
			w.U16(usChId);
			w.U8(ucChType);
			w.U32(ulRxFre);
			w.U32(ulTxFre);
			w.Bytes(ucnChName, 34);
			w.U8(ucAlarmId);
			w.U8(ueTxPowerLevel);
			w.U16(usTotTime);
			w.U8(ucTotRekeyDelayTime);
			w.U8(ucIsScanOrRoam);
			w.U8(ucScanOrRoamId);
			w.U8(ueChAcess);
			w.U8(ucDefTxChType);
			w.U8(ucAnalogCallHangTime);
			w.Bool(channelPart1.ubRcvOnly);
			w.Bool(channelPart1.ubAutoScan);
			w.Bool(channelPart1.ubEnableTalkAround);
			w.Bool(channelPart1.ubEmergencyAlarmInd);
			w.Bool(channelPart1.ubEmergencyAlarmAck);
			w.Bool(channelPart1.ubEmergencyCallInd);
			w.Bool(channelPart1.ubNetWorking);
			w.Bool(channelPart1.ubLocalCall);
			tAnalog.Write(w);
			tDigital.Write(w, lastLang);
			return w.ToArray();
		}

		public bool ToModel(string devType, byte isChinese, byte[] data, bool analogAndDMR)
		{
			RecordReader r = new RecordReader(data);
			usChId = r.U16();
			ucChType = r.U8();
			ulRxFre = r.U32();
			ulTxFre = r.U32();
			ucnChName = r.Bytes(34);
			ucAlarmId = r.U8();
			ueTxPowerLevel = r.U8();
			usTotTime = r.U16();
			ucTotRekeyDelayTime = r.U8();
			ucIsScanOrRoam = r.U8();
			ucScanOrRoamId = r.U8();
			ueChAcess = r.U8();
			ucDefTxChType = r.U8();
			ucAnalogCallHangTime = r.U8();
			channelPart1.ubRcvOnly = r.Bool();
			channelPart1.ubAutoScan = r.Bool();
			channelPart1.ubEnableTalkAround = r.Bool();
			channelPart1.ubEmergencyAlarmInd = r.Bool();
			channelPart1.ubEmergencyAlarmAck = r.Bool();
			channelPart1.ubEmergencyCallInd = r.Bool();
			channelPart1.ubNetWorking = r.Bool();
			channelPart1.ubLocalCall = r.Bool();
			tAnalog.Read(r);
			tDigital.Read(r, devType);
			return r.Ok;
		}
	}

	public class DBT_CHANNEL_channelPart1
	{
		public bool ubRcvOnly;
		public bool ubAutoScan;
		public bool ubEnableTalkAround;
		public bool ubEmergencyAlarmInd;
		public bool ubEmergencyAlarmAck;
		public bool ubEmergencyCallInd;
		public bool ubNetWorking;
		public bool ubLocalCall;
	}

	/// <summary>
	/// The model labels of CodeplugBuilder.ResolveSpecialLabel, as the channel, zone and group list
	/// records read them.
	/// </summary>
	internal static class ModelLabel
	{
		/// <summary>
		/// True for the labels of the special models (CodeplugBuilder.UnsupportedValue and NoneValue),
		/// whose records use 16-bit group list ids, the SDC parts of a digital channel and, without the
		/// layout flag, 16-entry zones.
		/// </summary>
		public static bool IsSpecial(string label)
		{
			return label == StringResolver.GetString(1686923295) || label == StringResolver.GetString(1686903228);
		}
	}
}
