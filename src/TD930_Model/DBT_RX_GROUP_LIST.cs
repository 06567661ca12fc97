using System.Linq;

namespace TD930_Model
{
	/// <summary>
	/// A receive group list of 16 member slots; 65535 marks an empty slot. The special models number
	/// the lists with usRglId, the others with ucRglId, the same id cut to a byte.
	/// </summary>
	public class DBT_RX_GROUP_LIST
	{
		public ushort usRglId;
		public byte ucGroupNum;
		public byte[] ucnName = new byte[34];
		public string strName;
		public ushort[] usnGroupArray = Enumerable.Repeat(ushort.MaxValue, 16).ToArray();

		public DBT_RX_GROUP_LIST()
		{
		}

		public DBT_RX_GROUP_LIST(ushort rglId, byte[] name)
		{
			usRglId = rglId;
			ucnName = name ?? ucnName;
		}

		public byte ucRglId
		{
			get { return (byte)usRglId; }
		}

		/// <summary>
		/// The id is 16 bits wide for a special model label and 8 bits for the others. The version
		/// changes nothing.
		/// </summary>
		public byte[] ToBytes(string lastLang, byte totalLang)
		{
			RecordWriter w = new RecordWriter();
			if (ModelLabel.IsSpecial(lastLang))
			{
				w.U16(usRglId);
			}
			else
			{
				w.U8(ucRglId);
			}
			w.U8(ucGroupNum);
			w.Bytes(ucnName, 34);
			w.U16s(usnGroupArray, 16);
			return w.ToArray();
		}

		public bool ToModel(string devType, byte isChinese, byte[] data)
		{
			RecordReader r = new RecordReader(data);
			usRglId = ModelLabel.IsSpecial(devType) ? r.U16() : r.U8();
			ucGroupNum = r.U8();
			ucnName = r.Bytes(34);
			usnGroupArray = r.U16s(16);
			return r.Ok;
		}
	}
}
