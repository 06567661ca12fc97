public sealed partial class DeviceProgrammingIds
{
	/// <summary>
	/// Which key, and which press, a key-function list is built for.
	/// </summary>
	public enum KeyFunction
	{
		GenericShortPress,
		GenericLongPress,
		GenericFixed,
		OrangeKeyShortPress,
		OrangeKeyLongPress,
		F1ShortPress,
		F1LongPress,
		F2ShortPress,
		F2LongPress,
		UpArrowKey,
		DownArrowKey,
		ConfirmKey,
		BackwardKey,
		DialKey,
		HandoffKey,
		RADIO,
		MOBILE,
		MOBILEANDRADIO,
		NOTHING,
		EMERGENCY,
		LEAVE
	}

	/// <summary>
	/// Call type of a contact, as stored in the caller id. Group, Private and Analog are the call
	/// type selectors' entries in order, starting at 1.
	/// </summary>
	public enum ContactKind
	{
		AllCall = 0,
		ALLCALL = AllCall,
		Group = 1,
		Private = 2,
		Analog = 3,
		ANALOG = Analog,
		Digital = 4,
		Dmr = 5,
		DMR = Dmr,
		UNIT = 6,
		DC_DOOR_INDIVID = 7,
		RESPANSE = 8
	}

	/// <summary>
	/// The ucCallMode byte of the DMR settings.
	/// </summary>
	public enum CallMode
	{
		Standard,
		Talking,
		SixDigit
	}

	/// <summary>
	/// The ucCallMode byte as read by the digital number check.
	/// </summary>
	public enum CallMode2
	{
		TwoWayTransmission = 1
	}

	/// <summary>
	/// RF parameter table ids, in the order of the RF tuning tabs.
	/// </summary>
	public enum ChannelInfo
	{
		BaseParameter = 0x31,
		MonitorThreshold,
		LockNoiseLevel,
		ExternalThreshold,
		ExternalSquelchThreshold,
		ExternalCtcssThreshold,
		TxSubtone,
		RxSubtone,
		AmplifierPower,
		ScanStartStep,
		ScanEndStep,
		ScanTxPower,
		TalkInLevel1,
		TalkInLevel2,
		TalkOutLevel1,
		TalkOutLevel2,
		PttTimeout,
		TxTimeLimit,
		PttAlarmInterval,
		TimeLimitReminder,
		ConsolePttTimeout,
		ConsoleTxTimeLimit,
		ConsoleFloorPriority,
		ConsoleTalkPriority,
		CalibrationOffset1,
		CalibrationOffset2,
		AuxiliaryLevel1,
		AuxiliaryLevel2
	}

	public enum ListMode
	{
		DIGITAL,
		FM
	}

	/// <summary>
	/// What the bulk-create dialog adds.
	/// </summary>
	public enum ContactMode
	{
		ContactList,
		Channel,
		RxGroup,
		DigitalContact,
		ContactListAlt,
		Digital,
		CallDMRAdd,
		Rx,
		Rf
	}

	/// <summary>
	/// The ucChType byte of a channel.
	/// </summary>
	public enum ChannelType
	{
		Digital,
		Analog,
		Clean
	}

	public enum ChannelKind
	{
		Fixed,
		Flex
	}

	public enum EncryptionType
	{
		Basic,
		Arc4,
		Aes
	}

	public enum ChannelListKind
	{
		FIXED_SCAN,
		FLEX_SCAN,
		ROAM_LIST,
		ScanMembers,
		FirstPriority,
		SecondPriority,
		TxChannel
	}
}
