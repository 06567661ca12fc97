namespace TD930_Model
{
	/// <summary>
	/// One voice recording entry; id 0xFFFFFFFF marks an unused slot.
	/// </summary>
	public class DBT_VOICE_RECORDING
	{
		public uint ulVoiceRecId;

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U32(ulVoiceRecId);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ulVoiceRecId = r.U32();
			return r.Ok;
		}
	}
}
