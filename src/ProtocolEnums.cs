/// <summary>
/// Codes of the programming protocol. The numbers go out on the wire, so they must not change;
/// where two names are given one value, both spellings are in use for the same thing.
/// </summary>
public sealed class ProtocolEnums
{
	/// <summary>
	/// Command byte of a frame. The radio answers DEVICE_OPER, SIGNATURE_VERIFY, DB_OPER, READ_FILE,
	/// READ_FILE_BLOCK and RF_OPER_DT with the command code plus 0x80 (0x81 being the common reply,
	/// also used for the other commands).
	/// </summary>
	public enum CommandCode
	{
		DEVICE_OPER = 0x01,
		SIGNATURE_VERIFY = 0x02,
		DB_OPER = 0x03,
		READ_FILE = 0x04,
		READ_FILE_BLOCK = 0x05,
		RF_OPER_DT = 0x06,
		RUN_STATE = 0x07,
		RESET_RUNTIME_PARA = 0x08,
		DEVICE_REBOOT = 0x09,
		WRITE_FILE = 0x0A,
		WRITE_FILE_BLOCK = 0x0B,
		SAVE_RF_DATA = 0x0C,
		RF_TX_CONTROL = 0x0D,
		CHANNEL_TABLE = 0x0E
	}

	/// <summary>
	/// First byte of a DEVICE_OPER payload.
	/// </summary>
	public enum DeviceCommand
	{
		EXIT = 0x00,
		Acknowledge = EXIT,
		ENTER_READ = 0x01,
		EnterProgramMode = ENTER_READ,
		Read = ENTER_READ,
		ENTER_WRITE = 0x02,
		EnterWriteMode = ENTER_WRITE,
		Write = ENTER_WRITE,
		ENTER_RF_READ = 0x03,
		ENTER_RF_WRITE = 0x04,
		ENTER_UPGRADE = 0x05,
		ENTER_READ_FILE = 0x06,
		EnterTuning = 0x07,
		EnterRfTuning = EnterTuning,
		EnterTuneMode = EnterTuning,
		LeaveTuning = 0x08,
		ExitRfTuning = LeaveTuning,
		ExitTuneMode = LeaveTuning,
		Authenticate = 0x09,
		Reboot = 0x0A,
		Restart = Reboot
	}

	/// <summary>
	/// Table id of a DB_OPER request; the first four match ProgrammingIds.DbIdentifier.
	/// </summary>
	public enum DbTableKind
	{
		PRODUCT_INFO = 0x01,
		IDENTITY_INFO = 0x02,
		FirmwarePassword = 0x03,
		ConfigPassword = 0x04,
		IND_DB_ID_POINT_STORE = 0x60,
		IND_DB_ID_POINT_COMPASS = 0x61,
		IND_DB_ID_POINT_DISTANCE = 0x62,
		IND_DB_ID_POINT_GPS = 0x63
	}

	/// <summary>
	/// Operation byte of a DB_OPER request, numbered as ProgrammingIds.OperationKind.
	/// </summary>
	public enum DbOperation
	{
	}

	public enum ConnectionMode
	{
		None,
		USB,
		Usb = USB,
		UDP,
		TCP
	}

	public enum DeviceModel
	{
		DP3830,
		B204
	}
}
