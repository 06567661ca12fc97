namespace TD930_Model
{
	public class DBT_TELEMETRY
	{
		/// <summary>
		/// One entry per telemetry description the program fills in.
		/// </summary>
		private const int TelemetryCount = 9;

		public DBT_TELEMETRY_Telemetrys_item[] Telemetrys = new DBT_TELEMETRY_Telemetrys_item[TelemetryCount];

		public DBT_TELEMETRY()
		{
			for (int i = 0; i < TelemetryCount; i++)
			{
				Telemetrys[i] = new DBT_TELEMETRY_Telemetrys_item();
			}
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			foreach (DBT_TELEMETRY_Telemetrys_item item in Telemetrys)
			{
				w.Bytes(item.strDescription, 34);
			}
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			foreach (DBT_TELEMETRY_Telemetrys_item item in Telemetrys)
			{
				item.strDescription = r.Bytes(34);
			}
			return r.Ok;
		}
	}

	public class DBT_TELEMETRY_Telemetrys_item
	{
		public byte[] strDescription = new byte[34];
	}
}
