namespace TD930_Model
{
	/// <summary>
	/// The digital part of a channel. The special models keep the receive group list id in
	/// usRxGroupListId and the options in Part1SDC/Part2SDC; the other models keep them in
	/// ucRxGroupListId and digitalPart1..3. The record carries the set that the model label selects.
	/// </summary>
	public class DBT_CHANNEL_DIGITAL
	{
		public ushort usDefContactId;
		public byte ucCcId;
		public byte ucSelectSlot;
		public byte ucDefaultSlot;
		public byte ucCallTransAccess;
		public byte ucEncryptKeyId;
		public byte ueChCompatibleMode;
		public byte ucRxGroupListId;
		public byte ueMaxHop;
		public ushort usRxGroupListId;
		public byte ueSite;
		public DBT_CHANNEL_DIGITAL_digitalPart1 digitalPart1 = new DBT_CHANNEL_DIGITAL_digitalPart1();
		public DBT_CHANNEL_DIGITAL_digitalPart2 digitalPart2 = new DBT_CHANNEL_DIGITAL_digitalPart2();
		public DBT_CHANNEL_DIGITAL_digitalPart3 digitalPart3 = new DBT_CHANNEL_DIGITAL_digitalPart3();
		public DBT_CHANNEL_DIGITAL_Part1SDC Part1SDC = new DBT_CHANNEL_DIGITAL_Part1SDC();
		public DBT_CHANNEL_DIGITAL_Part2SDC Part2SDC = new DBT_CHANNEL_DIGITAL_Part2SDC();

		public DBT_CHANNEL_DIGITAL()
		{
		}

		/// <summary>
		/// Callers pass the inverted protocol flag of the general settings; no field of the record
		/// depends on it.
		/// </summary>
		public DBT_CHANNEL_DIGITAL(bool protocolFlagCleared)
		{
		}

		/// <summary>
		/// The version and the layout flag change nothing in this record.
		/// </summary>
		public byte[] ToBytes(string lastLang, byte totalLang, bool bUseRectNum)
		{
			RecordWriter w = new RecordWriter();
			Write(w, lastLang);
			return w.ToArray();
		}

		public bool ToModel(string devType, byte isChinese, byte[] data, bool analogAndDMR)
		{
			RecordReader r = new RecordReader(data);
			Read(r, devType);
			return r.Ok;
		}

		internal void Write(RecordWriter w, string modelLabel)
		{
			w.U16(usDefContactId);
			w.U8(ucCcId);
			w.U8(ucSelectSlot);
			w.U8(ucDefaultSlot);
			w.U8(ucCallTransAccess);
			w.U8(ucEncryptKeyId);
			w.U8(ueChCompatibleMode);
			if (ModelLabel.IsSpecial(modelLabel))
			{
				w.U16(usRxGroupListId);
				w.U8(ueSite);
				w.U8(Part1SDC.ueChslotCalibrator);
				w.Bool(Part1SDC.ubTdmaModeEnable);
				w.Bool(Part1SDC.ucAutoRoam);
				w.Bool(Part1SDC.ucIpSiteConnect);
				w.Bool(Part1SDC.ucPriorIntEnable);
				w.Bool(Part1SDC.ucDataConfirm);
				w.Bool(Part1SDC.ucPrivateCallConfirm);
				w.Bool(Part2SDC.ubEncrypt);
				w.U8(Part2SDC.ueEncryptType);
				w.Bool(Part2SDC.ubVirtualCluster);
				w.Bool(Part2SDC.ubDecryptMultiKey);
				w.Bool(Part2SDC.ubEncryptRandomKey);
				w.Bool(Part2SDC.ueWorkMode);
				return;
			}
			w.U8(ucRxGroupListId);
			w.U8(ueMaxHop);
			w.Bool(digitalPart1.ueWorkMode);
			w.Bool(digitalPart1.ucAutoRoam);
			w.Bool(digitalPart1.ucPriorIntEncode);
			w.Bool(digitalPart1.ucPriorIntDecode);
			w.Bool(digitalPart1.ucReliablePriorInt);
			w.Bool(digitalPart1.ucPrivateCallConfirm);
			w.Bool(digitalPart1.ucIpSiteConnect);
			w.Bool(digitalPart2.ubTdmaModeEnable);
			w.Bool(digitalPart2.ucDataConfirm);
			w.U8(digitalPart2.ueChslotCalibrator);
			w.Bool(digitalPart2.ubSingleFreqReapter);
			w.Bool(digitalPart2.ubGroupNetVisible);
			w.Bool(digitalPart2.ubVoiceFrameCheck);
			w.Bool(digitalPart2.ubDispPos);
			w.Bool(digitalPart3.ubEncrypt);
			w.U8(digitalPart3.ueEncryptType);
			w.Bool(digitalPart3.ubDecryptMultiKey);
			w.Bool(digitalPart3.ubEncryptRandomKey);
		}

		internal void Read(RecordReader r, string modelLabel)
		{
			usDefContactId = r.U16();
			ucCcId = r.U8();
			ucSelectSlot = r.U8();
			ucDefaultSlot = r.U8();
			ucCallTransAccess = r.U8();
			ucEncryptKeyId = r.U8();
			ueChCompatibleMode = r.U8();
			if (ModelLabel.IsSpecial(modelLabel))
			{
				usRxGroupListId = r.U16();
				ueSite = r.U8();
				Part1SDC.ueChslotCalibrator = r.U8();
				Part1SDC.ubTdmaModeEnable = r.Bool();
				Part1SDC.ucAutoRoam = r.Bool();
				Part1SDC.ucIpSiteConnect = r.Bool();
				Part1SDC.ucPriorIntEnable = r.Bool();
				Part1SDC.ucDataConfirm = r.Bool();
				Part1SDC.ucPrivateCallConfirm = r.Bool();
				Part2SDC.ubEncrypt = r.Bool();
				Part2SDC.ueEncryptType = r.U8();
				Part2SDC.ubVirtualCluster = r.Bool();
				Part2SDC.ubDecryptMultiKey = r.Bool();
				Part2SDC.ubEncryptRandomKey = r.Bool();
				Part2SDC.ueWorkMode = r.Bool();
				return;
			}
			ucRxGroupListId = r.U8();
			ueMaxHop = r.U8();
			digitalPart1.ueWorkMode = r.Bool();
			digitalPart1.ucAutoRoam = r.Bool();
			digitalPart1.ucPriorIntEncode = r.Bool();
			digitalPart1.ucPriorIntDecode = r.Bool();
			digitalPart1.ucReliablePriorInt = r.Bool();
			digitalPart1.ucPrivateCallConfirm = r.Bool();
			digitalPart1.ucIpSiteConnect = r.Bool();
			digitalPart2.ubTdmaModeEnable = r.Bool();
			digitalPart2.ucDataConfirm = r.Bool();
			digitalPart2.ueChslotCalibrator = r.U8();
			digitalPart2.ubSingleFreqReapter = r.Bool();
			digitalPart2.ubGroupNetVisible = r.Bool();
			digitalPart2.ubVoiceFrameCheck = r.Bool();
			digitalPart2.ubDispPos = r.Bool();
			digitalPart3.ubEncrypt = r.Bool();
			digitalPart3.ueEncryptType = r.U8();
			digitalPart3.ubDecryptMultiKey = r.Bool();
			digitalPart3.ubEncryptRandomKey = r.Bool();
		}
	}

	public class DBT_CHANNEL_DIGITAL_digitalPart1
	{
		public bool ueWorkMode;
		public bool ucAutoRoam;
		public bool ucPriorIntEncode;
		public bool ucPriorIntDecode;
		public bool ucReliablePriorInt;
		public bool ucPrivateCallConfirm;
		public bool ucIpSiteConnect;
	}

	public class DBT_CHANNEL_DIGITAL_digitalPart2
	{
		public bool ubTdmaModeEnable;
		public bool ucDataConfirm;
		public byte ueChslotCalibrator;
		public bool ubSingleFreqReapter;
		public bool ubGroupNetVisible;
		public bool ubVoiceFrameCheck;
		public bool ubDispPos;
	}

	public class DBT_CHANNEL_DIGITAL_digitalPart3
	{
		public bool ubEncrypt;
		public byte ueEncryptType;
		public bool ubDecryptMultiKey;
		public bool ubEncryptRandomKey;
	}

	public class DBT_CHANNEL_DIGITAL_Part1SDC
	{
		public byte ueChslotCalibrator;
		public bool ubTdmaModeEnable;
		public bool ucAutoRoam;
		public bool ucIpSiteConnect;
		public bool ucPriorIntEnable;
		public bool ucDataConfirm;
		public bool ucPrivateCallConfirm;
	}

	public class DBT_CHANNEL_DIGITAL_Part2SDC
	{
		public bool ubEncrypt;
		public byte ueEncryptType;
		public bool ubVirtualCluster;
		public bool ubDecryptMultiKey;
		public bool ubEncryptRandomKey;
		public bool ueWorkMode;
	}
}
