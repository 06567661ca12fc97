// Stand-in for the radio: the tables of its seed (RadioSeed.cs) from the program's default
// codeplug of its model, encoded table by table by the program's own RadioDbPacketBuilder: the one
// record of each single table and every record of each list table.
namespace RadioStandIn
{
	internal static partial class RadioSeed
	{
		static partial void AddCodeplugTables(RadioState state, DeviceDescriptor model)
		{
			Codeplug codeplug = new CodeplugBuilder().BuildCodeplug(model, false);
			RadioDbPacketBuilder builder = new RadioDbPacketBuilder();
			for (int id = 1; id <= builder.GetFlagCode(true); id++)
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
