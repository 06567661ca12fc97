namespace TD930DT_Model
{
	/// <summary>
	/// The digital part of a channel; <see cref="NS_DBT_CHANNEL"/> stores it inside its own record.
	/// </summary>
	public class NS_DBT_CHANNEL_DIGITAL
	{
		public ushort usDefContactId;

		public byte ucCcId;

		public byte ucSelectSlot;

		public byte ucDefaultSlot;

		public byte ucCallTransAccess;

		public byte ucRxGroupListId;

		public byte ucEncryptKeyId;

		public byte ueChCompatibleMode;

		public NsDigitalPart1 digitalPart1 = new NsDigitalPart1();

		public NsDigitalPart2 digitalPart2 = new NsDigitalPart2();

		public NsDigitalPart3 digitalPart3 = new NsDigitalPart3();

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
			w.U16(usDefContactId);
			w.U8(ucCcId);
			w.U8(ucSelectSlot);
			w.U8(ucDefaultSlot);
			w.U8(ucCallTransAccess);
			w.U8(ucRxGroupListId);
			w.U8(ucEncryptKeyId);
			w.U8(ueChCompatibleMode);
			w.U8(digitalPart1.ucAutoRoam);
			w.Bool(digitalPart1.ucIpSiteConnect);
			w.U8(digitalPart1.ucPriorIntDecode);
			w.U8(digitalPart1.ucPriorIntEncode);
			w.U8(digitalPart1.ucPrivateCallConfirm);
			w.U8(digitalPart1.ucReliablePriorInt);
			w.U8(digitalPart1.ueWorkMode);
			w.Bool(digitalPart2.ubTdmaModeEnable);
			w.U8(digitalPart2.ucDataConfirm);
			w.U8(digitalPart2.ueChslotCalibrator);
			w.Bool(digitalPart2.ubSingleTransfer);
			w.Bool(digitalPart3.ubEncrypt);
			w.U8(digitalPart3.ueEncryptType);
			w.Bool(digitalPart3.ueMultikey);
			w.Bool(digitalPart3.ueRandomkey);
		}

		internal void Read(RecordReader r)
		{
			usDefContactId = r.U16();
			ucCcId = r.U8();
			ucSelectSlot = r.U8();
			ucDefaultSlot = r.U8();
			ucCallTransAccess = r.U8();
			ucRxGroupListId = r.U8();
			ucEncryptKeyId = r.U8();
			ueChCompatibleMode = r.U8();
			digitalPart1 = new NsDigitalPart1();
			digitalPart1.ucAutoRoam = r.U8();
			digitalPart1.ucIpSiteConnect = r.Bool();
			digitalPart1.ucPriorIntDecode = r.U8();
			digitalPart1.ucPriorIntEncode = r.U8();
			digitalPart1.ucPrivateCallConfirm = r.U8();
			digitalPart1.ucReliablePriorInt = r.U8();
			digitalPart1.ueWorkMode = r.U8();
			digitalPart2 = new NsDigitalPart2();
			digitalPart2.ubTdmaModeEnable = r.Bool();
			digitalPart2.ucDataConfirm = r.U8();
			digitalPart2.ueChslotCalibrator = r.U8();
			digitalPart2.ubSingleTransfer = r.Bool();
			digitalPart3 = new NsDigitalPart3();
			digitalPart3.ubEncrypt = r.Bool();
			digitalPart3.ueEncryptType = r.U8();
			digitalPart3.ueMultikey = r.Bool();
			digitalPart3.ueRandomkey = r.Bool();
		}
	}
}
