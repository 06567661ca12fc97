public sealed partial class ProgrammingIds
{
	/// <summary>
	/// Digital, Analog and Mixed are the channel type byte (ucChType), and Append, the mode of an
	/// import, adds digital channels as MainForm2's import does; the other members mark a pending
	/// edit and must stay apart from them.
	/// </summary>
	public enum AddMode
	{
		Digital = 0,
		Analog = 1,
		Mixed = 2,
		None = 3,
		update = 4,
		NEED_SAVE = 5,
		Default = 6,
		Append = 0,
		Contact = 8
	}

	public enum ListKind
	{
		Default,
		Extended
	}

	/// <summary>
	/// Call type in byte 3 of a caller id; 0 stands for any type (the all-call id 0xFFFFFF).
	/// PRIVATE_ and ALL are the import dialog's type entries in order, starting at 1.
	/// </summary>
	public enum CallerState
	{
		CTYPE_NULL = 0,
		ANY = CTYPE_NULL,
		PRIVATE_ = 1,
		Individual = PRIVATE_,
		BuiltInCallMode = PRIVATE_,
		ALL = 2,
		GROUP = 3,
		Group = GROUP,
		CTYPE_V = 4
	}

	/// <summary>
	/// Which lists the scan/roam pick list offers: both, scan lists only or roam lists only; None
	/// offers only the empty entry.
	/// </summary>
	public enum ChannelFilter
	{
		None,
		LISTCONTROL_CASE_NONE,
		ScanAndRoam = LISTCONTROL_CASE_NONE,
		All = LISTCONTROL_CASE_NONE,
		LISTCONTROL_CASE_P25_ANALOG,
		ScanOnly = LISTCONTROL_CASE_P25_ANALOG,
		LISTCONTROL_CASE_DMR_ANALOG,
		RoamOnly = LISTCONTROL_CASE_DMR_ANALOG
	}

	public enum ModelKind
	{
		None,
		DP_1300,
		DP_TERMINAL
	}

	public enum ListFilterMode
	{
		All,
		Scan,
		Roam,
		ScanMembers,
		FirstPriority,
		SecondPriority,
		TransmitChannel,
		Analog,
		Digit
	}

	/// <summary>
	/// What the import dialog adds.
	/// </summary>
	public enum ImportSource
	{
		None,
		Channel,
		RxGroupList,
		DigitalContact,
		PersonalContact
	}
}
