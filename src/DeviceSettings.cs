/*
 * Holds one device's whole settings image as separate records and record lists, grouped by the
 * PS_, NS_ and CS_ prefixes of their model types, plus two strings and two flags. Callers read a
 * part, edit it or its list in place, or replace it. There are three ways to replace a part: the
 * property, one of the alias methods in the last region of the class, or an extension method in
 * DeviceSettingsCalls. All three end in the same backing field, so no route keeps state of its own
 * and the last assignment by any route wins. Nothing is validated here. The only guaranteed
 * starting state is what the constructor sets up.
 */
using System.Collections.Generic;

using Protocol_Model;
using TD930_Model;
using TD930DT_Model;


/// <summary>
/// Pure container: every member reads or assigns one backing field, with no checks, events or
/// copying of lists. The constructor is the only place that creates values.
/// </summary>
public sealed class DeviceSettings
{
    #region 成员变量
    
    /// <summary>
    /// Backs Label, not a property named after it; likewise writeVFN backs Remark.
    /// </summary>
    string readVFN; 
    string writeVFN;

    /// <summary>
    /// Backs IsReady, and writeVFlag backs IsBusy. Nothing in this class reads or sets either flag
    /// except those two properties, so their meaning is up to the callers.
    /// </summary>
    bool readVFlag; 
    bool writeVFlag;

    /// <summary>
    /// Backs Transport. It is never assigned by the constructor, so it stays at its default until a
    /// caller sets it.
    /// </summary>
    DeviceDescriptor protocolVer;
    DBT_PRODUCT_INFO product;
    /// <summary>
    /// The one single-record field the constructor fills, so ClusterInfo is usable on a new
    /// instance without a set call first.
    /// </summary>
    DBT_CLUSTER_INFO taskCluster;
    
    /// <summary>
    /// Backs ProgramKey. Unlike most parts, it has no method form in DeviceSettingsCalls and no
    /// alias, so the property is its only access path.
    /// </summary>
    DBT_PROGRAM_KEY pkey;

    /// <summary>
    /// Single PS_ records. None is created by the constructor, so each reads as its type's default
    /// until assigned.
    /// </summary>
    PS_DBT_GS       smsGD;
    PS_DBT_UI       smsUI;
    PS_DBT_WORKALONE   smsWorkalone;
    PS_DBT_UPEND       smsUpend;
    PS_DBT_GPIO        smsGpio;
    PS_DBT_GPS         smsGps;
    PS_DBT_BLUETOOTH   smsBluetooth;

    /// <summary>
    /// Exposed as NsGeneralSettings even though its type is GsSettingsData rather than an NS_DBT_
    /// type.
    /// </summary>
    GsSettingsData  numGD;
    NS_DBT_VOICE    numVoice;
    /// <summary>
    /// Backs NsButton, which, like ProgramKey, has no method form in DeviceSettingsCalls.
    /// </summary>
    NS_DBT_BUTTON   numButton;
    NS_DBT_MENU     numMenu;
    NS_DBT_SCANSETTING numScansetting;
    NS_DBT_DMRSETTING numDmrsetting;
    NS_DBT_ENCRYPTSET numEncryptset;

    CS_DBT_VOICE    csvoice;
    CS_DBT_BUTTON   csbutton;
    CS_DBT_MENU     csmenu;
    CS_DBT_ALARM    csalarm;
    CS_DBT_NET      csnet;
    CS_DBT_SCAN     csscan;
    CS_DBT_GS       csgs;
    CS_DBT_GROUP_LIST csgrouplist;

    /// <summary>
    /// From here on, every IList field starts as an empty List in the constructor. Only a later
    /// setter call can make one of them null.
    /// </summary>
    IList<NS_DBT_ONECALL> numOnecall;
    IList<NS_DBT_SCAN_LIST> numScanlist;
    IList<NS_DBT_AALARM> numAalarm;
    IList<NS_DBT_DALARM> numDalarm;

    /// <summary>
    /// Single record held beside the three NS_ and three CS_ key lists below. Its own setters never
    /// touch those lists, nor do theirs touch it.
    /// </summary>
    CS_DBT_DMR_ENCRYPT_KEY csDmrencryptkey;
    IList<NS_DBT_DMR_ENCRYPT_KEY_T> numDmrEmrInfo;
    IList<NS_DBT_DMR_ENCRYPT_KEY_T_ARC4> numDmrEmrInfoArc4;
    IList<NS_DBT_DMR_ENCRYPT_KEY_T_AES> numDmrEmrInfoAES;
    IList<NS_DBT_CHANNEL> numChannel;
    IList<NS_DBT_RXGROUP> numRxgroup;
    IList<NS_DBT_DCONTACT> numDcontact;
    IList<NS_DBT_SMS> numSms;
    IList<NS_DBT_ZONE> numZone;
    
    IList<CS_DBT_ONECALL> csOnecall;
    IList<CS_DBT_FIXED_CH_LIST> csFixedChList;

    IList<CS_DBT_FLEX_CH_LIST> csFlexChList;
    IList<CS_DBT_DMRCONTACT_LIST> csDmrcontactlist;

    IList<CS_DBT_DMR_ENCRYPT_KEY_T> csDmrEmrInfo;
    IList<CS_DBT_DMR_ENCRYPT_KEY_T_ARC4> csDmrEmrInfoArc4;
    IList<CS_DBT_DMR_ENCRYPT_KEY_T_AES> csDmrEmrInfoAES;

    IList<CS_DBT_GROUP> csGroups;
    IList<CS_DBT_SMS> csSms;
    IList<CS_DBT_STATUS> csStatus;
    #endregion

    //构造函数
    public DeviceSettings()
    {
        // Assigned through the properties, so readVFN and writeVFN start as empty strings. Label
        // and Remark therefore read as empty, not null, on a new instance.
        Label = string.Empty;
        Remark = string.Empty;
    
        // Every other single-record field is left at its default here, so only ClusterInfo is
        // non-default right after construction.
        taskCluster = new DBT_CLUSTER_INFO();

        // The constructor creates all 22 list fields empty, 12 NS_ lists and then 10 CS_ lists.
        // That lets callers Add to them without a prior set call.
        numOnecall = new List<NS_DBT_ONECALL>();
        numScanlist = new List<NS_DBT_SCAN_LIST>();
        numAalarm = new List<NS_DBT_AALARM>();
        numDalarm = new List<NS_DBT_DALARM>();
        numDmrEmrInfo = new List<NS_DBT_DMR_ENCRYPT_KEY_T>();
        numDmrEmrInfoArc4 = new List<NS_DBT_DMR_ENCRYPT_KEY_T_ARC4>();
        numDmrEmrInfoAES = new List<NS_DBT_DMR_ENCRYPT_KEY_T_AES>();
        numChannel = new List<NS_DBT_CHANNEL>();
        numRxgroup = new List<NS_DBT_RXGROUP>();
        numDcontact = new List<NS_DBT_DCONTACT>();
        numSms = new List<NS_DBT_SMS>();
        numZone = new List<NS_DBT_ZONE>();

        csOnecall = new List<CS_DBT_ONECALL>();
        csFixedChList = new List<CS_DBT_FIXED_CH_LIST>();
        csFlexChList = new List<CS_DBT_FLEX_CH_LIST>();
        csDmrcontactlist = new List<CS_DBT_DMRCONTACT_LIST>();
        csDmrEmrInfo = new List<CS_DBT_DMR_ENCRYPT_KEY_T>();
        csDmrEmrInfoArc4 = new List<CS_DBT_DMR_ENCRYPT_KEY_T_ARC4>();
        csDmrEmrInfoAES = new List<CS_DBT_DMR_ENCRYPT_KEY_T_AES>();
        csGroups = new List<CS_DBT_GROUP>();
        csSms = new List<CS_DBT_SMS>();
        csStatus = new List<CS_DBT_STATUS>();
    }

    #region 成员属性的get和set方法
    /// <summary>
    /// Stored in readVFN. The setter accepts null, which undoes the empty-string start the
    /// constructor gives.
    /// </summary>
    public string Label
    {
        get
        {
            return readVFN;
        }
        set
        {
            readVFN = value;
        }
    }
    public string Remark
    {
        get
        {
            return writeVFN;
        }
        set
        {
            writeVFN = value;
        }
    }

    /// <summary>
    /// Plain storage for readVFlag. It defaults to false on a new instance because the constructor
    /// does not assign it.
    /// </summary>
    public bool IsReady
    {
        get
        {
            return readVFlag;
        }
        set
        {
            readVFlag = value;
        }
    }
    public bool IsBusy
    {
        get
        {
            return writeVFlag;
        }
        set
        {
            writeVFlag = value;
        }
    }
    /// <summary>
    /// Returns whatever was last assigned, including null. No other member of this class depends on
    /// it.
    /// </summary>
    public DeviceDescriptor Transport
    {
        get
        {
            return this.protocolVer;
        }
        set
        {
            this.protocolVer = value;
        }
    }
    public DBT_PRODUCT_INFO ProductInfo
    {
        get
        {
            return this.product;
        }
        set
        {
            this.product = value;
        }
    }

    /// <summary>
    /// The setter can replace the constructor's instance, or store null, in which case a later read
    /// through ClusterInfo() returns that null.
    /// </summary>
    public DBT_CLUSTER_INFO ClusterInfo
    {
        get
        {
            return this.taskCluster;
        }
        set
        {
            this.taskCluster = value;
        }
    }

    
    public DBT_PROGRAM_KEY ProgramKey
    {
        get
        {
            return this.pkey;
        }
        set
        {
            this.pkey = value;
        }
    }

    public PS_DBT_GS PsGeneralSettings
    {
        get
        {
            return this.smsGD;
        }
        set
        {
            this.smsGD = value;
        }
    }

    public PS_DBT_UI PsUi
    {
        get
        {
            return this.smsUI;
        }
        set
        {
            this.smsUI = value;
        }
    }

    public PS_DBT_WORKALONE PsWorkAlone
    {
        get
        {
            return this.smsWorkalone;
        }
        set
        {
            this.smsWorkalone = value;
        }
    }

    public PS_DBT_UPEND PsUpend
    {
        get
        {
            return this.smsUpend;
        }
        set
        {
            this.smsUpend = value;
        }
    }



    public PS_DBT_GPIO PsGpio
    {
        get
        {
            return this.smsGpio;
        }
        set
        {
            this.smsGpio = value;
        }
    }


    public PS_DBT_GPS PsGps
    {
        get
        {
            return this.smsGps;
        }
        set
        {
            this.smsGps = value;
        }
    }

    public PS_DBT_BLUETOOTH PsBluetooth
    {
        get
        {
            return this.smsBluetooth;
        }
        set
        {
            this.smsBluetooth = value;
        }
    }

    /// <summary>
    /// Same storage as the NsGeneralSettings extension methods and no other alias, so those two
    /// routes are the only writers.
    /// </summary>
    public GsSettingsData NsGeneralSettings
    {
        get
        {
            return this.numGD;
        }
        set
        {
            this.numGD = value;
        }
    }

    public NS_DBT_VOICE NsVoice
    {
        get
        {
            return this.numVoice;
        }
        set
        {
            this.numVoice = value;
        }
    }

    public NS_DBT_BUTTON NsButton
    {
        get
        {
            return this.numButton;
        }
        set
        {
            this.numButton = value;
        }
    }

    public NS_DBT_MENU NsMenu
    {
        get
        {
            return this.numMenu;
        }
        set
        {
            this.numMenu = value;
        }
    }

    public NS_DBT_SCANSETTING NsScanSetting
    {
        get
        {
            return numScansetting;
        }
        set
        {
            numScansetting = value;
        }
    }
    public NS_DBT_DMRSETTING NsDmrSetting
    {
        get
        {
            return this.numDmrsetting;
        }
        set
        {
            this.numDmrsetting = value;
        }
    }
    /// <summary>
    /// The same field is also written by UpdateEncryptSet, Save, SaveData, EncryptReadWrite and
    /// nothing else in the last region; whichever ran last decides the value read here.
    /// </summary>
    public NS_DBT_ENCRYPTSET NsEncryptSet
    {
        get
        {
            return this.numEncryptset;
        }
        set
        {
            this.numEncryptset = value;
        }
    }

    public CS_DBT_VOICE CsVoice
    {
        get
        {
            return this.csvoice;
        }
        set
        {
            this.csvoice = value;
        }
    }

    public CS_DBT_BUTTON CsButton
    {
        get
        {
            return this.csbutton;
        }
        set
        {
            this.csbutton = value;
        }
    }

    public CS_DBT_MENU CsMenu
    {
        get
        {
            return this.csmenu;
        }
        set
        {
            this.csmenu = value;
        }
    }

    public CS_DBT_ALARM CsAlarm
    {
        get
        {
            return this.csalarm;
        }
        set
        {
            this.csalarm = value;
        }
    }


    public CS_DBT_NET CsNet
    {
        get
        {
            return this.csnet;
        }
        set
        {
            this.csnet = value;
        }
    }

    public CS_DBT_SCAN CsScan
    {
        get
        {
            return this.csscan;
        }
        set
        {
            this.csscan = value;
        }
    }

    public CS_DBT_GS CsGeneralSettings
    {
        get
        {
            return this.csgs;
        }
        set
        {
            this.csgs = value;
        }
    }

    public CS_DBT_GROUP_LIST CsGroupList
    {
        get
        {
            return csgrouplist;
        }
        set
        {
            csgrouplist = value;
        }
    }
    /// <summary>
    /// List getters hand out the stored list itself, not a copy. Adding to or removing from the
    /// result changes this instance directly.
    /// </summary>
    public IList<NS_DBT_ONECALL> NsOneCalls
    {
        get
        {
            return this.numOnecall;
        }
        // A setter swaps the reference only. A list obtained earlier from the getter keeps its
        // contents but is no longer the one stored here.
        set
        {
            this.numOnecall = value;
        }
    }

    public IList<NS_DBT_SCAN_LIST> NsScanLists
    {
        get
        {
            return this.numScanlist;
        }
        set
        {
            this.numScanlist = value;
        }
    }
    public IList<NS_DBT_AALARM> NsAnalogAlarms
    {
        get
        {
            return this.numAalarm;
        }
        set
        {
            this.numAalarm = value;
        }
    }

    public IList<NS_DBT_DALARM> NsDigitalAlarms
    {
        get
        {
            return this.numDalarm;
        }
        set
        {
            this.numDalarm = value;
        }
    }

    /// <summary>
    /// Read under three names, CsDmrEncryptKey, GetRadioInfo and the extension method, and written
    /// by the property and four methods in the last region.
    /// </summary>
    public CS_DBT_DMR_ENCRYPT_KEY CsDmrEncryptKey
    {
        get
        {
            return csDmrencryptkey;
        }
        set
        {
            csDmrencryptkey = value;
        }
    }
    /// <summary>
    /// Replaced by Save(IList&lt;NS_DBT_DMR_ENCRYPT_KEY_T&gt;) and read by GetAllDMREncryptKey as
    /// well as through this property.
    /// </summary>
    public IList<NS_DBT_DMR_ENCRYPT_KEY_T> NsDmrEncryptKeys
    {
        get
        {
            return numDmrEmrInfo;
        }
        set
        {
            numDmrEmrInfo = value;
        }
    }
    /// <summary>
    /// Its alias pair is SaveData(IList&lt;...ARC4&gt;) and GetAllEncryptSubKeyList; Save does not
    /// accept this list type.
    /// </summary>
    public IList<NS_DBT_DMR_ENCRYPT_KEY_T_ARC4> NsDmrArc4Keys
    {
        get
        {
            return numDmrEmrInfoArc4;
        }
        set
        {
            numDmrEmrInfoArc4 = value;
        }
    }
    /// <summary>
    /// Its alias pair is EncryptKeySetAes and EncryptKeyGetAes.
    /// </summary>
    public IList<NS_DBT_DMR_ENCRYPT_KEY_T_AES> NsDmrAesKeys
    {
        get
        {
            return numDmrEmrInfoAES;
        }
        set
        {
            numDmrEmrInfoAES = value;
        }
    }
    
    /// <summary>
    /// No alias and no setter form in DeviceSettingsCalls. Channels are edited in place or replaced
    /// only through this property.
    /// </summary>
    public IList<NS_DBT_CHANNEL> NsChannels
    {
        get
        {
            return this.numChannel;
        }
        set
        {
            this.numChannel = value;
        }
    }

    /// <summary>
    /// Also read, but not written, through the NsGroupList property in the last region.
    /// </summary>
    public IList<NS_DBT_RXGROUP> NsRxGroups
    {
        get
        {
            return this.numRxgroup;
        }
        set
        {
            this.numRxgroup = value;
        }
    }

    public IList<NS_DBT_DCONTACT> NsDigitalContacts
    {
        get
        {
            return this.numDcontact;
        }
        set
        {
            this.numDcontact = value;
        }
    }

    public IList<NS_DBT_SMS> NsSms
    {
        get
        {
            return this.numSms;
        }
        set
        {
            this.numSms = value;
        }
    }
    /// <summary>
    /// Writable through this property and the NsZones(settings, value) extension, with no alias in
    /// the last region.
    /// </summary>
    public IList<NS_DBT_ZONE> NsZones
    {
        get
        {
            return this.numZone;
        }
        set
        {
            this.numZone = value;
        }
    }
    
    public IList<CS_DBT_ONECALL> CsOneCalls
    {
        get
        {
            return this.csOnecall;
        }
        set
        {
            this.csOnecall = value;
        }
    }

    public IList<CS_DBT_FIXED_CH_LIST> CsFixedChannelLists
    {
        get
        {
            return this.csFixedChList;
        }
        set
        {
            this.csFixedChList = value;
        }
    }

    public IList<CS_DBT_FLEX_CH_LIST> CsFlexChannelLists
    {
        get
        {
            return this.csFlexChList;
        }
        set
        {
            this.csFlexChList = value;
        }
    }
    public IList<CS_DBT_DMRCONTACT_LIST> CsDmrContactLists
    {
        get
        {
            return csDmrcontactlist;
        }
        set
        {
            csDmrcontactlist = value;
        }
    }
    /// <summary>
    /// The plain CS_ key list. update(IList&lt;...&gt;) replaces it and query reads it back.
    /// </summary>
    public IList<CS_DBT_DMR_ENCRYPT_KEY_T> CsDmrEncryptKeys
    {
        get
        {
            return csDmrEmrInfo;
        }
        set
        {
            csDmrEmrInfo = value;
        }
    }
    /// <summary>
    /// Replaced by UpdateDMR_ENCRYPT_KEY_T1 and read by SelectDMR_ENCRYPT_KEY_T_Data.
    /// </summary>
    public IList<CS_DBT_DMR_ENCRYPT_KEY_T_ARC4> CsDmrArc4Keys
    {
        get
        {
            return csDmrEmrInfoArc4;
        }
        set
        {
            csDmrEmrInfoArc4 = value;
        }
    }
    /// <summary>
    /// Replaced by WriteRecord(IList&lt;...AES&gt;) and read by ReadCcsAesKeyRecordList.
    /// </summary>
    public IList<CS_DBT_DMR_ENCRYPT_KEY_T_AES> CsDmrAesKeys
    {
        get
        {
            return csDmrEmrInfoAES;
        }
        set
        {
            csDmrEmrInfoAES = value;
        }
    }
    /// <summary>
    /// Unlike most CS_ lists, this one has a read form in DeviceSettingsCalls but no setter form
    /// there, so replacing it needs this property.
    /// </summary>
    public IList<CS_DBT_GROUP> CsGroups
    {
        get
        {
            return this.csGroups;
        }
        set
        {
            this.csGroups = value;
        }
    }

    public IList<CS_DBT_SMS> CsSms
    {
        get
        {
            return this.csSms;
        }
        set
        {
            this.csSms = value;
        }
    }

    /// <summary>
    /// Both a read and a write form exist in DeviceSettingsCalls for this list.
    /// </summary>
    public IList<CS_DBT_STATUS> CsStatuses
    {
        get
        {
            return this.csStatus;
        }
        set
        {
            this.csStatus = value;
        }
    }
    #endregion

    #region 调用方使用的其他名称
    /// <summary>
    /// Other names the editors use for the same parts. Each one reads or replaces the part of its
    /// own type, so the overloads of one name store different parts.
    /// </summary>
    public CS_DBT_GS GetGeneralSettings() { return CsGeneralSettings; }
    /// <summary>
    /// Reads the same field as GetGeneralSettings, so a value stored by SetGeneralSettings shows
    /// through both names.
    /// </summary>
    public CS_DBT_GS GetRPDTExd() { return CsGeneralSettings; }
    public void SetGeneralSettings(CS_DBT_GS value) { CsGeneralSettings = value; }
    /// <summary>
    /// Returns CsDmrEncryptKey, the same record that update, UpdateDMR_ENCRYPT_KEYTable1 and
    /// WriteRecord replace.
    /// </summary>
    public CS_DBT_DMR_ENCRYPT_KEY GetRadioInfo() { return CsDmrEncryptKey; }
    /// <summary>
    /// These return the stored lists themselves, so in-place edits made by the caller need no later
    /// set call to take effect.
    /// </summary>
    public IList<NS_DBT_SCAN_LIST> GetScanLists() { return NsScanLists; }
    public IList<NS_DBT_ONECALL> OneCalls() { return NsOneCalls; }
    public IList<NS_DBT_SMS> SmsList() { return NsSms; }
    /// <summary>
    /// Replaces the NsSms reference. A list obtained from SmsList before this call is no longer the
    /// stored one.
    /// </summary>
    public void SetSmsList(IList<NS_DBT_SMS> value) { NsSms = value; }
    /// <summary>
    /// Getter only, over NsRxGroups. Replacing the rx group list needs NsRxGroups or its extension
    /// form.
    /// </summary>
    public IList<NS_DBT_RXGROUP> NsGroupList { get { return NsRxGroups; } }
    /// <summary>
    /// Each of these only assigns the matching property. SendPS_DBT_WORKALONE, for example, just
    /// stores PsWorkAlone.
    /// </summary>
    public void SetNetSettings(CS_DBT_NET value) { CsNet = value; }
    public void SetGps(PS_DBT_GPS value) { PsGps = value; }
    public void SetGpio(PS_DBT_GPIO value) { PsGpio = value; }
    public void SetDBTAlarm(CS_DBT_ALARM value) { CsAlarm = value; }
    public void SendPS_DBT_WORKALONE(PS_DBT_WORKALONE value) { PsWorkAlone = value; }
    public void UpdateGroupList(CS_DBT_GROUP_LIST value) { CsGroupList = value; }

    // Each encryption editor stores its settings record and its key list under names of its own.
    public void UpdateEncryptSet(NS_DBT_ENCRYPTSET value) { NsEncryptSet = value; }
    /// <summary>
    /// Overloads are chosen by the static type of the argument. Save(encryptSet) replaces
    /// NsEncryptSet, and Save(list) with an IList&lt;NS_DBT_DMR_ENCRYPT_KEY_T&gt; replaces
    /// NsDmrEncryptKeys. A List&lt;NS_DBT_DMR_ENCRYPT_KEY_T_ARC4&gt; fits neither overload and has
    /// to go through SaveData.
    /// </summary>
    public void Save(NS_DBT_ENCRYPTSET value) { NsEncryptSet = value; }
    public void Save(IList<NS_DBT_DMR_ENCRYPT_KEY_T> value) { NsDmrEncryptKeys = value; }
    public IList<NS_DBT_DMR_ENCRYPT_KEY_T> GetAllDMREncryptKey() { return NsDmrEncryptKeys; }
    /// <summary>
    /// SaveData, EncryptReadWrite, UpdateEncryptSet and Save all write the same NsEncryptSet field,
    /// so two editors saving in turn overwrite each other's record.
    /// </summary>
    public void SaveData(NS_DBT_ENCRYPTSET value) { NsEncryptSet = value; }
    public void SaveData(IList<NS_DBT_DMR_ENCRYPT_KEY_T_ARC4> value) { NsDmrArc4Keys = value; }
    public IList<NS_DBT_DMR_ENCRYPT_KEY_T_ARC4> GetAllEncryptSubKeyList() { return NsDmrArc4Keys; }
    public void EncryptReadWrite(NS_DBT_ENCRYPTSET value) { NsEncryptSet = value; }
    public void EncryptKeySetAes(IList<NS_DBT_DMR_ENCRYPT_KEY_T_AES> value) { NsDmrAesKeys = value; }
    public IList<NS_DBT_DMR_ENCRYPT_KEY_T_AES> EncryptKeyGetAes() { return NsDmrAesKeys; }
    /// <summary>
    /// The CS_ side follows the same pattern: update takes either the single key record or the
    /// plain key list, and query reads that list back.
    /// </summary>
    public void update(CS_DBT_DMR_ENCRYPT_KEY value) { CsDmrEncryptKey = value; }
    public void update(IList<CS_DBT_DMR_ENCRYPT_KEY_T> value) { CsDmrEncryptKeys = value; }
    public IList<CS_DBT_DMR_ENCRYPT_KEY_T> query() { return CsDmrEncryptKeys; }
    /// <summary>
    /// Writes the same CsDmrEncryptKey as update(CS_DBT_DMR_ENCRYPT_KEY) and
    /// WriteRecord(CS_DBT_DMR_ENCRYPT_KEY).
    /// </summary>
    public void UpdateDMR_ENCRYPT_KEYTable1(CS_DBT_DMR_ENCRYPT_KEY value) { CsDmrEncryptKey = value; }
    public void UpdateDMR_ENCRYPT_KEY_T1(IList<CS_DBT_DMR_ENCRYPT_KEY_T_ARC4> value) { CsDmrArc4Keys = value; }
    public IList<CS_DBT_DMR_ENCRYPT_KEY_T_ARC4> SelectDMR_ENCRYPT_KEY_T_Data() { return CsDmrArc4Keys; }
    public void WriteRecord(CS_DBT_DMR_ENCRYPT_KEY value) { CsDmrEncryptKey = value; }
    /// <summary>
    /// Picks the AES list over the record when the argument is an
    /// IList&lt;CS_DBT_DMR_ENCRYPT_KEY_T_AES&gt;; the record overload takes CS_DBT_DMR_ENCRYPT_KEY.
    /// </summary>
    public void WriteRecord(IList<CS_DBT_DMR_ENCRYPT_KEY_T_AES> value) { CsDmrAesKeys = value; }
    public IList<CS_DBT_DMR_ENCRYPT_KEY_T_AES> ReadCcsAesKeyRecordList() { return CsDmrAesKeys; }
    #endregion
}

/// <summary>
/// The method forms in which most callers use the properties of DeviceSettings: X() reads the
/// property and X(value) replaces it.
/// </summary>
public static class DeviceSettingsCalls
{
    /// <summary>
    /// A call such as settings.Transport() resolves here because a property of non-delegate type is
    /// not invocable, so C# falls back to extension methods. Label, Remark, IsReady, IsBusy,
    /// ProgramKey and NsButton have no method form at all.
    /// </summary>
    public static DeviceDescriptor Transport(this DeviceSettings settings) { return settings.Transport; }
    /// <summary>
    /// Setter overloads are told apart from getters by argument count. A null settings argument
    /// makes the member access throw a NullReferenceException.
    /// </summary>
    public static void Transport(this DeviceSettings settings, DeviceDescriptor value) { settings.Transport = value; }
    /// <summary>
    /// ProductInfo and ClusterInfo have read forms only, so replacing either needs the property.
    /// </summary>
    public static DBT_PRODUCT_INFO ProductInfo(this DeviceSettings settings) { return settings.ProductInfo; }
    public static DBT_CLUSTER_INFO ClusterInfo(this DeviceSettings settings) { return settings.ClusterInfo; }
    /// <summary>
    /// PsGeneralSettings, PsWorkAlone, PsGpio and PsGps have no setter form here. PsWorkAlone,
    /// PsGpio and PsGps can be replaced through the aliases SendPS_DBT_WORKALONE, SetGpio and
    /// SetGps.
    /// </summary>
    public static PS_DBT_GS PsGeneralSettings(this DeviceSettings settings) { return settings.PsGeneralSettings; }
    public static PS_DBT_UI PsUi(this DeviceSettings settings) { return settings.PsUi; }
    public static void PsUi(this DeviceSettings settings, PS_DBT_UI value) { settings.PsUi = value; }
    public static PS_DBT_WORKALONE PsWorkAlone(this DeviceSettings settings) { return settings.PsWorkAlone; }
    public static PS_DBT_UPEND PsUpend(this DeviceSettings settings) { return settings.PsUpend; }
    public static void PsUpend(this DeviceSettings settings, PS_DBT_UPEND value) { settings.PsUpend = value; }
    public static PS_DBT_GPIO PsGpio(this DeviceSettings settings) { return settings.PsGpio; }
    public static PS_DBT_GPS PsGps(this DeviceSettings settings) { return settings.PsGps; }
    public static PS_DBT_BLUETOOTH PsBluetooth(this DeviceSettings settings) { return settings.PsBluetooth; }
    public static void PsBluetooth(this DeviceSettings settings, PS_DBT_BLUETOOTH value) { settings.PsBluetooth = value; }
    /// <summary>
    /// Paired read and write forms. NsGeneralSettings(settings, value) stores the value as given,
    /// with no copy.
    /// </summary>
    public static GsSettingsData NsGeneralSettings(this DeviceSettings settings) { return settings.NsGeneralSettings; }
    public static void NsGeneralSettings(this DeviceSettings settings, GsSettingsData value) { settings.NsGeneralSettings = value; }
    /// <summary>
    /// NsVoice, NsMenu, NsScanSetting and NsEncryptSet are read-only in this class; NsEncryptSet
    /// can be written through its aliases.
    /// </summary>
    public static NS_DBT_VOICE NsVoice(this DeviceSettings settings) { return settings.NsVoice; }
    public static NS_DBT_MENU NsMenu(this DeviceSettings settings) { return settings.NsMenu; }
    public static NS_DBT_SCANSETTING NsScanSetting(this DeviceSettings settings) { return settings.NsScanSetting; }
    public static NS_DBT_DMRSETTING NsDmrSetting(this DeviceSettings settings) { return settings.NsDmrSetting; }
    public static void NsDmrSetting(this DeviceSettings settings, NS_DBT_DMRSETTING value) { settings.NsDmrSetting = value; }
    public static NS_DBT_ENCRYPTSET NsEncryptSet(this DeviceSettings settings) { return settings.NsEncryptSet; }
    /// <summary>
    /// CsVoice and CsMenu have only read forms, while CsButton, CsAlarm, CsNet and CsScan have
    /// both.
    /// </summary>
    public static CS_DBT_VOICE CsVoice(this DeviceSettings settings) { return settings.CsVoice; }
    public static CS_DBT_BUTTON CsButton(this DeviceSettings settings) { return settings.CsButton; }
    public static void CsButton(this DeviceSettings settings, CS_DBT_BUTTON value) { settings.CsButton = value; }
    public static CS_DBT_MENU CsMenu(this DeviceSettings settings) { return settings.CsMenu; }
    public static CS_DBT_ALARM CsAlarm(this DeviceSettings settings) { return settings.CsAlarm; }
    public static void CsAlarm(this DeviceSettings settings, CS_DBT_ALARM value) { settings.CsAlarm = value; }
    public static CS_DBT_NET CsNet(this DeviceSettings settings) { return settings.CsNet; }
    public static void CsNet(this DeviceSettings settings, CS_DBT_NET value) { settings.CsNet = value; }
    public static CS_DBT_SCAN CsScan(this DeviceSettings settings) { return settings.CsScan; }
    public static void CsScan(this DeviceSettings settings, CS_DBT_SCAN value) { settings.CsScan = value; }
    public static CS_DBT_GS CsGeneralSettings(this DeviceSettings settings) { return settings.CsGeneralSettings; }
    public static void CsGeneralSettings(this DeviceSettings settings, CS_DBT_GS value) { settings.CsGeneralSettings = value; }
    public static CS_DBT_GROUP_LIST CsGroupList(this DeviceSettings settings) { return settings.CsGroupList; }
    public static void CsGroupList(this DeviceSettings settings, CS_DBT_GROUP_LIST value) { settings.CsGroupList = value; }
    /// <summary>
    /// List read forms return the stored list, so settings.NsChannels().Add(x) changes the settings
    /// directly.
    /// </summary>
    public static IList<NS_DBT_ONECALL> NsOneCalls(this DeviceSettings settings) { return settings.NsOneCalls; }
    public static IList<NS_DBT_SCAN_LIST> NsScanLists(this DeviceSettings settings) { return settings.NsScanLists; }
    public static IList<NS_DBT_AALARM> NsAnalogAlarms(this DeviceSettings settings) { return settings.NsAnalogAlarms; }
    public static IList<NS_DBT_DALARM> NsDigitalAlarms(this DeviceSettings settings) { return settings.NsDigitalAlarms; }
    /// <summary>
    /// This setter form is one more writer of the field that update, UpdateDMR_ENCRYPT_KEYTable1
    /// and WriteRecord also set.
    /// </summary>
    public static CS_DBT_DMR_ENCRYPT_KEY CsDmrEncryptKey(this DeviceSettings settings) { return settings.CsDmrEncryptKey; }
    public static void CsDmrEncryptKey(this DeviceSettings settings, CS_DBT_DMR_ENCRYPT_KEY value) { settings.CsDmrEncryptKey = value; }
    /// <summary>
    /// Key lists have read forms only here; each is replaced through its property or an alias in
    /// DeviceSettings.
    /// </summary>
    public static IList<NS_DBT_DMR_ENCRYPT_KEY_T> NsDmrEncryptKeys(this DeviceSettings settings) { return settings.NsDmrEncryptKeys; }
    public static IList<NS_DBT_DMR_ENCRYPT_KEY_T_ARC4> NsDmrArc4Keys(this DeviceSettings settings) { return settings.NsDmrArc4Keys; }
    public static IList<NS_DBT_DMR_ENCRYPT_KEY_T_AES> NsDmrAesKeys(this DeviceSettings settings) { return settings.NsDmrAesKeys; }
    public static IList<NS_DBT_CHANNEL> NsChannels(this DeviceSettings settings) { return settings.NsChannels; }
    public static IList<NS_DBT_RXGROUP> NsRxGroups(this DeviceSettings settings) { return settings.NsRxGroups; }
    public static IList<NS_DBT_DCONTACT> NsDigitalContacts(this DeviceSettings settings) { return settings.NsDigitalContacts; }
    public static IList<NS_DBT_SMS> NsSms(this DeviceSettings settings) { return settings.NsSms; }
    public static IList<NS_DBT_ZONE> NsZones(this DeviceSettings settings) { return settings.NsZones; }
    /// <summary>
    /// NsZones and NsDigitalContacts are the only NS_ lists with a setter form in this class.
    /// </summary>
    public static void NsZones(this DeviceSettings settings, IList<NS_DBT_ZONE> value) { settings.NsZones = value; }
    public static IList<CS_DBT_ONECALL> CsOneCalls(this DeviceSettings settings) { return settings.CsOneCalls; }
    public static IList<CS_DBT_FIXED_CH_LIST> CsFixedChannelLists(this DeviceSettings settings) { return settings.CsFixedChannelLists; }
    public static IList<CS_DBT_FLEX_CH_LIST> CsFlexChannelLists(this DeviceSettings settings) { return settings.CsFlexChannelLists; }
    /// <summary>
    /// CsFlexChannelLists, CsOneCalls, CsFixedChannelLists, CsSms and CsStatuses are the CS_ lists
    /// that can be replaced from here.
    /// </summary>
    public static void CsFlexChannelLists(this DeviceSettings settings, IList<CS_DBT_FLEX_CH_LIST> value) { settings.CsFlexChannelLists = value; }
    public static IList<CS_DBT_DMRCONTACT_LIST> CsDmrContactLists(this DeviceSettings settings) { return settings.CsDmrContactLists; }
    public static IList<CS_DBT_DMR_ENCRYPT_KEY_T> CsDmrEncryptKeys(this DeviceSettings settings) { return settings.CsDmrEncryptKeys; }
    public static IList<CS_DBT_DMR_ENCRYPT_KEY_T_ARC4> CsDmrArc4Keys(this DeviceSettings settings) { return settings.CsDmrArc4Keys; }
    public static IList<CS_DBT_DMR_ENCRYPT_KEY_T_AES> CsDmrAesKeys(this DeviceSettings settings) { return settings.CsDmrAesKeys; }
    /// <summary>
    /// Replacing swaps the stored reference. A caller still holding the previous list keeps editing
    /// that old object, not the settings.
    /// </summary>
    public static void CsOneCalls(this DeviceSettings settings, IList<CS_DBT_ONECALL> value) { settings.CsOneCalls = value; }
    public static void CsFixedChannelLists(this DeviceSettings settings, IList<CS_DBT_FIXED_CH_LIST> value) { settings.CsFixedChannelLists = value; }
    public static void CsSms(this DeviceSettings settings, IList<CS_DBT_SMS> value) { settings.CsSms = value; }
    public static void CsStatuses(this DeviceSettings settings, IList<CS_DBT_STATUS> value) { settings.CsStatuses = value; }
    public static void NsDigitalContacts(this DeviceSettings settings, IList<NS_DBT_DCONTACT> value) { settings.NsDigitalContacts = value; }
    /// <summary>
    /// CsGroups has a read form here but no setter form, unlike CsSms and CsStatuses just below it.
    /// </summary>
    public static IList<CS_DBT_GROUP> CsGroups(this DeviceSettings settings) { return settings.CsGroups; }
    public static IList<CS_DBT_SMS> CsSms(this DeviceSettings settings) { return settings.CsSms; }
    public static IList<CS_DBT_STATUS> CsStatuses(this DeviceSettings settings) { return settings.CsStatuses; }
}
