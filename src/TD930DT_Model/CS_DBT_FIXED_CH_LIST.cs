namespace TD930DT_Model
{
	/// <summary>
	/// One fixed scan channel. ucFixCHID is a property because the channel grid binds to it.
	/// </summary>
	public class CS_DBT_FIXED_CH_LIST
	{
		public ushort ucFixCHID { get; set; }

		public ushort ucCHNum;

		public uint ucRevFre;

		public uint ucSendFre;

		public CS_DBT_FIXED_CH_LIST_Prompt1 dbt_fixed_ch_listPromp1 = new CS_DBT_FIXED_CH_LIST_Prompt1();

		public CS_DBT_FIXED_CH_LIST(ushort fixChId, ushort chNum, uint revFre, uint sendFre)
		{
			ucFixCHID = fixChId;
			ucCHNum = chNum;
			ucRevFre = revFre;
			ucSendFre = sendFre;
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U16(ucFixCHID);
			w.U16(ucCHNum);
			w.U32(ucRevFre);
			w.U32(ucSendFre);
			w.Bool(dbt_fixed_ch_listPromp1.ucBackChannel);
			w.Bool(dbt_fixed_ch_listPromp1.ucPara1_1);
			w.Bool(dbt_fixed_ch_listPromp1.ucPara1_2);
			w.Bool(dbt_fixed_ch_listPromp1.ucPriorityCH);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucFixCHID = r.U16();
			ucCHNum = r.U16();
			ucRevFre = r.U32();
			ucSendFre = r.U32();
			dbt_fixed_ch_listPromp1.ucBackChannel = r.Bool();
			dbt_fixed_ch_listPromp1.ucPara1_1 = r.Bool();
			dbt_fixed_ch_listPromp1.ucPara1_2 = r.Bool();
			dbt_fixed_ch_listPromp1.ucPriorityCH = r.Bool();
			return r.Ok;
		}
	}

	public class CS_DBT_FIXED_CH_LIST_Prompt1
	{
		public bool ucBackChannel;

		public bool ucPara1_1;

		public bool ucPara1_2;

		public bool ucPriorityCH;
	}
}
