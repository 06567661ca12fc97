namespace TD930DT_Model
{
	public class CS_DBT_SCAN
	{
		public uint ucRevBasicFre;

		public uint ucSendBasicFre;

		public ushort ucFullScanStartChannel;

		public ushort ucFullScanEndChannel;

		public byte ucCHPlan;

		public byte ucScanMode;

		public byte ucShowFre;

		public CS_DBT_SCAN_Part1 ScanPart1 = new CS_DBT_SCAN_Part1();

		public byte ucBackPageScanThreshold = 60;

		public byte ucBackPageScanIntervals = 1;

		public byte ucBackPageFieldStrengthShift = 5;

		public byte ucBackScanThreshold = 60;

		public byte ucBackScanIntervals = 1;

		public byte ucBackScanFieldStrengthShift = 5;

		public byte ucHandoffThreshold = 80;

		public byte ucHandoffIntervals = 3;

		public byte ucThresholdDifference = 5;

		public byte ucReceiveCrossoverThreshold = 80;

		public byte ucEmissionCrossoverThreshold = 80;

		public CS_DBT_SCAN(uint revBasicFre, uint sendBasicFre)
		{
			ucRevBasicFre = revBasicFre;
			ucSendBasicFre = sendBasicFre;
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U32(ucRevBasicFre);
			w.U32(ucSendBasicFre);
			w.U16(ucFullScanStartChannel);
			w.U16(ucFullScanEndChannel);
			w.U8(ucCHPlan);
			w.U8(ucScanMode);
			w.U8(ucShowFre);
			w.Bool(ScanPart1.bBackPageScan);
			w.Bool(ScanPart1.bBackScan);
			w.Bool(ScanPart1.bHandoff);
			w.Bool(ScanPart1.bReceiveCrossoverThreshold);
			w.Bool(ScanPart1.bEmissionCrossoverThreshold);
			w.U8(ucBackPageScanThreshold);
			w.U8(ucBackPageScanIntervals);
			w.U8(ucBackPageFieldStrengthShift);
			w.U8(ucBackScanThreshold);
			w.U8(ucBackScanIntervals);
			w.U8(ucBackScanFieldStrengthShift);
			w.U8(ucHandoffThreshold);
			w.U8(ucHandoffIntervals);
			w.U8(ucThresholdDifference);
			w.U8(ucReceiveCrossoverThreshold);
			w.U8(ucEmissionCrossoverThreshold);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucRevBasicFre = r.U32();
			ucSendBasicFre = r.U32();
			ucFullScanStartChannel = r.U16();
			ucFullScanEndChannel = r.U16();
			ucCHPlan = r.U8();
			ucScanMode = r.U8();
			ucShowFre = r.U8();
			ScanPart1.bBackPageScan = r.Bool();
			ScanPart1.bBackScan = r.Bool();
			ScanPart1.bHandoff = r.Bool();
			ScanPart1.bReceiveCrossoverThreshold = r.Bool();
			ScanPart1.bEmissionCrossoverThreshold = r.Bool();
			ucBackPageScanThreshold = r.U8();
			ucBackPageScanIntervals = r.U8();
			ucBackPageFieldStrengthShift = r.U8();
			ucBackScanThreshold = r.U8();
			ucBackScanIntervals = r.U8();
			ucBackScanFieldStrengthShift = r.U8();
			ucHandoffThreshold = r.U8();
			ucHandoffIntervals = r.U8();
			ucThresholdDifference = r.U8();
			ucReceiveCrossoverThreshold = r.U8();
			ucEmissionCrossoverThreshold = r.U8();
			return r.Ok;
		}
	}

	/// <summary>
	/// Which background scans and handoff checks are on.
	/// </summary>
	public class CS_DBT_SCAN_Part1
	{
		public bool bBackPageScan;

		public bool bBackScan;

		public bool bHandoff;

		public bool bReceiveCrossoverThreshold;

		public bool bEmissionCrossoverThreshold;
	}
}
