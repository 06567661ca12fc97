// Stands in for the text-key holders of the maker's libraries (BFDX_PO_UIText, BFDX.PO,
// BFDX.PO.UIText, JALBETIX_Common, TD930DT_Resource, Common.Helper). Their values are not in the
// repository: a key or text is its own name (an array element its name and index, as
// "SPEED_UN_2"); an item value is the number its callers parse, in the order they list the items;
// a member name is the ListItem property it binds.

namespace BFDX_PO_UIText
{
	public static class UITextManager
	{
		public const string ENUM_GLOBAL_DATA_ChannelType_001 = "ENUM_GLOBAL_DATA_ChannelType_001";
		public const string ENUM_GLOBAL_DATA_ChannelType_002 = "ENUM_GLOBAL_DATA_ChannelType_002";
		public const string ENUM_GLOBAL_DATA_DbtContactRecType_CT_ANALOG = "ENUM_GLOBAL_DATA_DbtContactRecType_CT_ANALOG";
		public const string ENUM_GLOBAL_DATA_DbtContactRecType_CT_PRIVATE_CALL = "ENUM_GLOBAL_DATA_DbtContactRecType_CT_PRIVATE_CALL";
		public const string ENUM_GLOBAL_DATA_DbtContactRecType_CT_DTMF = "ENUM_GLOBAL_DATA_DbtContactRecType_CT_DTMF";
	}
}

namespace BFDX.PO
{
	public static class ControllerText
	{
		public const string LAT_LON_TITLE = "LAT_LON_TITLE";
		public const string POSITION_SYSTEM = "POSITION_SYSTEM";
		public const string UPDATE_DELAY = "UPDATE_DELAY";
		public const string SPEED_UNIT = "SPEED_UNIT";
		public const string TIME_ZONE = "TIME_ZONE";
		public const string NAVIGATION = "NAVIGATION";

		public const string SPEED_DISTANCE_UNIT = "0";
		public const string SPEED_DISTANCE_SPEED = "1";
		public const string SPEED_STEP_COUNTER = "2";
		public const string NAVIGATION_NO = "0";
		public const string NAVIGATION_COMPASS = "1";
		public const string NAVIGATION_CYC = "2";
	}

	public static class SetColumn
	{
		public static readonly string[] SPEED_UN = Keys(nameof(SPEED_UN), 3);
		public static readonly string[] SPEED_KM_H = Keys(nameof(SPEED_KM_H), 6);
		public static readonly string[] SPEED_ZD_BC = Keys(nameof(SPEED_ZD_BC), 3);
		public static readonly string[] GPS_DY = Keys(nameof(GPS_DY), 1);

		internal static string[] Keys(string name, int count)
		{
			string[] keys = new string[count];
			for (int i = 0; i < count; i++)
			{
				keys[i] = name + "_" + i;
			}
			return keys;
		}
	}
}

namespace BFDX.PO.UIText
{
	public static class Text_LANGUAGE
	{
		public const string DmrCallModeGroupCallText = "DmrCallModeGroupCallText";
		public const string DmrCallModeAllCallText = "DmrCallModeAllCallText";
	}

	public static class C_CallModeString
	{
		public const string PrivateCall = "0";
	}
}

namespace JALBETIX_Common
{
	public static class TEXT
	{
		public static readonly string[] SpecificSetting = BFDX.PO.SetColumn.Keys(nameof(SpecificSetting), 5);
		public static readonly string[] Option = BFDX.PO.SetColumn.Keys(nameof(Option), 15);
	}

	public static class TAG
	{
		public static class Common
		{
			public const string ListItemKey = "Key";
			public const string ListItemValue = "Value";
		}
	}
}

namespace TD930DT_Resource
{
	public static class TAG
	{
		public static class eDservice
		{
			public const string ID = "ID";
			public const string NAME = "NAME";
		}
	}
}

namespace Common.Helper
{
	public static class ResText
	{
		public const string Start = "Start";
		public const string Stop = "Stop";
	}
}
