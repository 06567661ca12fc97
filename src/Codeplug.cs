/*
 * Holds one device configuration in memory as a single object. It combines bookkeeping values
 * (title, description, read-only and modified flags, connection descriptor), single settings
 * records, and lists of repeated records. Each private field is read and replaced through a
 * getter/setter method pair with no checks. Setters store the reference they are given, so a list
 * returned by a getter is the live list, and adding to it changes this codeplug. The constructor
 * gives every collection an empty list, while the single settings records other than identity stay
 * at their type's default until a setter fills them.
 */
using System.Collections.Generic;
using TD930_Model;
using TD930DT_Model;

public sealed class Codeplug
{
	private string title;
	private string description;
	/// <summary>
	/// Only stored and returned here; no setter in this class consults it, so writes are not
	/// blocked when it is true.
	/// </summary>
	private bool isReadOnly;
	/// <summary>
	/// None of the setters raise this flag, so callers that change data must call SetModified(true)
	/// themselves if they want it tracked.
	/// </summary>
	private bool isModified;
	/// <summary>
	/// Stays at its default until SetConnectionState is called, because the constructor does not
	/// set it.
	/// </summary>
	private DeviceDescriptor connectionState;
	private Protocol_Model.DBT_PRODUCT_INFO productInfo;
	private Protocol_Model.DBT_IDENTITY_INFO identityInfo;
	private DBT_PROGRAM_KEY programKey;
	private DBT_GS globalSettings;
	private DBT_UI_PROMPT uiPrompt;
	private DBT_BUTTON buttonConfig;
	private DBT_MENU menuConfig;
	private DBT_GPS gpsConfig;
	private DBT_PATROL_UPDATE patrolUpdate;
	private DBT_VIRTUAL_CLUSTER virtualCluster;
	/// <summary>
	/// Declared as a concrete List rather than IList, unlike the other collections, so
	/// SetVoiceRecordings accepts only a List instance.
	/// </summary>
	private List<DBT_VOICE_RECORDING> voiceRecordings;
	private DBT_GPIO gpioConfig;
	private DBT_TELEMETRY telemetry;
	private DBT_UPEND upend;
	private PS_DBT_BLUETOOTH bluetooth;
	private DBT_WORK_ALONE workAlone;
	private IList<DBT_DALARM> digitalAlarms;
	private IList<DBT_AALARM> analogAlarms;
	private DBT_SCAN_BASIC scanBasic;
	private IList<DBT_SCAN> scanLists;
	private DBT_ROAM_BASIC roamBasic;
	private IList<DBT_ROAM> roamLists;
	private DBT_DMR_BASIC dmrBasic;
	private DBT_DMR_ENCRYPT_KEY dmrEncryptKey;
	private IList<DBT_DMR_ENCRYPT_KEY_T> dmrEncryptKeysT;
	private IList<DBT_DMR_ENCRYPT_KEY_T_ARC4> dmrArc4Keys;
	private IList<DBT_DMR_ENCRYPT_KEY_T_AES> dmrAesKeys;
	private IList<DcgRecord> dcgs;
	private IList<DBT_DCONTACT> digitalContacts;
	private IList<DBT_RX_GROUP_LIST> rxGroupLists;
	private IList<DBT_PRESET_SMS> presetSms;
	private IList<DBT_ZONE> zones;
	private IList<DBT_CHANNEL> channels;
	private DBT_PATROL_SYS patrolSys;
	private DBT_DevID_Lst deviceIdList;
	
	/// <summary>
	/// Public fields with no accessor pair, so outside code can reassign them directly, including
	/// to null. The constructor's empty lists are then lost.
	/// </summary>
	public IList<DBT_PCONTACT> PersonalContacts;
	public IList<DBT_SITE_INFO> SiteInfos;

	/// <summary>
	/// Starts from a blank codeplug. Title and description become empty strings and identity info
	/// gets a fresh record. Each list-typed member, including the two public fields, gets its own
	/// new empty list. List getters therefore return an empty, non-null list until a setter or
	/// direct assignment replaces it.
	/// </summary>
	public Codeplug()
	{
		SetTitle("");
		SetDescription("");
		// Identity info is the only single record created up front. Product info, global settings,
		// DMR basic and the other single records keep their type's default.
		SetIdentityInfo(new Protocol_Model.DBT_IDENTITY_INFO());
		SetPresetSms(new List<DBT_PRESET_SMS>());
		SetChannels(new List<DBT_CHANNEL>());
		SetDigitalAlarms(new List<DBT_DALARM>());
		SetAnalogAlarms(new List<DBT_AALARM>());
		SetScanLists(new List<DBT_SCAN>());
		SetRoamLists(new List<DBT_ROAM>());
		SetDmrEncryptKeysT(new List<DBT_DMR_ENCRYPT_KEY_T>());
		SetDmrArc4Keys(new List<DBT_DMR_ENCRYPT_KEY_T_ARC4>());
		SetDmrAesKeys(new List<DBT_DMR_ENCRYPT_KEY_T_AES>());
		SetDcgs(new List<DcgRecord>());
		SetDigitalContacts(new List<DBT_DCONTACT>());
		SetRxGroupLists(new List<DBT_RX_GROUP_LIST>());
		SetZones(new List<DBT_ZONE>());
		// Assigned directly rather than through a setter, because these two members are plain
		// public fields.
		PersonalContacts = new List<DBT_PCONTACT>();
		SiteInfos = new List<DBT_SITE_INFO>();
		SetVoiceRecordings(new List<DBT_VOICE_RECORDING>());
	}

	/// <summary>
	/// Each getter returns the stored reference and each setter overwrites it. None of them copy,
	/// validate, or reject null, so passing null makes the matching getter return null afterwards.
	/// </summary>
	public string Title() { return this.title; }
	public void SetTitle(string value) { this.title = value; }
	public string Description() { return this.description; }
	public void SetDescription(string value) { this.description = value; }
	public bool IsReadOnly() { return this.isReadOnly; }
	public void SetReadOnly(bool value) { this.isReadOnly = value; }
	public bool IsModified() { return this.isModified; }
	public void SetModified(bool value) { this.isModified = value; }
	public DeviceDescriptor ConnectionState() { return this.connectionState; }
	public void SetConnectionState(DeviceDescriptor value) { this.connectionState = value; }
	public Protocol_Model.DBT_PRODUCT_INFO ProductInfo() { return this.productInfo; }
	public void SetProductInfo(Protocol_Model.DBT_PRODUCT_INFO value) { this.productInfo = value; }
	public Protocol_Model.DBT_IDENTITY_INFO IdentityInfo() { return this.identityInfo; }
	public void SetIdentityInfo(Protocol_Model.DBT_IDENTITY_INFO value) { this.identityInfo = value; }
	public DBT_PROGRAM_KEY ProgramKey() { return this.programKey; }
	public void SetProgramKey(DBT_PROGRAM_KEY value) { this.programKey = value; }
	public DBT_GS GlobalSettings() { return this.globalSettings; }
	public void SetGlobalSettings(DBT_GS value) { this.globalSettings = value; }
	public DBT_UI_PROMPT UiPrompt() { return this.uiPrompt; }
	public void SetUiPrompt(DBT_UI_PROMPT value) { this.uiPrompt = value; }
	public DBT_BUTTON ButtonConfig() { return this.buttonConfig; }
	public void SetButtonConfig(DBT_BUTTON value) { this.buttonConfig = value; }
	public DBT_MENU MenuConfig() { return this.menuConfig; }
	public void SetMenuConfig(DBT_MENU value) { this.menuConfig = value; }
	public DBT_GPS GpsConfig() { return this.gpsConfig; }
	public void SetGpsConfig(DBT_GPS value) { this.gpsConfig = value; }
	public DBT_PATROL_UPDATE PatrolUpdate() { return this.patrolUpdate; }
	public void SetPatrolUpdate(DBT_PATROL_UPDATE value) { this.patrolUpdate = value; }
	public DBT_VIRTUAL_CLUSTER VirtualCluster() { return this.virtualCluster; }
	public void SetVirtualCluster(DBT_VIRTUAL_CLUSTER value) { this.virtualCluster = value; }
	/// <summary>
	/// Returns the concrete List, matching the field, so callers get List methods without a cast.
	/// </summary>
	public List<DBT_VOICE_RECORDING> VoiceRecordings() { return this.voiceRecordings; }
	public void SetVoiceRecordings(List<DBT_VOICE_RECORDING> value) { this.voiceRecordings = value; }
	public DBT_GPIO GpioConfig() { return this.gpioConfig; }
	public void SetGpioConfig(DBT_GPIO value) { this.gpioConfig = value; }
	public DBT_TELEMETRY Telemetry() { return this.telemetry; }
	public void SetTelemetry(DBT_TELEMETRY value) { this.telemetry = value; }
	public DBT_UPEND Upend() { return this.upend; }
	public void SetUpend(DBT_UPEND value) { this.upend = value; }
	public PS_DBT_BLUETOOTH Bluetooth() { return this.bluetooth; }
	public void SetBluetooth(PS_DBT_BLUETOOTH value) { this.bluetooth = value; }
	/// <summary>
	/// Forwards to SetBluetooth, so both names write the same field and a later call through either
	/// one replaces the other's value.
	/// </summary>
	public void SetPSDBTBluetooth(PS_DBT_BLUETOOTH value) { SetBluetooth(value); }
	public DBT_WORK_ALONE WorkAlone() { return this.workAlone; }
	public void SetWorkAlone(DBT_WORK_ALONE value) { this.workAlone = value; }
	/// <summary>
	/// Digital and analog alarms are kept in separate lists, and this class keeps no link between
	/// them.
	/// </summary>
	public IList<DBT_DALARM> DigitalAlarms() { return this.digitalAlarms; }
	public void SetDigitalAlarms(IList<DBT_DALARM> value) { this.digitalAlarms = value; }
	public IList<DBT_AALARM> AnalogAlarms() { return this.analogAlarms; }
	public void SetAnalogAlarms(IList<DBT_AALARM> value) { this.analogAlarms = value; }
	public DBT_SCAN_BASIC ScanBasic() { return this.scanBasic; }
	public void SetScanBasic(DBT_SCAN_BASIC value) { this.scanBasic = value; }
	public IList<DBT_SCAN> ScanLists() { return this.scanLists; }
	public void SetScanLists(IList<DBT_SCAN> value) { this.scanLists = value; }
	public DBT_ROAM_BASIC RoamBasic() { return this.roamBasic; }
	public void SetRoamBasic(DBT_ROAM_BASIC value) { this.roamBasic = value; }
	public IList<DBT_ROAM> RoamLists() { return this.roamLists; }
	public void SetRoamLists(IList<DBT_ROAM> value) { this.roamLists = value; }
	public DBT_DMR_BASIC DmrBasic() { return this.dmrBasic; }
	public void SetDmrBasic(DBT_DMR_BASIC value) { this.dmrBasic = value; }
	/// <summary>
	/// The single key record and the three key lists below are stored independently. Replacing one
	/// does not touch the others, and nothing here keeps them consistent.
	/// </summary>
	public DBT_DMR_ENCRYPT_KEY DmrEncryptKey() { return this.dmrEncryptKey; }
	public void SetDmrEncryptKey(DBT_DMR_ENCRYPT_KEY value) { this.dmrEncryptKey = value; }
	public IList<DBT_DMR_ENCRYPT_KEY_T> DmrEncryptKeysT() { return this.dmrEncryptKeysT; }
	public void SetDmrEncryptKeysT(IList<DBT_DMR_ENCRYPT_KEY_T> value) { this.dmrEncryptKeysT = value; }
	public IList<DBT_DMR_ENCRYPT_KEY_T_ARC4> DmrArc4Keys() { return this.dmrArc4Keys; }
	public void SetDmrArc4Keys(IList<DBT_DMR_ENCRYPT_KEY_T_ARC4> value) { this.dmrArc4Keys = value; }
	public IList<DBT_DMR_ENCRYPT_KEY_T_AES> DmrAesKeys() { return this.dmrAesKeys; }
	public void SetDmrAesKeys(IList<DBT_DMR_ENCRYPT_KEY_T_AES> value) { this.dmrAesKeys = value; }
	/// <summary>
	/// Holds DcgRecord items rather than a DBT_ type, and starts as an empty list like the others.
	/// </summary>
	public IList<DcgRecord> Dcgs() { return this.dcgs; }
	public void SetDcgs(IList<DcgRecord> value) { this.dcgs = value; }
	public IList<DBT_DCONTACT> DigitalContacts() { return this.digitalContacts; }
	public void SetDigitalContacts(IList<DBT_DCONTACT> value) { this.digitalContacts = value; }
	public IList<DBT_RX_GROUP_LIST> RxGroupLists() { return this.rxGroupLists; }
	public void SetRxGroupLists(IList<DBT_RX_GROUP_LIST> value) { this.rxGroupLists = value; }
	public IList<DBT_PRESET_SMS> PresetSms() { return this.presetSms; }
	public void SetPresetSms(IList<DBT_PRESET_SMS> value) { this.presetSms = value; }
	public IList<DBT_ZONE> Zones() { return this.zones; }
	public void SetZones(IList<DBT_ZONE> value) { this.zones = value; }
	/// <summary>
	/// Channels and zones are independent lists. This class does not check whether entries in one
	/// refer to entries in the other.
	/// </summary>
	public IList<DBT_CHANNEL> Channels() { return this.channels; }
	public void SetChannels(IList<DBT_CHANNEL> value) { this.channels = value; }
	public DBT_PATROL_SYS PatrolSys() { return this.patrolSys; }
	public void SetPatrolSys(DBT_PATROL_SYS value) { this.patrolSys = value; }
	/// <summary>
	/// Left at its type's default by the constructor, so the getter returns that default until this
	/// setter runs.
	/// </summary>
	public DBT_DevID_Lst DeviceIdList() { return this.deviceIdList; }
	public void SetDeviceIdList(DBT_DevID_Lst value) { this.deviceIdList = value; }
}
