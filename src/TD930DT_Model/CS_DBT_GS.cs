namespace TD930DT_Model
{
	/// <summary>
	/// Trunking general settings. ucDispatchingStationID is not stored: the parser takes it from
	/// ulCallId, and the serialiser builds ulCallId from it.
	/// </summary>
	public class CS_DBT_GS
	{
		public byte ucCallMode;

		public byte ucPowerLev;

		public byte ucPriority;

		public byte ucTimingMethod;

		public uint ucCallerID;

		public uint ucDispatchingStationID;

		public uint ulCallId;

		public ushort ucWirelessCallTime;

		public ushort ucLineCallTime;

		public ushort ucEmergencyCallTime;

		public ushort ucSingleSendTime;

		public byte ucHoldTime;

		public ushort ucGroupDTransTime;

		public byte ucRefuseStranger;

		public byte ucGroupQueue;

		public byte ucVoiceDuplex;

		public byte ucEncryptKeyId;

		/// <summary>
		/// 32 bytes of ASCII.
		/// </summary>
		public byte[] ucAuthenticationKey = new byte[32];

		public CS_DBT_GS_Part1 Part1 = new CS_DBT_GS_Part1();

		public CS_DBT_GS_Part2 Part2 = new CS_DBT_GS_Part2();

		public CS_DBT_GS_Part3 Part3 = new CS_DBT_GS_Part3();

		public CS_DBT_GS_Part4 Part4 = new CS_DBT_GS_Part4();

		public CS_DBT_GS_Part5 Part5 = new CS_DBT_GS_Part5();

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucCallMode);
			w.U8(ucPowerLev);
			w.U8(ucPriority);
			w.U8(ucTimingMethod);
			w.U32(ucCallerID);
			w.U32(ulCallId);
			w.U16(ucWirelessCallTime);
			w.U16(ucLineCallTime);
			w.U16(ucEmergencyCallTime);
			w.U16(ucSingleSendTime);
			w.U16(ucGroupDTransTime);
			w.U8(ucHoldTime);
			w.U8(ucRefuseStranger);
			w.U8(ucGroupQueue);
			w.U8(ucVoiceDuplex);
			w.U8(ucEncryptKeyId);
			w.Bytes(ucAuthenticationKey, 32);
			w.Bool(Part1.ucWhileCall);
			w.Bool(Part1.ucAreaCall);
			w.Bool(Part1.ucBaseAllCall);
			w.Bool(Part1.ucLocalAllCall);
			w.Bool(Part1.ucOwnershipAllCall);
			w.Bool(Part1.ucCustomizeAllCall);
			w.Bool(Part1.ucBrouadCall);
			w.Bool(Part1.ucUrgentCall);
			w.Bool(Part2.ucPriorityCall);
			w.Bool(Part2.ucPreempted);
			w.Bool(Part2.ucPSTN);
			w.Bool(Part2.ucPABX);
			w.Bool(Part2.ucAlarmAllow);
			w.Bool(Part2.ucKillAllow);
			w.Bool(Part2.ucActiveAllow);
			w.Bool(Part2.ucInclusiveCall);
			w.Bool(Part3.ucPosotion);
			w.Bool(Part3.ucForwarding);
			w.Bool(Part3.ucEnvironment);
			w.Bool(Part3.ucAuthorization);
			w.Bool(Part3.ucLoadingCancel);
			w.Bool(Part3.ucPTTAllow);
			w.Bool(Part3.ucOrderAllow);
			w.Bool(Part3.ucProgramming);
			w.Bool(Part4.GroupTeam);
			w.Bool(Part4.ucAuthentication);
			w.Bool(Part4.ucRespondCurrent);
			w.Bool(Part4.ucLocalReciveAllow);
			w.Bool(Part4.ucOnlyGroupCall);
			w.Bool(Part4.ucDMRFlat);
			w.Bool(Part4.ucAllowAttachment);
			w.Bool(Part5.ubEncrypt);
			w.U8(Part5.ueAuthType);
			w.U8(Part5.ueEncryptType);
			w.Bool(Part5.ueMultikey);
			w.Bool(Part5.ueRandomkey);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucCallMode = r.U8();
			ucPowerLev = r.U8();
			ucPriority = r.U8();
			ucTimingMethod = r.U8();
			ucCallerID = r.U32();
			ulCallId = r.U32();
			ucWirelessCallTime = r.U16();
			ucLineCallTime = r.U16();
			ucEmergencyCallTime = r.U16();
			ucSingleSendTime = r.U16();
			ucGroupDTransTime = r.U16();
			ucHoldTime = r.U8();
			ucRefuseStranger = r.U8();
			ucGroupQueue = r.U8();
			ucVoiceDuplex = r.U8();
			ucEncryptKeyId = r.U8();
			ucAuthenticationKey = r.Bytes(32);
			Part1.ucWhileCall = r.Bool();
			Part1.ucAreaCall = r.Bool();
			Part1.ucBaseAllCall = r.Bool();
			Part1.ucLocalAllCall = r.Bool();
			Part1.ucOwnershipAllCall = r.Bool();
			Part1.ucCustomizeAllCall = r.Bool();
			Part1.ucBrouadCall = r.Bool();
			Part1.ucUrgentCall = r.Bool();
			Part2.ucPriorityCall = r.Bool();
			Part2.ucPreempted = r.Bool();
			Part2.ucPSTN = r.Bool();
			Part2.ucPABX = r.Bool();
			Part2.ucAlarmAllow = r.Bool();
			Part2.ucKillAllow = r.Bool();
			Part2.ucActiveAllow = r.Bool();
			Part2.ucInclusiveCall = r.Bool();
			Part3.ucPosotion = r.Bool();
			Part3.ucForwarding = r.Bool();
			Part3.ucEnvironment = r.Bool();
			Part3.ucAuthorization = r.Bool();
			Part3.ucLoadingCancel = r.Bool();
			Part3.ucPTTAllow = r.Bool();
			Part3.ucOrderAllow = r.Bool();
			Part3.ucProgramming = r.Bool();
			Part4.GroupTeam = r.Bool();
			Part4.ucAuthentication = r.Bool();
			Part4.ucRespondCurrent = r.Bool();
			Part4.ucLocalReciveAllow = r.Bool();
			Part4.ucOnlyGroupCall = r.Bool();
			Part4.ucDMRFlat = r.Bool();
			Part4.ucAllowAttachment = r.Bool();
			Part5.ubEncrypt = r.Bool();
			Part5.ueAuthType = r.U8();
			Part5.ueEncryptType = r.U8();
			Part5.ueMultikey = r.Bool();
			Part5.ueRandomkey = r.Bool();
			return r.Ok;
		}
	}

	/// <summary>
	/// Permitted call kinds.
	/// </summary>
	public class CS_DBT_GS_Part1
	{
		public bool ucWhileCall;

		public bool ucAreaCall;

		public bool ucBaseAllCall;

		public bool ucLocalAllCall;

		public bool ucOwnershipAllCall;

		public bool ucCustomizeAllCall;

		public bool ucBrouadCall;

		public bool ucUrgentCall;
	}

	/// <summary>
	/// Permitted call services.
	/// </summary>
	public class CS_DBT_GS_Part2
	{
		public bool ucPriorityCall;

		public bool ucPreempted;

		public bool ucPSTN;

		public bool ucPABX;

		public bool ucAlarmAllow;

		public bool ucKillAllow;

		public bool ucActiveAllow;

		public bool ucInclusiveCall;
	}

	/// <summary>
	/// Permitted network services.
	/// </summary>
	public class CS_DBT_GS_Part3
	{
		public bool ucPosotion;

		public bool ucForwarding;

		public bool ucEnvironment;

		public bool ucAuthorization;

		public bool ucLoadingCancel;

		public bool ucPTTAllow;

		public bool ucOrderAllow;

		public bool ucProgramming;
	}

	/// <summary>
	/// Group and registration options.
	/// </summary>
	public class CS_DBT_GS_Part4
	{
		public bool GroupTeam;

		public bool ucAuthentication;

		public bool ucRespondCurrent;

		public bool ucLocalReciveAllow;

		public bool ucOnlyGroupCall;

		public bool ucDMRFlat;

		public bool ucAllowAttachment;
	}

	/// <summary>
	/// Authentication and encryption.
	/// </summary>
	public class CS_DBT_GS_Part5
	{
		public bool ubEncrypt;

		public byte ueAuthType;

		public byte ueEncryptType;

		public bool ueMultikey;

		public bool ueRandomkey;
	}
}
