// Stand-in for the radio: the tables of its seed (RadioSeed.cs) from the program's default
// codeplug of its model, encoded table by table by the program's own RadioDbPacketBuilder: the one
// record of each single table and every record of each list table, from table 5 on (the tables the
// program writes; the seed holds its own product, identity and password records). The default
// codeplug takes its names from the program's English text, loaded while it is built.
using System;
using System.Collections.Generic;
using System.IO;

namespace RadioStandIn
{
	internal static partial class RadioSeed
	{
		static partial void AddCodeplugTables(RadioState state, DeviceDescriptor model)
		{
			Dictionary<string, string> text = RadioModelCatalog.LookupTable;
			Codeplug codeplug;
			try
			{
				LanguageManager.LoadLanguageText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language", "IVT960Tool", "en-us.po"), true);
				codeplug = new CodeplugBuilder().BuildCodeplug(model, false);
			}
			finally
			{
				RadioModelCatalog.LookupTable = CodeplugBuilder.ListItemNames = CodeplugHelpers.LocalizedStrings = text;
			}
			RadioDbPacketBuilder builder = new RadioDbPacketBuilder();
			for (int id = (int)ProgrammingIds.DbIdentifier.CPS_DB_ID_GS; id <= builder.GetFlagCode(true); id++)
			{
				int count = 1;
				byte[] record = builder.ReadTableData((ProgrammingIds.DbIdentifier)id, codeplug, 0, ref count);
				if (record == null)
				{
					continue;
				}
				RadioTable table = new RadioTable { ItemSize = record.Length, Records = { record } };
				for (int i = 1; builder.IsListTable((ushort)id) && i < count; i++)
				{
					table.Records.Add(builder.ReadTableData((ProgrammingIds.DbIdentifier)id, codeplug, i, ref count));
				}
				state.Tables[id] = table;
			}
		}
	}
}
