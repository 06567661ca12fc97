using System;

namespace TD930_Model
{
	/// <summary>
	/// General settings. Preset zone 255 and preset channel 65535 mark an empty preset.
	/// </summary>
	public class DBT_GS
	{
		public byte[] strDeviceName = new byte[34];
		public byte[] ucPowerOnPwd = new byte[7];
		public byte ucPowerOnPwdErrCntThr;
		public byte ucPowerSaveDelayTime;
		public byte ucVoxLevel;
		public ushort usVoxDelayTime;
		public ushort usLowBatteryTime;
		public byte ueLanguageType;
		public DBT_GS_GsPart1 GsPart1 = new DBT_GS_GsPart1();
		public DBT_GS_GsPart2 GsPart2 = new DBT_GS_GsPart2();
		public byte ucPresetZone1 = 255;
		public ushort ucPresetChannel1 = 65535;
		public byte ucPresetZone2 = 255;
		public ushort ucPresetChannel2 = 65535;
		public byte ucPresetZone3 = 255;
		public ushort ucPresetChannel3 = 65535;
		public byte ucPresetZone4 = 255;
		public ushort ucPresetChannel4 = 65535;
		public byte ucTimeZoneID;
		public byte ucClockDiffenrence;
		public byte ucMinuteDiffenrence;
		public byte ucGMTStandard;

		public DBT_GS()
		{
		}

		public DBT_GS(byte[] name, byte language)
		{
			if (name != null)
			{
				strDeviceName = name;
			}
			ueLanguageType = language;
		}

		/// <summary>
		/// The layout is the same for every model label and version. The time of writing (year, month,
		/// day, hour, minute, second) closes the record; ToModel skips it.
		/// </summary>
		public byte[] ToBytes(string lastLang, byte totalLang, DateTime now)
		{
			RecordWriter w = new RecordWriter();
			w.Bytes(strDeviceName, 34);
			w.Bytes(ucPowerOnPwd, 7);
			w.U8(ucPowerOnPwdErrCntThr);
			w.U8(ucPowerSaveDelayTime);
			w.U8(ucVoxLevel);
			w.U16(usVoxDelayTime);
			w.U16(usLowBatteryTime);
			w.U8(ueLanguageType);
			w.U8(GsPart1.ubShowChFre);
			w.U8(GsPart1.ucPowerSaveMode);
			w.Bool(GsPart1.ubCloseMenuFunc);
			w.Bool(GsPart1.ubPowerOnUiEnable);
			w.Bool(GsPart1.ubAllowEraseData);
			w.Bool(GsPart2.ucProtocolType);
			w.U8(GsPart2.ucCallShowMode);
			w.Bool(GsPart2.ucVocoderType);
			w.Bool(GsPart2.ucShowStrangeNum);
			w.U8(ucPresetZone1);
			w.U16(ucPresetChannel1);
			w.U8(ucPresetZone2);
			w.U16(ucPresetChannel2);
			w.U8(ucPresetZone3);
			w.U16(ucPresetChannel3);
			w.U8(ucPresetZone4);
			w.U16(ucPresetChannel4);
			w.U8(ucTimeZoneID);
			w.U8(ucClockDiffenrence);
			w.U8(ucMinuteDiffenrence);
			w.U8(ucGMTStandard);
			w.U16((ushort)now.Year);
			w.U8((byte)now.Month);
			w.U8((byte)now.Day);
			w.U8((byte)now.Hour);
			w.U8((byte)now.Minute);
			w.U8((byte)now.Second);
			return w.ToArray();
		}

		public bool ToModel(string devType, byte isChinese, byte[] data)
		{
			RecordReader r = new RecordReader(data);
			strDeviceName = r.Bytes(34);
			ucPowerOnPwd = r.Bytes(7);
			ucPowerOnPwdErrCntThr = r.U8();
			ucPowerSaveDelayTime = r.U8();
			ucVoxLevel = r.U8();
			usVoxDelayTime = r.U16();
			usLowBatteryTime = r.U16();
			ueLanguageType = r.U8();
			GsPart1.ubShowChFre = r.U8();
			GsPart1.ucPowerSaveMode = r.U8();
			GsPart1.ubCloseMenuFunc = r.Bool();
			GsPart1.ubPowerOnUiEnable = r.Bool();
			GsPart1.ubAllowEraseData = r.Bool();
			GsPart2.ucProtocolType = r.Bool();
			GsPart2.ucCallShowMode = r.U8();
			GsPart2.ucVocoderType = r.Bool();
			GsPart2.ucShowStrangeNum = r.Bool();
			ucPresetZone1 = r.U8();
			ucPresetChannel1 = r.U16();
			ucPresetZone2 = r.U8();
			ucPresetChannel2 = r.U16();
			ucPresetZone3 = r.U8();
			ucPresetChannel3 = r.U16();
			ucPresetZone4 = r.U8();
			ucPresetChannel4 = r.U16();
			ucTimeZoneID = r.U8();
			ucClockDiffenrence = r.U8();
			ucMinuteDiffenrence = r.U8();
			ucGMTStandard = r.U8();
			// The time of writing is not kept.
			r.Bytes(7);
			return r.Ok;
		}
	}

	public class DBT_GS_GsPart1
	{
		public byte ubShowChFre;
		public byte ucPowerSaveMode;
		public bool ubCloseMenuFunc;
		public bool ubPowerOnUiEnable;
		public bool ubAllowEraseData;
	}

	public class DBT_GS_GsPart2
	{
		public bool ucProtocolType;
		public byte ucCallShowMode;
		public bool ucVocoderType;
		public bool ucShowStrangeNum;
	}
}
