// Stand-in for the radio: what it holds, kept in a state file so that what a write stores a later
// read returns. Tables by DB_OPER table id (product record 1, identity 2, the firmware and config
// password digests 3 and 4, the codeplug tables, the RF calibration tables from 0x30), the RF
// tuning tables of RF_OPER_DT by id, and the files uploaded with WRITE_FILE.
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

namespace RadioStandIn
{
	[DataContract]
	public sealed class RadioTable
	{
		[DataMember]
		public int ItemSize;

		[DataMember]
		public List<byte[]> Records = new List<byte[]>();
	}

	[DataContract]
	public sealed class RadioState
	{
		[DataMember]
		public Dictionary<int, RadioTable> Tables = new Dictionary<int, RadioTable>();

		[DataMember]
		public Dictionary<int, List<byte[]>> Tuning = new Dictionary<int, List<byte[]>>();

		[DataMember]
		public Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();

		public RadioTable Table(int id, int itemSize)
		{
			RadioTable table;
			if (!Tables.TryGetValue(id, out table))
			{
				table = new RadioTable();
				Tables[id] = table;
			}
			if (table.ItemSize != itemSize)
			{
				table.ItemSize = itemSize;
				table.Records.Clear();
			}
			return table;
		}

		public static RadioState Load(string path)
		{
			if (!File.Exists(path))
			{
				return null;
			}
			using (FileStream stream = File.OpenRead(path))
			{
				return (RadioState)new DataContractSerializer(typeof(RadioState)).ReadObject(stream);
			}
		}

		public void Save(string path)
		{
			using (FileStream stream = File.Create(path))
			{
				new DataContractSerializer(typeof(RadioState)).WriteObject(stream, this);
			}
		}
	}
}
