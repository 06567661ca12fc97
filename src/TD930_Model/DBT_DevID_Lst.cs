namespace TD930_Model
{
	/// <summary>
	/// The 30 destination device ids; 0 marks an empty entry.
	/// </summary>
	public class DBT_DevID_Lst
	{
		public int[] devIDLst = new int[30];

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			for (int i = 0; i < 30; i++)
			{
				w.I32(i < devIDLst.Length ? devIDLst[i] : 0);
			}
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			devIDLst = new int[30];
			for (int i = 0; i < 30; i++)
			{
				devIDLst[i] = r.I32();
			}
			return r.Ok;
		}
	}
}
