using System;
using System.Collections.Generic;
using System.Text;

namespace TD930_Model
{
	/// <summary>
	/// A site with up to 16 receive/transmit frequency pairs. Unlike the other named records it keeps
	/// its name only as text, which the record carries in a 34-byte UTF-16 field.
	/// </summary>
	public class DBT_SITE_INFO
	{
		private const int MaxSiteFreqCount = 16;

		public ushort usId;
		public string strName;
		public List<DBT_SITE_FREQ> lstSiteFreq = new List<DBT_SITE_FREQ>();

		public DBT_SITE_INFO()
		{
		}

		public DBT_SITE_INFO(byte siteId, string name)
		{
			usId = siteId;
			strName = name;
		}

		public byte ID
		{
			get { return (byte)usId; }
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U16(usId);
			w.Bytes(Encoding.Unicode.GetBytes(strName ?? string.Empty), 34);
			int count = Math.Min(lstSiteFreq.Count, MaxSiteFreqCount);
			w.U8((byte)count);
			for (int i = 0; i < MaxSiteFreqCount; i++)
			{
				DBT_SITE_FREQ freq = i < count ? lstSiteFreq[i] : new DBT_SITE_FREQ();
				w.U32(freq.RxFre);
				w.U32(freq.TxFre);
			}
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			usId = r.U16();
			string name = Encoding.Unicode.GetString(r.Bytes(34));
			int end = name.IndexOf('\0');
			strName = end < 0 ? name : name.Substring(0, end);
			int count = r.U8();
			lstSiteFreq = new List<DBT_SITE_FREQ>();
			for (int i = 0; i < MaxSiteFreqCount; i++)
			{
				DBT_SITE_FREQ freq = new DBT_SITE_FREQ();
				freq.RxFre = r.U32();
				freq.TxFre = r.U32();
				if (i < count)
				{
					lstSiteFreq.Add(freq);
				}
			}
			return r.Ok && count <= MaxSiteFreqCount;
		}
	}
}
