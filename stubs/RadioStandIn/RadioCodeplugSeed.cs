// Stand-in for the radio: the tables of its seed (RadioSeed.cs) from the program's default
// document of its model, encoded table by table by the program's own encoder: a Codeplug by
// RadioDbPacketBuilder, or, for a portable or mobile model, a DeviceSettings by CodeplugDbHandler
// (whose radio holds a blank cluster record in place of the identity record).
// It takes the one record of each single table and every record of each list table, from table 5
// on (the tables the program writes; the seed holds its own product, identity and password
// records). The default document takes its names from the program's English text, loaded while it
// is built. The tables of the records whose fields the program edits none of (UI prompts, GPS,
// patrol update, GPIO and work alone of a Codeplug; Ns voice, key and menu and Cs voice and menu of
// a DeviceSettings), which a default document leaves empty, then hold one record of 16 bytes of
// their own: the table id, then 1 to 15.
using System;
using System.Collections.Generic;
using System.IO;

namespace RadioStandIn
{
	public static partial class RadioSeed
	{
		private delegate byte[] RecordReader(int index, ref int count);

		static partial void AddCodeplugTables(RadioState state, DeviceDescriptor model)
		{
			Dictionary<string, string> text = RadioModelCatalog.LookupTable;
			bool settings = RadioModelCatalog.IsPortableModelCode(model.ModelCode) || RadioModelCatalog.IsMobileModelCode(model.ModelCode);
			Codeplug codeplug = null;
			DeviceSettings document = null;
			try
			{
				LanguageManager.LoadLanguageText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language", "IVT960Tool", "en-us.po"), true);
				if (settings)
				{
					document = new CodeplugHelpers().BuildCodeplug(model);
				}
				else
				{
					codeplug = new CodeplugBuilder().BuildCodeplug(model, false);
				}
			}
			finally
			{
				RadioModelCatalog.LookupTable = CodeplugBuilder.ListItemNames = CodeplugHelpers.LocalizedStrings = text;
			}
			if (settings)
			{
				Put(state, (int)DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_Dev_II, new Protocol_Model.DBT_CLUSTER_INFO().ToBytes());
				CodeplugDbHandler handler = new CodeplugDbHandler();
				for (int id = (int)DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_PS_GS; id <= handler.GetStartCode(); id++)
				{
					DeviceProgrammingIds.DeviceDbIdV1 table = (DeviceProgrammingIds.DeviceDbIdV1)id;
					AddTable(state, id, handler.IsRecordWritable((ushort)id, false), (int index, ref int count) => handler.ReadRecords(table, document, index, ref count));
				}
				OwnBytes(state, DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_TONE, DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_BS, DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_MENU,
					DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_TONE, DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_MENU);
				return;
			}
			RadioDbPacketBuilder builder = new RadioDbPacketBuilder();
			for (int id = (int)ProgrammingIds.DbIdentifier.CPS_DB_ID_GS; id <= builder.GetFlagCode(true); id++)
			{
				ProgrammingIds.DbIdentifier table = (ProgrammingIds.DbIdentifier)id;
				AddTable(state, id, builder.IsListTable((ushort)id), (int index, ref int count) => builder.ReadTableData(table, codeplug, index, ref count));
			}
			OwnBytes(state, ProgrammingIds.DbIdentifier.CPS_DB_ID_UI, ProgrammingIds.DbIdentifier.CPS_DB_ID_GPS, ProgrammingIds.DbIdentifier.CPS_DB_ID_KW,
				ProgrammingIds.DbIdentifier.CPS_DB_ID_GPIO, ProgrammingIds.DbIdentifier.CPS_DB_ID_LW);
		}

		private static void AddTable(RadioState state, int id, bool list, RecordReader read)
		{
			int count = 1;
			byte[] record = read(0, ref count);
			if (record == null)
			{
				return;
			}
			RadioTable table = new RadioTable { ItemSize = record.Length, Records = { record } };
			for (int i = 1; list && i < count; i++)
			{
				table.Records.Add(read(i, ref count));
			}
			state.Tables[id] = table;
		}

		private static void OwnBytes(RadioState state, params Enum[] tables)
		{
			foreach (Enum table in tables)
			{
				byte[] record = new byte[16];
				for (int i = 0; i < record.Length; i++)
				{
					record[i] = (byte)(i == 0 ? Convert.ToInt32(table) : i);
				}
				Put(state, Convert.ToInt32(table), record);
			}
		}
	}
}
