public sealed partial class ProgrammingIds
{
		/// <summary>
		/// Explicit values keep each ID's number fixed even if the members are reordered.
		/// </summary>
		public enum DbIdentifier
	{
		CPS_DB_ID_NONE = 0,
		CPS_DB_ID_PI = 1,
		CPS_DB_ID_II = 2,
		CPS_DB_ID_R_PK = 3,
		CPS_DB_ID_W_PK = 4,
		CPS_DB_ID_GS = 5,
		CPS_DB_ID_UI = 6,
		CPS_DB_ID_BS = 7,
		CPS_DB_ID_MENU = 8,
		CPS_DB_ID_GPS = 9,
		/// <summary>
		/// 0xA, 0x2C and 0x2D carry other names than in ChannelProgrammingIds.ChannelDbId, which
		/// uses PS, TEL and VC for those numbers.
		/// </summary>
		CPS_DB_ID_KW = 0xA,
		CPS_DB_ID_RS = 0xB,
		CPS_DB_ID_GPIO = 0xC,
		CPS_DB_ID_RC = 0xD,
		CPS_DB_ID_PD = 0xE,
		CPS_DB_ID_LW = 0xF,
		CPS_DB_ID_DAL = 0x10,
		CPS_DB_ID_AAL = 0x11,
		CPS_DB_ID_SCAN = 0x12,
		CPS_DB_ID_SL = 0x13,
		CPS_DB_ID_ROAM = 0x14,
		CPS_DB_ID_RL = 0x15,
		CPS_DB_ID_DB = 0x16,
		CPS_DB_ID_DE = 0x17,
		CPS_DB_ID_DEL = 0x18,
		CPS_DB_ID_DEL_ARC4 = 0x19,
		CPS_DB_ID_DEL_AES = 0x1A,
		CPS_DB_ID_CG = 0x1B,
		CPS_DB_ID_CL = 0x1C,
		CPS_DB_ID_RXGL = 0x1D,
		CPS_DB_ID_PML = 0x1E,
		CPS_DB_ID_TTS = 0x1F,
		CPS_DB_ID_TTCL = 0x20,
		CPS_DB_ID_TTF = 0x21,
		CPS_DB_ID_FTSS = 0x22,
		CPS_DB_ID_FTCS = 0x23,
		CPS_DB_ID_FTCM = 0x24,
		CPS_DB_ID_FTDD = 0x25,
		CPS_DB_ID_FTAA = 0x26,
		CPS_DB_ID_FTS = 0x27,
		CPS_DB_ID_FTCL = 0x28,
		CPS_DB_ID_FTF = 0x29,
		CPS_DB_ID_ZL = 0x2A,
		CPS_DB_ID_CHL = 0x2B,
		CPS_DB_ID_BLUETOOTH = 0x2C,
		CPS_DB_ID_DEVIDLST = 0x2D,
		/// <summary>
		/// 0x2E and 0x2F are unused here, so the IDs jump from 0x2D to 0x30.
		/// </summary>
		AT_FREQ_ACC = 0x30,
		AT_POWER_L = 0x31,
		AT_POWER_H = 0x32,
		AT_BAL_L = 0x33,
		AT_BAL_H = 0x34,
		DT_4FSK_FO = 0x35,
		AT_MODU_LIMIT = 0x36,
		AT_CTCSS_FO = 0x37,
		AT_CDCSS_FO = 0x38,
		AR_RCV_BP = 0x39,
		AR_SQL_ON_D = 0x3A,
		AR_SQL_ON_S = 0x3B,
		AR_SQL_OFF_D = 0x3C,
		AR_SQL_OFF_S = 0x3D,
		AR_RSSI_SAMP = 0x3E,
		AR_MAX_VOL = 0x3F,
		CPS_DB_ID_AT_SUBT_LIMIT = 0x40,
		CPS_DB_ID_DT_INT_MIC_G = 0x41,
		CPS_DB_ID_DT_EXT_MIC_G = 0x42,
		CPS_DB_ID_DT_DUP_MIC_G = 0x43,
		CPS_DB_ID_AT_INT_MIC_G = 0x44,
		CPS_DB_ID_AT_EXT_MIC_G = 0x45,
		CPS_DB_ID_AT_VOX_THRE = 0x46,
		CPS_DB_ID_DR_INT_VOL_G = 0x47,
		CPS_DB_ID_DR_EXT_VOL_G = 0x48,
		CPS_DB_ID_DR_DUP_VOL_G = 0x49,
		CPS_DB_ID_AR_INT_VOL_G = 0x4A,
		CPS_DB_ID_AR_EXT_VOL_G = 0x4B,
		/// <summary>
		/// The PLL and Bluetooth entries extend the IDs to 0x51, past 0x4B, where ChannelDbId ends.
		/// </summary>
		PLL_TX_R = 0x4C,
		PLL_TX_CPG = 0x4D,
		PLL_RX_R = 0x4E,
		PLL_RX_CPG = 0x4F,
		BluetoothMIC = 0x50,
		BluetoothVolume = 0x51,
		/// <summary>
		/// Exclusive upper bound on record IDs; the gap at 0x2E and 0x2F makes it larger than the
		/// number of named records.
		/// </summary>
		CPS_DB_ID_NUM = 0x52,
		/// <summary>
		/// Bounds of the RF panel groups that RfTransmitPanel compares against; they lie past the
		/// record IDs and name no record.
		/// </summary>
		AT_SSB = 0x53,
		AT_AM = 0x54,
		PDT_PAON = 0x55,
		DMR_48_PA = 0x56,
		THREELINE_METHOD = 0x57
	}

	/// <summary>
	/// Same members and implicit values 0 to 6 as ChannelOperation, but a separate type, so moving
	/// between them needs an explicit cast.
	/// </summary>
	public enum OperationKind
	{
		O_NONE,
		O_INSERT,
		O_DELETE,
		O_UPDATE,
		O_SELECT,
		O_CLEAR,
		O_GET_COUNT
	}
}
