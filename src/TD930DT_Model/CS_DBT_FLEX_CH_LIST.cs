namespace TD930DT_Model
{
	/// <summary>
	/// One flex scan channel. ucFlexCHID is a property because the channel grid binds to it.
	/// </summary>
	public class CS_DBT_FLEX_CH_LIST
	{
		public ushort ucFlexCHID { get; set; }

		public ushort ucCHNum;

		public uint ucRevFre;

		public uint ucSendFre;

		public CS_DBT_FLEX_CH_LIST_Prompt1 dbt_flex_ch_listprompt1 = new CS_DBT_FLEX_CH_LIST_Prompt1();

		public CS_DBT_FLEX_CH_LIST(ushort flexChId, ushort chNum, uint revFre, uint sendFre)
		{
			ucFlexCHID = flexChId;
			ucCHNum = chNum;
			ucRevFre = revFre;
			ucSendFre = sendFre;
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U16(ucFlexCHID);
			w.U16(ucCHNum);
			w.U32(ucRevFre);
			w.U32(ucSendFre);
			w.Bool(dbt_flex_ch_listprompt1.ucBackCH);
			w.Bool(dbt_flex_ch_listprompt1.ucPara1_1);
			w.Bool(dbt_flex_ch_listprompt1.ucPara1_2);
			w.Bool(dbt_flex_ch_listprompt1.ucPriorityCH);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucFlexCHID = r.U16();
			ucCHNum = r.U16();
			ucRevFre = r.U32();
			ucSendFre = r.U32();
			dbt_flex_ch_listprompt1.ucBackCH = r.Bool();
			dbt_flex_ch_listprompt1.ucPara1_1 = r.Bool();
			dbt_flex_ch_listprompt1.ucPara1_2 = r.Bool();
			dbt_flex_ch_listprompt1.ucPriorityCH = r.Bool();
			return r.Ok;
		}
	}

	public class CS_DBT_FLEX_CH_LIST_Prompt1
	{
		public bool ucBackCH;

		public bool ucPara1_1;

		public bool ucPara1_2;

		public bool ucPriorityCH;
	}
}
