namespace TD930DT_Model
{
	public class NS_DBT_DMRSETTING
	{
		public uint ulRadioId;

		public uint ulRepeatorId;

		public byte ucCallMode;

		public byte ucGroupQueue;

		public ushort usTxPreambleDuration;

		public ushort usTAGroupCallHangTime;

		public ushort usTAPrivateCallHangTime;

		public byte ucRemoteMonitorDuration;

		public byte ucCallPriorLevel;

		/// <summary>
		/// 16 bytes of ASCII.
		/// </summary>
		public byte[] ucAuthenticationKey = new byte[16];

		public NS_DBT_DMRSETTING_Part1 DMR_BASICPart1 = new NS_DBT_DMRSETTING_Part1();

		public NS_DBT_DMRSETTING_Part2 DMR_BASICPart2 = new NS_DBT_DMRSETTING_Part2();

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U32(ulRadioId);
			w.U32(ulRepeatorId);
			w.U8(ucCallMode);
			w.U8(ucGroupQueue);
			w.U16(usTxPreambleDuration);
			w.U16(usTAGroupCallHangTime);
			w.U16(usTAPrivateCallHangTime);
			w.U8(ucRemoteMonitorDuration);
			w.U8(ucCallPriorLevel);
			w.Bytes(ucAuthenticationKey, 16);
			w.Bool(DMR_BASICPart1.bRefuseStraneCall);
			w.Bool(DMR_BASICPart1.bTalkAroundMode);
			w.Bool(DMR_BASICPart1.bSmsPrior);
			w.Bool(DMR_BASICPart1.bRemoteKillPrior);
			w.Bool(DMR_BASICPart1.bAllCallPrior);
			w.Bool(DMR_BASICPart2.ubDMRFlat);
			w.Bool(DMR_BASICPart2.ubRemoteCtlDecode);
			w.Bool(DMR_BASICPart2.ubRemoteMonitorDecode);
			w.Bool(DMR_BASICPart2.ubEmgRemoteMonitorDecode);
			w.Bool(DMR_BASICPart2.ubCallAlertDecode);
			w.Bool(DMR_BASICPart2.ubDeviceCheckDecode);
			w.Bool(DMR_BASICPart2.ubRemoteCtlAuthentication);
			w.Bool(DMR_BASICPart2.ubRemoteMonitorAuthentication);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ulRadioId = r.U32();
			ulRepeatorId = r.U32();
			ucCallMode = r.U8();
			ucGroupQueue = r.U8();
			usTxPreambleDuration = r.U16();
			usTAGroupCallHangTime = r.U16();
			usTAPrivateCallHangTime = r.U16();
			ucRemoteMonitorDuration = r.U8();
			ucCallPriorLevel = r.U8();
			ucAuthenticationKey = r.Bytes(16);
			DMR_BASICPart1.bRefuseStraneCall = r.Bool();
			DMR_BASICPart1.bTalkAroundMode = r.Bool();
			DMR_BASICPart1.bSmsPrior = r.Bool();
			DMR_BASICPart1.bRemoteKillPrior = r.Bool();
			DMR_BASICPart1.bAllCallPrior = r.Bool();
			DMR_BASICPart2.ubDMRFlat = r.Bool();
			DMR_BASICPart2.ubRemoteCtlDecode = r.Bool();
			DMR_BASICPart2.ubRemoteMonitorDecode = r.Bool();
			DMR_BASICPart2.ubEmgRemoteMonitorDecode = r.Bool();
			DMR_BASICPart2.ubCallAlertDecode = r.Bool();
			DMR_BASICPart2.ubDeviceCheckDecode = r.Bool();
			DMR_BASICPart2.ubRemoteCtlAuthentication = r.Bool();
			DMR_BASICPart2.ubRemoteMonitorAuthentication = r.Bool();
			return r.Ok;
		}
	}

	public class NS_DBT_DMRSETTING_Part1
	{
		public bool bRefuseStraneCall;

		public bool bTalkAroundMode;

		public bool bSmsPrior;

		public bool bRemoteKillPrior;

		public bool bAllCallPrior;
	}

	public class NS_DBT_DMRSETTING_Part2
	{
		public bool ubDMRFlat;

		public bool ubRemoteCtlDecode;

		public bool ubRemoteMonitorDecode;

		public bool ubEmgRemoteMonitorDecode;

		public bool ubCallAlertDecode;

		public bool ubDeviceCheckDecode;

		public bool ubRemoteCtlAuthentication;

		public bool ubRemoteMonitorAuthentication;
	}
}
