namespace TD930_Model
{
	public class DBT_PATROL_SYS
	{
		public uint ucResTimeout;
		public byte ucClockDifference;
		public byte ucMinuteDifference;
		public byte ucTimeZoneID;
		public byte ucGMTStandard;
		public byte ucAlarm;
		public byte ucAlarmType;
		public ushort ucCallContact;
		public byte ucSendTimes;
		public byte ucAutoStartMonitor;
		public byte ucAutoStartTrackingTime;
		public byte ucTrackingMonitor;
		public ushort ucTrackingInterval;
		public ushort ucMinDistance;
		public DBT_PATROL_SYS_PartrolPart1 PartrolPart1 = new DBT_PATROL_SYS_PartrolPart1();
		public byte ucChannel;
		public ulong ucDataChannel0;
		public ulong ucDataChannel1;
		public ulong ucDataChannel2;
		public ulong ucDataChannel3;
		public ulong ucDataChannel4;
		public ulong ucDataChannel5;

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U32(ucResTimeout);
			w.U8(ucClockDifference);
			w.U8(ucMinuteDifference);
			w.U8(ucTimeZoneID);
			w.U8(ucGMTStandard);
			w.U8(ucAlarm);
			w.U8(ucAlarmType);
			w.U16(ucCallContact);
			w.U8(ucSendTimes);
			w.U8(ucAutoStartMonitor);
			w.U8(ucAutoStartTrackingTime);
			w.U8(ucTrackingMonitor);
			w.U16(ucTrackingInterval);
			w.U16(ucMinDistance);
			w.Bool(PartrolPart1.ubActiveRFIDEnable);
			w.Bool(PartrolPart1.ubActiveRFIDMode);
			w.U8(PartrolPart1.ucPower);
			w.Bool(PartrolPart1.ubAnswer);
			w.U8(ucChannel);
			foreach (ulong channel in new ulong[] { ucDataChannel0, ucDataChannel1, ucDataChannel2, ucDataChannel3, ucDataChannel4, ucDataChannel5 })
			{
				w.U32((uint)channel);
				w.U32((uint)(channel >> 32));
			}
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucResTimeout = r.U32();
			ucClockDifference = r.U8();
			ucMinuteDifference = r.U8();
			ucTimeZoneID = r.U8();
			ucGMTStandard = r.U8();
			ucAlarm = r.U8();
			ucAlarmType = r.U8();
			ucCallContact = r.U16();
			ucSendTimes = r.U8();
			ucAutoStartMonitor = r.U8();
			ucAutoStartTrackingTime = r.U8();
			ucTrackingMonitor = r.U8();
			ucTrackingInterval = r.U16();
			ucMinDistance = r.U16();
			PartrolPart1.ubActiveRFIDEnable = r.Bool();
			PartrolPart1.ubActiveRFIDMode = r.Bool();
			PartrolPart1.ucPower = r.U8();
			PartrolPart1.ubAnswer = r.Bool();
			ucChannel = r.U8();
			ucDataChannel0 = ReadU64(r);
			ucDataChannel1 = ReadU64(r);
			ucDataChannel2 = ReadU64(r);
			ucDataChannel3 = ReadU64(r);
			ucDataChannel4 = ReadU64(r);
			ucDataChannel5 = ReadU64(r);
			return r.Ok;
		}

		private static ulong ReadU64(RecordReader r)
		{
			ulong low = r.U32();
			return low | (ulong)r.U32() << 32;
		}
	}

	public class DBT_PATROL_SYS_PartrolPart1
	{
		public bool ubActiveRFIDEnable;
		public bool ubActiveRFIDMode;
		public byte ucPower;
		public bool ubAnswer;
	}
}
