namespace TD930DT_Model
{
	public class PS_DBT_UI
	{
		public byte ucSelectSpeaker;

		public byte ucSpeedLevel;

		public byte ucBacklightMode;

		public byte ucBacklightTime = 5;

		public byte ucAutoKeyLock;

		public byte ucAutoKeyLockDelayTime = 5;

		public PS_DBT_UI_Prompt1 UiPrompt1 = new PS_DBT_UI_Prompt1();

		public PS_DBT_UI_Prompt2 UiPrompt2 = new PS_DBT_UI_Prompt2();

		public PS_DBT_UI_Prompt3 UiPrompt3 = new PS_DBT_UI_Prompt3();

		public PS_DBT_UI_Prompt4 UiPrompt4 = new PS_DBT_UI_Prompt4();

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucSelectSpeaker);
			w.U8(ucSpeedLevel);
			w.U8(ucBacklightMode);
			w.U8(ucBacklightTime);
			w.U8(ucAutoKeyLock);
			w.U8(ucAutoKeyLockDelayTime);
			w.Bool(UiPrompt1.bAllLedDisable);
			w.Bool(UiPrompt1.bTxLedEnable);
			w.Bool(UiPrompt1.bRxLedEnable);
			w.Bool(UiPrompt1.bScanRoamLedEnable);
			w.Bool(UiPrompt1.bLowBatteryLedEnable);
			w.Bool(UiPrompt1.bCallHangLedEnable);
			w.Bool(UiPrompt2.bCovertMode);
			w.Bool(UiPrompt2.bCovertLed);
			w.Bool(UiPrompt2.bCovertKL);
			w.Bool(UiPrompt2.bCovertBackLight);
			w.Bool(UiPrompt2.bCovertVibration);
			w.Bool(UiPrompt2.ucCovertEarPhone);
			w.Bool(UiPrompt2.ucCovertMic);
			w.Bool(UiPrompt3.bOrangeKeyEnable);
			w.Bool(UiPrompt3.bF1KeyEnable);
			w.Bool(UiPrompt3.bF2KeyEnable);
			w.Bool(UiPrompt3.bDialKeyEnable);
			w.Bool(UiPrompt3.bHandoffKeyEnable);
			w.Bool(UiPrompt3.bPttKeyEnable);
			w.Bool(UiPrompt3.bChannelKnobEnable);
			w.Bool(UiPrompt3.bVolKnobEnable);
			w.Bool(UiPrompt4.bVibration);
			w.Bool(UiPrompt4.bPrivateCallVibration);
			w.Bool(UiPrompt4.bMessageVibration);
			w.Bool(UiPrompt4.bKnobLockEnable);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucSelectSpeaker = r.U8();
			ucSpeedLevel = r.U8();
			ucBacklightMode = r.U8();
			ucBacklightTime = r.U8();
			ucAutoKeyLock = r.U8();
			ucAutoKeyLockDelayTime = r.U8();
			UiPrompt1.bAllLedDisable = r.Bool();
			UiPrompt1.bTxLedEnable = r.Bool();
			UiPrompt1.bRxLedEnable = r.Bool();
			UiPrompt1.bScanRoamLedEnable = r.Bool();
			UiPrompt1.bLowBatteryLedEnable = r.Bool();
			UiPrompt1.bCallHangLedEnable = r.Bool();
			UiPrompt2.bCovertMode = r.Bool();
			UiPrompt2.bCovertLed = r.Bool();
			UiPrompt2.bCovertKL = r.Bool();
			UiPrompt2.bCovertBackLight = r.Bool();
			UiPrompt2.bCovertVibration = r.Bool();
			UiPrompt2.ucCovertEarPhone = r.Bool();
			UiPrompt2.ucCovertMic = r.Bool();
			UiPrompt3.bOrangeKeyEnable = r.Bool();
			UiPrompt3.bF1KeyEnable = r.Bool();
			UiPrompt3.bF2KeyEnable = r.Bool();
			UiPrompt3.bDialKeyEnable = r.Bool();
			UiPrompt3.bHandoffKeyEnable = r.Bool();
			UiPrompt3.bPttKeyEnable = r.Bool();
			UiPrompt3.bChannelKnobEnable = r.Bool();
			UiPrompt3.bVolKnobEnable = r.Bool();
			UiPrompt4.bVibration = r.Bool();
			UiPrompt4.bPrivateCallVibration = r.Bool();
			UiPrompt4.bMessageVibration = r.Bool();
			UiPrompt4.bKnobLockEnable = r.Bool();
			return r.Ok;
		}
	}

	/// <summary>
	/// LED switches.
	/// </summary>
	public class PS_DBT_UI_Prompt1
	{
		public bool bAllLedDisable;

		public bool bTxLedEnable;

		public bool bRxLedEnable;

		public bool bScanRoamLedEnable;

		public bool bLowBatteryLedEnable;

		public bool bCallHangLedEnable;
	}

	/// <summary>
	/// Covert mode switches.
	/// </summary>
	public class PS_DBT_UI_Prompt2
	{
		public bool bCovertMode;

		public bool bCovertLed;

		public bool bCovertKL;

		public bool bCovertBackLight;

		public bool bCovertVibration;

		public bool ucCovertEarPhone;

		public bool ucCovertMic;
	}

	/// <summary>
	/// Key and knob enables.
	/// </summary>
	public class PS_DBT_UI_Prompt3
	{
		public bool bOrangeKeyEnable;

		public bool bF1KeyEnable;

		public bool bF2KeyEnable;

		public bool bDialKeyEnable;

		public bool bHandoffKeyEnable;

		public bool bPttKeyEnable;

		public bool bChannelKnobEnable;

		public bool bVolKnobEnable;
	}

	/// <summary>
	/// Vibration and knob lock switches.
	/// </summary>
	public class PS_DBT_UI_Prompt4
	{
		public bool bVibration;

		public bool bPrivateCallVibration;

		public bool bMessageVibration;

		public bool bKnobLockEnable;
	}
}
