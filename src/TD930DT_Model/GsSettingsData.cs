namespace TD930DT_Model
{
	/// <summary>
	/// The conventional-mode general settings.
	/// </summary>
	public class GsSettingsData
	{
		public byte ucPresetZone1;

		public byte ucPresetZone2;

		public byte ucPresetZone3;

		public byte ucPresetZone4;

		public ushort ucPresetChannel1;

		public ushort ucPresetChannel2;

		public ushort ucPresetChannel3;

		public ushort ucPresetChannel4;

		public byte ucPowerSaveDelayTime;

		public GsSettingsData_Part1 GsPart1 = new GsSettingsData_Part1();

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucPresetZone1);
			w.U8(ucPresetZone2);
			w.U8(ucPresetZone3);
			w.U8(ucPresetZone4);
			w.U16(ucPresetChannel1);
			w.U16(ucPresetChannel2);
			w.U16(ucPresetChannel3);
			w.U16(ucPresetChannel4);
			w.U8(ucPowerSaveDelayTime);
			w.U8(GsPart1.ucShowChFre);
			w.U8(GsPart1.ucPowerSaveMode);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucPresetZone1 = r.U8();
			ucPresetZone2 = r.U8();
			ucPresetZone3 = r.U8();
			ucPresetZone4 = r.U8();
			ucPresetChannel1 = r.U16();
			ucPresetChannel2 = r.U16();
			ucPresetChannel3 = r.U16();
			ucPresetChannel4 = r.U16();
			ucPowerSaveDelayTime = r.U8();
			GsPart1.ucShowChFre = r.U8();
			GsPart1.ucPowerSaveMode = r.U8();
			return r.Ok;
		}
	}

	public class GsSettingsData_Part1
	{
		public byte ucShowChFre;

		public byte ucPowerSaveMode;
	}
}
