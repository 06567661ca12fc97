/*
 * Turns raw byte blocks into typed record objects. Each decode method creates an empty record,
 * calls its ToModel on the bytes and returns null when ToModel reports false, or the record
 * otherwise. Device-type methods first resolve strDevType through
 * CodeplugBuilder.ResolveSpecialLabel and return null if it gives null. They then pass the
 * resolved text and isChinese on to ToModel. Records that carry raw name or number bytes have
 * readable strings filled from them after a successful parse, using the shared CodeplugBuilder
 * instance. No exceptions are caught here, so callers see both null results and any exception that
 * ToModel throws.
 */
using System.Windows.Forms;
using BFDX.Common;
using BFDX.IO;
using BFDX.TcpUdpCommunication;
using BFDX.Windows.Forms;
using TD930_Model;

public sealed class RecordDecoder
{
	/// <summary>
	/// Used only to convert fields after parsing (ASCII text, Unicode text, trimmed hex);
	/// ResolveSpecialLabel is static and is called on the type.
	/// </summary>
	private CodeplugBuilder protocol = new CodeplugBuilder();

	public RecordDecoder()
	{
	}

	/// <summary>
	/// Only on success is DeviceCode filled, by decoding the raw ucnDeviceInfo bytes as ASCII, so a
	/// null return never carries a partly filled code.
	/// </summary>
	public Protocol_Model.DBT_PRODUCT_INFO DecodeProductInfo(byte[] data)
	{
		Protocol_Model.DBT_PRODUCT_INFO dBT_PRODUCT_INFO = new Protocol_Model.DBT_PRODUCT_INFO(null, 0, 0);
		bool flag = !dBT_PRODUCT_INFO.ToModel(data);
		Protocol_Model.DBT_PRODUCT_INFO result;
		if (flag)
		{
			result = null;
		}
		else
		{
			dBT_PRODUCT_INFO.DeviceCode = this.protocol.DecodeAsciiText(dBT_PRODUCT_INFO.ucnDeviceInfo);
			result = dBT_PRODUCT_INFO;
		}
		return result;
	}

	/// <summary>
	/// Plain parse with no derived fields.
	/// </summary>
	public Protocol_Model.DBT_IDENTITY_INFO DecodeIdentityInfo(byte[] data)
	{
		Protocol_Model.DBT_IDENTITY_INFO dBT_IDENTITY_INFO = new Protocol_Model.DBT_IDENTITY_INFO();
		bool flag = !dBT_IDENTITY_INFO.ToModel(data);
		Protocol_Model.DBT_IDENTITY_INFO result;
		if (flag)
		{
			result = null;
		}
		else
		{
			result = dBT_IDENTITY_INFO;
		}
		return result;
	}

	/// <summary>
	/// An unresolved device type returns null before the data is looked at; otherwise the resolved
	/// text, isChinese and the data go to ToModel in that order.
	/// </summary>
	public DBT_GS DecodeGs(byte[] data, string strDevType, byte isChinese)
	{
		string asciistring = CodeplugBuilder.ResolveSpecialLabel(strDevType);
		bool flag = asciistring == null;
		DBT_GS result;
		if (flag)
		{
			result = null;
		}
		else
		{
			DBT_GS dBT_GS = new DBT_GS(null, 0);
			bool flag2 = !dBT_GS.ToModel(asciistring, isChinese, data);
			if (flag2)
			{
				result = null;
			}
			else
			{
				result = dBT_GS;
			}
		}
		return result;
	}

	/// <summary>
	/// Same device-type flow as DecodeGs, for the UI prompt record.
	/// </summary>
	public DBT_UI_PROMPT DecodeUiPrompt(byte[] data, string strDevType, byte isChinese)
	{
		string asciistring = CodeplugBuilder.ResolveSpecialLabel(strDevType);
		bool flag = asciistring == null;
		DBT_UI_PROMPT result;
		if (flag)
		{
			result = null;
		}
		else
		{
			DBT_UI_PROMPT dBT_UI_PROMPT = new DBT_UI_PROMPT();
			bool flag2 = !dBT_UI_PROMPT.ToModel(asciistring, isChinese, data);
			if (flag2)
			{
				result = null;
			}
			else
			{
				result = dBT_UI_PROMPT;
			}
		}
		return result;
	}

	/// <summary>
	/// Plain parse; the device type plays no part here.
	/// </summary>
	public DBT_BUTTON DecodeButton(byte[] data)
	{
		DBT_BUTTON dBT_BUTTON = new DBT_BUTTON();
		bool flag = !dBT_BUTTON.ToModel(data);
		DBT_BUTTON result;
		if (flag)
		{
			result = null;
		}
		else
		{
			result = dBT_BUTTON;
		}
		return result;
	}

	/// <summary>
	/// Same device-type flow as DecodeGs, for the menu record.
	/// </summary>
	public DBT_MENU DecodeMenu(byte[] data, string strDevType, byte isChinese)
	{
		string asciistring = CodeplugBuilder.ResolveSpecialLabel(strDevType);
		bool flag = asciistring == null;
		DBT_MENU result;
		if (flag)
		{
			result = null;
		}
		else
		{
			DBT_MENU dBT_MENU = new DBT_MENU();
			bool flag2 = !dBT_MENU.ToModel(asciistring, isChinese, data);
			if (flag2)
			{
				result = null;
			}
			else
			{
				result = dBT_MENU;
			}
		}
		return result;
	}

	/// <summary>
	/// Same device-type flow as DecodeGs, for the GPS record.
	/// </summary>
	public DBT_GPS DecodeGps(byte[] data, string strDevType, byte isChinese)
	{
		string asciistring = CodeplugBuilder.ResolveSpecialLabel(strDevType);
		bool flag = asciistring == null;
		DBT_GPS result;
		if (flag)
		{
			result = null;
		}
		else
		{
			DBT_GPS dBT_GPS = new DBT_GPS();
			bool flag2 = !dBT_GPS.ToModel(asciistring, isChinese, data);
			if (flag2)
			{
				result = null;
			}
			else
			{
				result = dBT_GPS;
			}
		}
		return result;
	}

	/// <summary>
	/// Plain parse with no derived fields.
	/// </summary>
	public DBT_PATROL_UPDATE DecodePatrolUpdate(byte[] data)
	{
		DBT_PATROL_UPDATE dBT_PATROL_UPDATE = new DBT_PATROL_UPDATE();
		bool flag = !dBT_PATROL_UPDATE.ToModel(data);
		DBT_PATROL_UPDATE result;
		if (flag)
		{
			result = null;
		}
		else
		{
			result = dBT_PATROL_UPDATE;
		}
		return result;
	}

	/// <summary>
	/// Plain parse with no derived fields.
	/// </summary>
	public DBT_GPIO DecodeGpio(byte[] data)
	{
		DBT_GPIO dBT_GPIO = new DBT_GPIO();
		bool flag = !dBT_GPIO.ToModel(data);
		DBT_GPIO result;
		if (flag)
		{
			result = null;
		}
		else
		{
			result = dBT_GPIO;
		}
		return result;
	}

	/// <summary>
	/// Plain parse with no derived fields.
	/// </summary>
	public DBT_TELEMETRY DecodeTelemetry(byte[] data)
	{
		DBT_TELEMETRY dBT_TELEMETRY = new DBT_TELEMETRY();
		bool flag = !dBT_TELEMETRY.ToModel(data);
		DBT_TELEMETRY result;
		if (flag)
		{
			result = null;
		}
		else
		{
			result = dBT_TELEMETRY;
		}
		return result;
	}

	/// <summary>
	/// Plain parse with no derived fields.
	/// </summary>
	public DBT_UPEND DecodeUpend(byte[] data)
	{
		DBT_UPEND dBT_UPEND = new DBT_UPEND();
		bool flag = !dBT_UPEND.ToModel(data);
		DBT_UPEND result;
		if (flag)
		{
			result = null;
		}
		else
		{
			result = dBT_UPEND;
		}
		return result;
	}

	/// <summary>
	/// The record type comes from the TD930DT_Model namespace, unlike the other records here, but
	/// the parse-or-null flow is the same.
	/// </summary>
	public TD930DT_Model.PS_DBT_BLUETOOTH DecodeBluetooth(byte[] data)
	{
		TD930DT_Model.PS_DBT_BLUETOOTH pS_DBT_BLUETOOTH = new TD930DT_Model.PS_DBT_BLUETOOTH();
		bool flag = !pS_DBT_BLUETOOTH.ToModel(data);
		TD930DT_Model.PS_DBT_BLUETOOTH result;
		if (flag)
		{
			result = null;
		}
		else
		{
			result = pS_DBT_BLUETOOTH;
		}
		return result;
	}

	/// <summary>
	/// Plain parse with no derived fields.
	/// </summary>
	public DBT_VOICE_RECORDING DecodeVoiceRecording(byte[] data)
	{
		DBT_VOICE_RECORDING dBT_VOICE_RECORDING = new DBT_VOICE_RECORDING();
		bool flag = !dBT_VOICE_RECORDING.ToModel(data);
		DBT_VOICE_RECORDING result;
		if (flag)
		{
			result = null;
		}
		else
		{
			result = dBT_VOICE_RECORDING;
		}
		return result;
	}

	/// <summary>
	/// Plain parse with no derived fields.
	/// </summary>
	public DBT_WORK_ALONE DecodeWorkAlone(byte[] data)
	{
		DBT_WORK_ALONE dBT_WORK_ALONE = new DBT_WORK_ALONE();
		bool flag = !dBT_WORK_ALONE.ToModel(data);
		DBT_WORK_ALONE result;
		if (flag)
		{
			result = null;
		}
		else
		{
			result = dBT_WORK_ALONE;
		}
		return result;
	}

	/// <summary>
	/// After a successful parse, strName is decoded from the raw ucnName bytes as Unicode; on
	/// failure no name is decoded.
	/// </summary>
	public DBT_DALARM DecodeDAlarm(byte[] data)
	{
		DBT_DALARM dBT_DALARM = new DBT_DALARM(null, 0, false);
		bool flag = !dBT_DALARM.ToModel(data);
		DBT_DALARM result;
		if (flag)
		{
			result = null;
		}
		else
		{
			dBT_DALARM.strName = this.protocol.DecodeUnicodeText(dBT_DALARM.ucnName);
			result = dBT_DALARM;
		}
		return result;
	}

	/// <summary>
	/// Same as DecodeDAlarm: strName is filled from ucnName only after ToModel succeeds.
	/// </summary>
	public DBT_AALARM DecodeAAlarm(byte[] data)
	{
		DBT_AALARM dBT_AALARM = new DBT_AALARM(null, 0);
		bool flag = !dBT_AALARM.ToModel(data);
		DBT_AALARM result;
		if (flag)
		{
			result = null;
		}
		else
		{
			dBT_AALARM.strName = this.protocol.DecodeUnicodeText(dBT_AALARM.ucnName);
			result = dBT_AALARM;
		}
		return result;
	}

	/// <summary>
	/// Plain parse; unlike DecodeScan, this record gets no name decoding.
	/// </summary>
	public DBT_SCAN_BASIC DecodeScanBasic(byte[] data)
	{
		DBT_SCAN_BASIC dBT_SCAN_BASIC = new DBT_SCAN_BASIC();
		bool flag = !dBT_SCAN_BASIC.ToModel(data);
		DBT_SCAN_BASIC result;
		if (flag)
		{
			result = null;
		}
		else
		{
			result = dBT_SCAN_BASIC;
		}
		return result;
	}

	/// <summary>
	/// strName is filled from ucnName as Unicode after a successful parse.
	/// </summary>
	public DBT_SCAN DecodeScan(byte[] data)
	{
		DBT_SCAN dBT_SCAN = new DBT_SCAN(null, 0);
		bool flag = !dBT_SCAN.ToModel(data);
		DBT_SCAN result;
		if (flag)
		{
			result = null;
		}
		else
		{
			dBT_SCAN.strName = this.protocol.DecodeUnicodeText(dBT_SCAN.ucnName);
			result = dBT_SCAN;
		}
		return result;
	}

	/// <summary>
	/// Plain parse; unlike DecodeRoam, this record gets no name decoding.
	/// </summary>
	public DBT_ROAM_BASIC DecodeRoamBasic(byte[] data)
	{
		DBT_ROAM_BASIC dBT_ROAM_BASIC = new DBT_ROAM_BASIC();
		bool flag = !dBT_ROAM_BASIC.ToModel(data);
		DBT_ROAM_BASIC result;
		if (flag)
		{
			result = null;
		}
		else
		{
			result = dBT_ROAM_BASIC;
		}
		return result;
	}

	/// <summary>
	/// strName is filled from ucnName as Unicode after a successful parse.
	/// </summary>
	public DBT_ROAM DecodeRoam(byte[] data)
	{
		DBT_ROAM dBT_ROAM = new DBT_ROAM(null, 0);
		bool flag = !dBT_ROAM.ToModel(data);
		DBT_ROAM result;
		if (flag)
		{
			result = null;
		}
		else
		{
			dBT_ROAM.strName = this.protocol.DecodeUnicodeText(dBT_ROAM.ucnName);
			result = dBT_ROAM;
		}
		return result;
	}

	/// <summary>
	/// Plain parse with no derived fields.
	/// </summary>
	public DBT_DMR_BASIC DecodeDmrBasic(byte[] data)
	{
		DBT_DMR_BASIC dBT_DMR_BASIC = new DBT_DMR_BASIC(null);
		bool flag = !dBT_DMR_BASIC.ToModel(data);
		DBT_DMR_BASIC result;
		if (flag)
		{
			result = null;
		}
		else
		{
			result = dBT_DMR_BASIC;
		}
		return result;
	}

	/// <summary>
	/// Plain parse with no derived fields.
	/// </summary>
	public DBT_DMR_ENCRYPT_KEY DecodeDmrEncryptKey(byte[] data)
	{
		DBT_DMR_ENCRYPT_KEY dBT_DMR_ENCRYPT_KEY = new DBT_DMR_ENCRYPT_KEY();
		bool flag = !dBT_DMR_ENCRYPT_KEY.ToModel(data);
		DBT_DMR_ENCRYPT_KEY result;
		if (flag)
		{
			result = null;
		}
		else
		{
			result = dBT_DMR_ENCRYPT_KEY;
		}
		return result;
	}

	/// <summary>
	/// ToModel takes protocolType before the data, so how the bytes are read also depends on that
	/// value, not on the data alone.
	/// </summary>
	public DBT_DMR_ENCRYPT_KEY_T DecodeDmrEncryptKeyT(byte[] data, byte protocolType)
	{
		DBT_DMR_ENCRYPT_KEY_T dBT_DMR_ENCRYPT_KEY_T = new DBT_DMR_ENCRYPT_KEY_T(0, null, null, 254);
		bool flag = !dBT_DMR_ENCRYPT_KEY_T.ToModel(protocolType, data);
		DBT_DMR_ENCRYPT_KEY_T result;
		if (flag)
		{
			result = null;
		}
		else
		{
			result = dBT_DMR_ENCRYPT_KEY_T;
		}
		return result;
	}

	/// <summary>
	/// Same protocolType-first flow as DecodeDmrEncryptKeyT, for the ARC4 key record.
	/// </summary>
	public DBT_DMR_ENCRYPT_KEY_T_ARC4 DecodeArc4Key(byte[] data, byte protocolType)
	{
		DBT_DMR_ENCRYPT_KEY_T_ARC4 dBT_DMR_ENCRYPT_KEY_T_ARC = new DBT_DMR_ENCRYPT_KEY_T_ARC4(0, 0, null, null);
		bool flag = !dBT_DMR_ENCRYPT_KEY_T_ARC.ToModel(protocolType, data);
		DBT_DMR_ENCRYPT_KEY_T_ARC4 result;
		if (flag)
		{
			result = null;
		}
		else
		{
			result = dBT_DMR_ENCRYPT_KEY_T_ARC;
		}
		return result;
	}

	/// <summary>
	/// Same protocolType-first flow as DecodeDmrEncryptKeyT, for the AES key record.
	/// </summary>
	public DBT_DMR_ENCRYPT_KEY_T_AES DecodeAesKey(byte[] data, byte protocolType)
	{
		DBT_DMR_ENCRYPT_KEY_T_AES dBT_DMR_ENCRYPT_KEY_T_AES = new DBT_DMR_ENCRYPT_KEY_T_AES(0, 0, null, null);
		bool flag = !dBT_DMR_ENCRYPT_KEY_T_AES.ToModel(protocolType, data);
		DBT_DMR_ENCRYPT_KEY_T_AES result;
		if (flag)
		{
			result = null;
		}
		else
		{
			result = dBT_DMR_ENCRYPT_KEY_T_AES;
		}
		return result;
	}

	/// <summary>
	/// strName is filled from ucnName as Unicode after a successful parse.
	/// </summary>
	public DcgRecord DecodeDcg(byte[] data)
	{
		DcgRecord dBT_DCG = new DcgRecord(0, null);
		bool flag = !dBT_DCG.ToModel(data);
		DcgRecord result;
		if (flag)
		{
			result = null;
		}
		else
		{
			dBT_DCG.strName = this.protocol.DecodeUnicodeText(dBT_DCG.ucnName);
			result = dBT_DCG;
		}
		return result;
	}

	/// <summary>
	/// Combines both extra steps: the device type must resolve and ToModel must succeed before
	/// strName is decoded from ucnName.
	/// </summary>
	public DBT_DCONTACT DecodeDContact(byte[] data, string strDevType, byte isChinese)
	{
		string asciistring = CodeplugBuilder.ResolveSpecialLabel(strDevType);
		bool flag = asciistring == null;
		DBT_DCONTACT result;
		if (flag)
		{
			result = null;
		}
		else
		{
			DBT_DCONTACT dBT_DCONTACT = new DBT_DCONTACT(0, 0u, null);
			bool flag2 = !dBT_DCONTACT.ToModel(asciistring, isChinese, data);
			if (flag2)
			{
				result = null;
			}
			else
			{
				dBT_DCONTACT.strName = this.protocol.DecodeUnicodeText(dBT_DCONTACT.ucnName);
				result = dBT_DCONTACT;
			}
		}
		return result;
	}

	/// <summary>
	/// Same as DecodeDContact: the device type is resolved, the data parsed, then the name decoded
	/// from ucnName as Unicode.
	/// </summary>
	public DBT_RX_GROUP_LIST DecodeRxGroupList(byte[] data, string strDevType, byte isChinese)
	{
		string asciistring = CodeplugBuilder.ResolveSpecialLabel(strDevType);
		bool flag = asciistring == null;
		DBT_RX_GROUP_LIST result;
		if (flag)
		{
			result = null;
		}
		else
		{
			DBT_RX_GROUP_LIST dBT_RX_GROUP_LIST = new DBT_RX_GROUP_LIST(0, null);
			bool flag2 = !dBT_RX_GROUP_LIST.ToModel(asciistring, isChinese, data);
			if (flag2)
			{
				result = null;
			}
			else
			{
				dBT_RX_GROUP_LIST.strName = this.protocol.DecodeUnicodeText(dBT_RX_GROUP_LIST.ucnName);
				result = dBT_RX_GROUP_LIST;
			}
		}
		return result;
	}

	/// <summary>
	/// Plain parse; no text fields are converted here.
	/// </summary>
	public DBT_PRESET_SMS DecodePresetSms(byte[] data)
	{
		DBT_PRESET_SMS dBT_PRESET_SMS = new DBT_PRESET_SMS();
		bool flag = !dBT_PRESET_SMS.ToModel(data);
		DBT_PRESET_SMS result;
		if (flag)
		{
			result = null;
		}
		else
		{
			result = dBT_PRESET_SMS;
		}
		return result;
	}

	/// <summary>
	/// analogAndDMR is passed on to ToModel as its fourth argument; the name comes from ucnZoneName
	/// rather than ucnName.
	/// </summary>
	public DBT_ZONE DecodeZone(byte[] data, string strDevType, byte isChinese, bool analogAndDMR)
	{
		string asciistring = CodeplugBuilder.ResolveSpecialLabel(strDevType);
		bool flag = asciistring == null;
		DBT_ZONE result;
		if (flag)
		{
			result = null;
		}
		else
		{
			DBT_ZONE dBT_ZONE = new DBT_ZONE(0, null);
			bool flag2 = !dBT_ZONE.ToModel(asciistring, isChinese, data, analogAndDMR);
			if (flag2)
			{
				result = null;
			}
			else
			{
				dBT_ZONE.strName = this.protocol.DecodeUnicodeText(dBT_ZONE.ucnZoneName);
				result = dBT_ZONE;
			}
		}
		return result;
	}

	/// <summary>
	/// Same flow as DecodeZone; the name is decoded from ucnChName.
	/// </summary>
	public DBT_CHANNEL DecodeChannel(byte[] data, string strDevType, byte isChinese, bool analogAndDMR)
	{
		string asciistring = CodeplugBuilder.ResolveSpecialLabel(strDevType);
		bool flag = asciistring == null;
		DBT_CHANNEL result;
		if (flag)
		{
			result = null;
		}
		else
		{
			DBT_CHANNEL dBT_CHANNEL = new DBT_CHANNEL(0, 0, 0u, 0u, null);
			bool flag2 = !dBT_CHANNEL.ToModel(asciistring, isChinese, data, analogAndDMR);
			if (flag2)
			{
				result = null;
			}
			else
			{
				dBT_CHANNEL.strName = this.protocol.DecodeUnicodeText(dBT_CHANNEL.ucnChName);
				result = dBT_CHANNEL;
			}
		}
		return result;
	}

	/// <summary>
	/// Plain parse of the analog part of a channel, returning null on failure.
	/// </summary>
	private DBT_CHANNEL_ANALOG ToModel_DBT_CHANNEL_ANALOG(byte[] data)
	{
		DBT_CHANNEL_ANALOG dBT_CHANNEL_ANALOG = new DBT_CHANNEL_ANALOG();
		bool flag = !dBT_CHANNEL_ANALOG.ToModel(data);
		DBT_CHANNEL_ANALOG result;
		if (flag)
		{
			result = null;
		}
		else
		{
			result = dBT_CHANNEL_ANALOG;
		}
		return result;
	}

	/// <summary>
	/// The constructor and the fourth ToModel argument always get false here, whatever the caller
	/// wants, unlike DecodeChannel, which passes analogAndDMR on.
	/// </summary>
	private DBT_CHANNEL_DIGITAL ToModel_DBT_CHANNEL_DIGITAL(byte[] data, string strDevType, byte isChinese)
	{
		string asciistring = CodeplugBuilder.ResolveSpecialLabel(strDevType);
		bool flag = asciistring == null;
		DBT_CHANNEL_DIGITAL result;
		if (flag)
		{
			result = null;
		}
		else
		{
			DBT_CHANNEL_DIGITAL dBT_CHANNEL_DIGITAL = new DBT_CHANNEL_DIGITAL(false);
			bool flag2 = !dBT_CHANNEL_DIGITAL.ToModel(asciistring, isChinese, data, false);
			if (flag2)
			{
				result = null;
			}
			else
			{
				result = dBT_CHANNEL_DIGITAL;
			}
		}
		return result;
	}

	/// <summary>
	/// Plain parse with no derived fields.
	/// </summary>
	public DBT_PATROL_SYS DecodePatrolSys(byte[] data)
	{
		DBT_PATROL_SYS dBT_PATROL_SYS = new DBT_PATROL_SYS();
		bool flag = !dBT_PATROL_SYS.ToModel(data);
		DBT_PATROL_SYS result;
		if (flag)
		{
			result = null;
		}
		else
		{
			result = dBT_PATROL_SYS;
		}
		return result;
	}

	/// <summary>
	/// Plain parse with no derived fields.
	/// </summary>
	public DBT_VIRTUAL_CLUSTER DecodeVirtualCluster(byte[] data)
	{
		DBT_VIRTUAL_CLUSTER dBT_VIRTUAL_CLUSTER = new DBT_VIRTUAL_CLUSTER();
		bool flag = !dBT_VIRTUAL_CLUSTER.ToModel(data);
		DBT_VIRTUAL_CLUSTER result;
		if (flag)
		{
			result = null;
		}
		else
		{
			result = dBT_VIRTUAL_CLUSTER;
		}
		return result;
	}

	/// <summary>
	/// Two fields are derived after parsing: strPhoneNum as trimmed hex text of ucnPhoneID, and
	/// strName as Unicode text of ucnName.
	/// </summary>
	public DBT_PCONTACT DecodePContact(byte[] data)
	{
		DBT_PCONTACT dBT_PCONTACT = new DBT_PCONTACT();
		bool flag = !dBT_PCONTACT.ToModel(data);
		DBT_PCONTACT result;
		if (flag)
		{
			result = null;
		}
		else
		{
			dBT_PCONTACT.strPhoneNum = this.protocol.BytesToHexTrimmed(dBT_PCONTACT.ucnPhoneID);
			dBT_PCONTACT.strName = this.protocol.DecodeUnicodeText(dBT_PCONTACT.ucnName);
			result = dBT_PCONTACT;
		}
		return result;
	}

	/// <summary>
	/// Plain parse with no derived fields.
	/// </summary>
	public DBT_SITE_INFO DecodeSiteInfo(byte[] data)
	{
		DBT_SITE_INFO dBT_SITE_INFO = new DBT_SITE_INFO();
		bool flag = !dBT_SITE_INFO.ToModel(data);
		DBT_SITE_INFO result;
		if (flag)
		{
			result = null;
		}
		else
		{
			result = dBT_SITE_INFO;
		}
		return result;
	}

	/// <summary>
	/// Plain parse with no derived fields; a failed parse returns null like every other method
	/// here.
	/// </summary>
	public DBT_DevID_Lst DecodeDevIdList(byte[] data)
	{
		DBT_DevID_Lst dBT_DevID_Lst = new DBT_DevID_Lst();
		bool flag = !dBT_DevID_Lst.ToModel(data);
		DBT_DevID_Lst result;
		if (flag)
		{
			result = null;
		}
		else
		{
			result = dBT_DevID_Lst;
		}
		return result;
	}
}
