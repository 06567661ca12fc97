namespace TD930_Model
{
	public class DBT_DMR_BASIC
	{
		public byte ucCallMode;
		public uint ulRadioId;
		public uint ulRepeatorId;
		public byte ucGroupQueue;
		public ushort usTxPreambleDuration;
		public ushort usTAGroupCallHangTime;
		public ushort usTAPrivateCallHangTime;
		public byte ucRemoteMonitorDuration;
		public byte ucCallPriorLevel;
		public DBT_DMR_BASIC_DMR_BASICPart1 DMR_BASICPart1 = new DBT_DMR_BASIC_DMR_BASICPart1();
		public DBT_DMR_BASIC_DMR_BASICPart2 DMR_BASICPart2 = new DBT_DMR_BASIC_DMR_BASICPart2();
		public byte[] ucAuthenticationKey = new byte[16];

		public DBT_DMR_BASIC()
		{
		}

		public DBT_DMR_BASIC(byte[] authenticationKey)
		{
			if (authenticationKey != null)
			{
				ucAuthenticationKey = authenticationKey;
			}
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucCallMode);
			w.U32(ulRadioId);
			w.U32(ulRepeatorId);
			w.U8(ucGroupQueue);
			w.U16(usTxPreambleDuration);
			w.U16(usTAGroupCallHangTime);
			w.U16(usTAPrivateCallHangTime);
			w.U8(ucRemoteMonitorDuration);
			w.U8(ucCallPriorLevel);
			w.Bool(DMR_BASICPart1.ubTalkAroundMode);
			w.Bool(DMR_BASICPart1.ubRefuseStraneCall);
			w.Bool(DMR_BASICPart1.ubSmsPrior);
			w.Bool(DMR_BASICPart1.ubRemoteKillPrior);
			w.Bool(DMR_BASICPart1.ubAllCallPrior);
			w.Bool(DMR_BASICPart2.ubRemoteCtlDecode);
			w.Bool(DMR_BASICPart2.ubRemoteMonitorDecode);
			w.Bool(DMR_BASICPart2.ubEmgRemoteMonitorDecode);
			w.Bool(DMR_BASICPart2.ubCallAlertDecode);
			w.Bool(DMR_BASICPart2.ubDeviceCheckDecode);
			w.Bool(DMR_BASICPart2.ubRemoteCtlAuthentication);
			w.Bool(DMR_BASICPart2.ubRemoteMonitorAuthentication);
			w.Bytes(ucAuthenticationKey, 16);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucCallMode = r.U8();
			ulRadioId = r.U32();
			ulRepeatorId = r.U32();
			ucGroupQueue = r.U8();
			usTxPreambleDuration = r.U16();
			usTAGroupCallHangTime = r.U16();
			usTAPrivateCallHangTime = r.U16();
			ucRemoteMonitorDuration = r.U8();
			ucCallPriorLevel = r.U8();
			DMR_BASICPart1.ubTalkAroundMode = r.Bool();
			DMR_BASICPart1.ubRefuseStraneCall = r.Bool();
			DMR_BASICPart1.ubSmsPrior = r.Bool();
			DMR_BASICPart1.ubRemoteKillPrior = r.Bool();
			DMR_BASICPart1.ubAllCallPrior = r.Bool();
			DMR_BASICPart2.ubRemoteCtlDecode = r.Bool();
			DMR_BASICPart2.ubRemoteMonitorDecode = r.Bool();
			DMR_BASICPart2.ubEmgRemoteMonitorDecode = r.Bool();
			DMR_BASICPart2.ubCallAlertDecode = r.Bool();
			DMR_BASICPart2.ubDeviceCheckDecode = r.Bool();
			DMR_BASICPart2.ubRemoteCtlAuthentication = r.Bool();
			DMR_BASICPart2.ubRemoteMonitorAuthentication = r.Bool();
			ucAuthenticationKey = r.Bytes(16);
			return r.Ok;
		}
	}

	public class DBT_DMR_BASIC_DMR_BASICPart1
	{
		public bool ubTalkAroundMode;
		public bool ubRefuseStraneCall;
		public bool ubSmsPrior;
		public bool ubRemoteKillPrior;
		public bool ubAllCallPrior;
	}

	public class DBT_DMR_BASIC_DMR_BASICPart2
	{
		public bool ubRemoteCtlDecode;
		public bool ubRemoteMonitorDecode;
		public bool ubEmgRemoteMonitorDecode;
		public bool ubCallAlertDecode;
		public bool ubDeviceCheckDecode;
		public bool ubRemoteCtlAuthentication;
		public bool ubRemoteMonitorAuthentication;
	}
}
