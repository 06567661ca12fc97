// Stand-in for the radio: the state of a new radio, made from the program's own defaults. Its
// tables are the program's default codeplug of the low-end model (a model whose codeplugs the
// program may write), encoded table by table as the program encodes them; its passwords are empty
// (the digest of the empty text, the program's default key); each RF calibration table and each RF
// tuning table holds one point at the lower edge of the model's band.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace RadioStandIn
{
	internal static class RadioSeed
	{
		public static RadioState Create()
		{
			RadioState state = new RadioState();
			Codeplug codeplug = new CodeplugBuilder().BuildCodeplug(RadioModelCatalog.LowEndModel, false);
			RadioDbPacketBuilder builder = new RadioDbPacketBuilder();
			for (int id = 1; id <= builder.GetFlagCode(true); id++)
			{
				int count = 1;
				byte[] record = builder.ReadTableData((ProgrammingIds.DbIdentifier)id, codeplug, 0, ref count);
				if (record == null)
				{
					continue;
				}
				RadioTable table = state.Table(id, record.Length);
				table.Records.Add(record);
				for (int i = 1; builder.IsListTable((ushort)id) && i < count; i++)
				{
					table.Records.Add(builder.ReadTableData((ProgrammingIds.DbIdentifier)id, codeplug, i, ref count));
				}
			}
			using (MD5 md5 = MD5.Create())
			{
				byte[] empty = md5.ComputeHash(Encoding.ASCII.GetBytes(string.Empty));
				state.Tables[(int)ProtocolEnums.DbTableKind.FirmwarePassword] = new RadioTable { ItemSize = 16, Records = { empty } };
				state.Tables[(int)ProtocolEnums.DbTableKind.ConfigPassword] = new RadioTable { ItemSize = 16, Records = { empty } };
			}
			uint low = codeplug.ProductInfo().usRfFreqLow * 1000000u;
			for (int id = 0x30; id <= 0x51; id++)
			{
				state.Tables[id] = new RadioTable { ItemSize = 8, Records = { Point(low) } };
			}
			for (int id = 0x30; id <= 0x4C; id++)
			{
				state.Tuning[id] = new List<byte[]> { Point(low, low) };
			}
			return state;
		}

		/// <summary>
		/// One calibration point: the frequencies in Hz, then a 16-bit value (0) and two spare bytes.
		/// </summary>
		private static byte[] Point(params uint[] frequencies)
		{
			byte[] point = new byte[4 * frequencies.Length + 4];
			for (int i = 0; i < frequencies.Length; i++)
			{
				BitConverter.GetBytes(frequencies[i]).CopyTo(point, 4 * i);
			}
			return point;
		}
	}
}
