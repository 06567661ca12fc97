/*
 * Builds the default record for each kind of codeplug entry, one builder per record type, each
 * returning a new object. Most builders only call a parameterless constructor. Builders for
 * numbered, named entries (alarms, scan lists, contacts, RX groups, zones, channels, groups) ask a
 * helper manager for a free id and a generated name based on the DeviceSettings passed in. They
 * encode that name into a 34-byte Unicode field and also keep it as a string. Nothing here records
 * which ids were handed out, so each id reflects the settings at the moment of the call.
 */
using System.Collections.Generic;
using Protocol_Model;
using TD930DT_Model;
using DP3800.Properties;
using ZipHelper;
using BFDX.Cryptography.Cipher;

public sealed class ModelBuilder
{
    /// <summary>
    /// One CodeplugHelpers instance shared by every builder. It encodes strings into fixed-width
    /// ASCII or Unicode byte fields and, for zones and channels, decodes them back.
    /// </summary>
    CodeplugHelpers encoding = new CodeplugHelpers();

    #region 组织发射到机器中的数据

    //获取产品簇信息
    public DBT_PRODUCT_INFO BuildProductInfo(DeviceSettings p)
    {
        byte[] byte_ModelCode;
        // Both branches encode ModelCode into an 8-byte ASCII field. The defective branch then
        // overwrites the last byte (index 7) with OptionalFunction.General() cast to byte,
        // replacing whatever the encoding left there.
        if (p.Transport().IsDefective())
        {
            byte_ModelCode = encoding.EncodeAsciiField(p.Transport().ModelCode, 8);
            //带有瑕疵话。设置产品功能参数.
            byte_ModelCode[7] = (byte)p.Transport().OptionalFunction.General();
        }
        else
        {
            byte_ModelCode = encoding.EncodeAsciiField(p.Transport().ModelCode, 8);
        }

        // The minimum and maximum are narrowed to ushort by an unchecked cast, so only values 0 to
        // 65535 pass through unchanged.
        ushort _ucDispMinFreq = (ushort)p.Transport().Frequency.Minimum;
        ushort _ucDispMaxFreq = (ushort)p.Transport().Frequency.Maximum;


        DBT_PRODUCT_INFO _productInfoDevice = new DBT_PRODUCT_INFO(byte_ModelCode, _ucDispMinFreq, _ucDispMaxFreq);


        // DeviceCode is set after construction to the raw ModelCode string, separately from the
        // 8-byte encoded copy given to the constructor.
        _productInfoDevice.DeviceCode = p.Transport().ModelCode;

        return _productInfoDevice;
    }

    //获取簇的分配信息
    public DBT_CLUSTER_INFO BuildClusterInfo()
    {
        DBT_CLUSTER_INFO _clusterDevice = new DBT_CLUSTER_INFO();
        return _clusterDevice;
    }

    //获取全局设置
    public PS_DBT_GS BuildPsGs(string psGS)
    {
        byte[] B;
        // The name is encoded the same way in both branches. Only ueLanguageType differs: it is 0
        // when the saved language equals "English" exactly (case-sensitive) and 1 for any other
        // value, including null.
        if (Settings.Default.Language == "English")
        {
            B = encoding.EncodeUnicodeField(psGS, 34);
            return new PS_DBT_GS(B) { ueLanguageType = 0 };
        }
        else
        {
            B = encoding.EncodeUnicodeField(psGS, 34);
            return new PS_DBT_GS(B) { ueLanguageType = 1 };
        }
    }

    /// <summary>
    /// Like the other parameterless builders below, this returns a new record holding only what its
    /// constructor sets.
    /// </summary>
    public PS_DBT_UI BuildPsUi()
    {
        PS_DBT_UI _ui = new PS_DBT_UI();
        return _ui;
    }

    public PS_DBT_WORKALONE BuildPsWorkAlone()
    {
        PS_DBT_WORKALONE _wa = new PS_DBT_WORKALONE();
        return _wa;
    }

    public PS_DBT_UPEND BuildPsUpend()
    {
        PS_DBT_UPEND _upend = new PS_DBT_UPEND();
        return _upend;
    }

    public PS_DBT_GPIO BuildPsGpio()
    {
        PS_DBT_GPIO _gpio = new PS_DBT_GPIO();
        return _gpio;
    }

    public PS_DBT_GPS BuildPsGps()
    {
        PS_DBT_GPS _gps = new PS_DBT_GPS();
        return _gps;
    }

    public PS_DBT_BLUETOOTH BuildPsBluetooth()
    {
        PS_DBT_BLUETOOTH _bluetooth = new PS_DBT_BLUETOOTH();
        return _bluetooth;
    }
    //获取非压缩列表 _数据结构
    public GsSettingsData BuildNsGs()
    {
        GsSettingsData gs = new GsSettingsData();
        return gs;
    }

    public NS_DBT_VOICE BuildNsVoice()
    {
        NS_DBT_VOICE voice = new NS_DBT_VOICE();
        return voice;
    }

    public NS_DBT_BUTTON BuildNsButton()
    {
        NS_DBT_BUTTON button = new NS_DBT_BUTTON();
        return button;
    }

    public NS_DBT_ONECALL BuildNsOneCall()
    {
        NS_DBT_ONECALL onecall = new NS_DBT_ONECALL();
        return onecall;
    }

    public NS_DBT_MENU BuildNsMenu()
    {
        NS_DBT_MENU menu = new NS_DBT_MENU();
        return menu;
    }

    /// <summary>
    /// The alarm takes its id from FindFreeAlarmId and its name from GenerateUniqueAlarmName. The
    /// name is stored both as 34 encoded bytes and as strAlarmName.
    /// </summary>
    public NS_DBT_DALARM BuildDAlarm(DeviceSettings p)
    {

        AlarmRuleChecker dcAlarm = new AlarmRuleChecker();
        TD930DT_Model.NS_DBT_DALARM _dalarm;
        string str_alarmName = dcAlarm.GenerateUniqueAlarmName(p);
        byte maxAlarmcount = dcAlarm.FindFreeAlarmId(p);
        byte[] alarmName = encoding.EncodeUnicodeField(str_alarmName, 34);
        _dalarm = new NS_DBT_DALARM(maxAlarmcount, alarmName);
        _dalarm.strAlarmName = str_alarmName;

        return _dalarm;
    }
    /// <summary>
    /// Same steps as BuildDAlarm, but the id and name come from AlarmManager3 instead of
    /// AlarmRuleChecker.
    /// </summary>
    public NS_DBT_AALARM BuildAAlarm(DeviceSettings p)
    {
        AlarmManager3 _acAlarmDisplayName = new AlarmManager3();

        TD930DT_Model.NS_DBT_AALARM _aalarm;
        string alarmName_ = _acAlarmDisplayName.NextAlarmName(p);
        byte maxAlarmcount = _acAlarmDisplayName.FindFreeAlarmId(p);
        byte[] alarmName = encoding.EncodeUnicodeField(alarmName_, 34);
        _aalarm = new NS_DBT_AALARM(maxAlarmcount, alarmName);
        _aalarm.strAlarmName = alarmName_;

        return _aalarm;

    }
    public NS_DBT_SCANSETTING BuildNsScanSetting()
    {
        NS_DBT_SCANSETTING ns = new NS_DBT_SCANSETTING();
        return ns;
    }

    /// <summary>
    /// The scan list id and name come from ChannelPlanner, the helper BuildCsFixedChList and
    /// BuildCsFlexChList also use for their ids.
    /// </summary>
    public NS_DBT_SCAN_LIST BuildNsScanList(DeviceSettings _info)
    {
        ChannelPlanner _scanObj = new ChannelPlanner();
        string str_scanName = _scanObj.NextScanName(_info);
        byte sumScanCount = _scanObj.FindFreeScanId(_info);

        byte[] scanName = encoding.EncodeUnicodeField(str_scanName, 34);
        TD930DT_Model.NS_DBT_SCAN_LIST _ns_dbt_scan_list;

        _ns_dbt_scan_list = new NS_DBT_SCAN_LIST(sumScanCount, scanName);
        _ns_dbt_scan_list.strScanName = str_scanName;

        return _ns_dbt_scan_list;
    }

    public NS_DBT_DMRSETTING BuildNsDmrSetting()
    {
        NS_DBT_DMRSETTING dmrSetting = new NS_DBT_DMRSETTING();
        return dmrSetting;
    }

    public NS_DBT_ENCRYPTSET BuildNsEncryptSet()
    {
        NS_DBT_ENCRYPTSET encryptSet = new NS_DBT_ENCRYPTSET();
        return encryptSet;
    }

    public CS_DBT_DMR_ENCRYPT_KEY BuildCsDmrEncryptKey()
    {
        CS_DBT_DMR_ENCRYPT_KEY encrypt_key = new CS_DBT_DMR_ENCRYPT_KEY();
        return encrypt_key;
    }


    /// <summary>
    /// The contact gets three numbers from ContactManager2: a free contact id, a free sort id
    /// (passed in the timestamp slot), and a call id chosen below and packed with ContactAdv by
    /// JoinCallId.
    /// </summary>
    public NS_DBT_DCONTACT BuildNsContact(DeviceProgrammingIds.ContactKind cType, DeviceSettings _info)
    {
        ContactManager2 m = new ContactManager2();
        int _canContactCount;
        string str_disName;

        ushort contactUcallID = m.FindFreeContactId(_info);
        str_disName = m.GenerateContactName(cType, _info);

        byte[] contactDisName = encoding.EncodeUnicodeField(str_disName, 34);


        ushort contactRevTimestamps = m.FindFreeContactSortId(_info);
        // With ucCallMode 0 the call id defaults to 0xFFFFFF (16777215) and keeps that value only
        // for ALLCALL; every other kind gets FindFreeCallIdForType. Any nonzero call mode takes
        // NextCallSlot for the kind instead.
        if (_info.NsDmrSetting().ucCallMode == 0)
        {
            _canContactCount = 0xffffff;

            if (cType != DeviceProgrammingIds.ContactKind.ALLCALL)
            {
                _canContactCount = m.FindFreeCallIdForType(cType, _info);
            }
        }
        else
        {
            _canContactCount = m.NextCallSlot(cType, _info);
        }
        //联系人优先选项
        uint _adv = m.JoinCallId((int)cType, _canContactCount, _info.Transport().ContactAdv);

        // The third argument is the value JoinCallId packed from the kind's numeric value, the
        // chosen call id and ContactAdv.
        TD930DT_Model.NS_DBT_DCONTACT _dContact = new TD930DT_Model.NS_DBT_DCONTACT(contactUcallID, contactRevTimestamps, _adv, contactDisName);
        _dContact.strDContactName = str_disName;
        return _dContact;

    }

    /// <summary>
    /// The new RX group gets a free group id and a unique name, and its first member slot is preset
    /// to the first private-call contact found.
    /// </summary>
    public NS_DBT_RXGROUP BuildNsRxGroup(DeviceSettings _info)
    {

        TD930DT_Model.NS_DBT_RXGROUP _rxGroup;
        ContactManager2 _contacts = new ContactManager2();
        RxGroupManager _rModel;
        _rModel = new RxGroupManager();
        byte revGroupContactCount = _rModel.FindFreeGroupId(_info);
        string str_disGroupName = _rModel.CreateUniqueName(_info);

        byte[] disGroupName = encoding.EncodeUnicodeField(str_disGroupName, 34);

        _rxGroup = new TD930DT_Model.NS_DBT_RXGROUP(revGroupContactCount, disGroupName);

        int _groupIndex = _contacts.FindFirstPrivateCallContact(_info);

        // A result of -1 means no such contact was found and 0xFFFF is stored instead. Otherwise
        // the index is cast to ushort, so index 5 is stored as 5.
        if (_groupIndex == -1)
        {
            _rxGroup.usnGroupArray[0] = 0xffff;
        }
        else
        {
            _rxGroup.usnGroupArray[0] = (ushort)_groupIndex;
        }
        _rxGroup.strRXName = str_disGroupName;
        return _rxGroup;
    }

    public IList<NS_DBT_SMS> BuildNsSmsList()
    {
        IList<TD930DT_Model.NS_DBT_SMS> list = new List<NS_DBT_SMS>();
        // The list length is ProtocolLimits.RetryAttempts, and each entry is its own default
        // NS_DBT_SMS, so no two entries share an instance.
        for (int i = 0; i < ProtocolLimits.RetryAttempts; i++)
        {
            TD930DT_Model.NS_DBT_SMS _ns_dbt_sms = new NS_DBT_SMS();
            list.Add(_ns_dbt_sms);
        }
        return list;
    }

    public NS_DBT_ZONE BuildNsZone(DeviceSettings _info)
    {
        TD930DT_Model.NS_DBT_ZONE _ns_dbt_zone;

        ZoneChannelManager zone = new ZoneChannelManager();
        byte _realZoneNumPosition = zone.FindFreeZoneId(_info);
        string str_disName = zone.GenerateZoneName(_info);

        byte[] ui_ZoneName = encoding.EncodeUnicodeField(str_disName, 34);
        // The zone constructor receives whatever ProtocolLimits.ResolveWidth returns for the
        // model's USB-type function, reached through the DTMF and socket sub-function chain.
        int speically_mode = ProtocolLimits.ResolveWidth(_info.Transport().ModelFunction.Model_DTMFFunction().Model_Sub_SocketFunction().Model_UsbTypeFunction());
        _ns_dbt_zone = new NS_DBT_ZONE(_realZoneNumPosition, ui_ZoneName, speically_mode);
        // The display name is decoded from the record's ucnName bytes rather than copied from
        // str_disName, so it shows exactly what the byte field holds.
        _ns_dbt_zone.strZoneName = encoding.DecodeUnicodeField(_ns_dbt_zone.ucnName);
        // Position is one-based: free id 0 gives Position 1.
        _ns_dbt_zone.Position = _realZoneNumPosition + 1;
        return _ns_dbt_zone;
    }

    public NS_DBT_CHANNEL_DIGITAL BuildNsDigitalChannel(DeviceSettings _info)
    {
        TD930DT_Model.NS_DBT_CHANNEL_DIGITAL _ns_dbt_channel_digital = new NS_DBT_CHANNEL_DIGITAL();

        // The digital part refers to the first RX group's ucRglId, or 0xFF when that list is null
        // or empty. The encryption key id below follows the same rule with the first DMR key.
        if (_info.NsRxGroups() == null || _info.NsRxGroups().Count == 0)
        {
            _ns_dbt_channel_digital.ucRxGroupListId = 0xFF;
        }
        else
            _ns_dbt_channel_digital.ucRxGroupListId = _info.NsRxGroups()[0].ucRglId;

        if (_info.NsDmrEncryptKeys() == null || _info.NsDmrEncryptKeys().Count == 0)
        {
            _ns_dbt_channel_digital.ucEncryptKeyId = 0xFF;
        }
        else
            _ns_dbt_channel_digital.ucEncryptKeyId = _info.NsDmrEncryptKeys()[0].ucKeyId;

        return _ns_dbt_channel_digital;
    }

    public NS_DBT_CHANNEL_ANALOG BuildNsAnalogChannel()
    {
        NS_DBT_CHANNEL_ANALOG _ns_dbt_channel_analog = new NS_DBT_CHANNEL_ANALOG();
        return _ns_dbt_channel_analog;
    }
   
    public NS_DBT_CHANNEL BuildNsChannel(DeviceSettings _info, byte uiPreChannelId)
    {
        TD930DT_Model.NS_DBT_CHANNEL _ns_dbt_channel;
        ChannelOptionsProvider channelInfo = new ChannelOptionsProvider();
        ushort _realChannelNumPosition = channelInfo.FindFreeChannelId(_info);
        // Receive and transmit both start at the product's lowest RF frequency times 1,000,000, so
        // usRfFreqLow 400 gives 400000000. Values up to 4294 keep the product within uint.
        uint _ucRxFreq = _info.ProductInfo().usRfFreqLow * 1000000u;
        uint _ucTxFreq = _info.ProductInfo().usRfFreqLow * 1000000u;

        // The name generator also receives uiPreChannelId. As in BuildNsZone, strName is decoded
        // from the channel's name bytes.
        byte[] ucnChannelName = encoding.EncodeUnicodeField(channelInfo.GenerateUniqueChannelName(_info, uiPreChannelId), 34);
        _ns_dbt_channel = new NS_DBT_CHANNEL(_realChannelNumPosition, uiPreChannelId, _ucRxFreq, _ucTxFreq, ucnChannelName);
        _ns_dbt_channel.strName = encoding.DecodeUnicodeField(_ns_dbt_channel.ucnChName);
        // tAnalog is replaced with a fresh default record before the squelch level is set.
        // Reversing the order would lose the level 3 chosen when IsDigitalTalkSupported is true.
        _ns_dbt_channel.tAnalog = this.BuildNsAnalogChannel();

        if (_info.Transport().ModelFunction.Model_DTMFFunction().Model_Sub_SocketFunction().IsDigitalTalkSupported())
        {
            _ns_dbt_channel.tAnalog.ucSqLevel = 3;
        }
        // The digital half comes from BuildNsDigitalChannel, so the channel refers to the first
        // existing RX group and encryption key, or 0xFF for either one that is absent.
        _ns_dbt_channel.tDigital = this.BuildNsDigitalChannel(_info);
        _ns_dbt_channel.Position = _realChannelNumPosition + 1;
        return _ns_dbt_channel;
    }

    public CS_DBT_VOICE BuildCsVoice()
    {
        CS_DBT_VOICE voice = new CS_DBT_VOICE();
        return voice;
    }

    public CS_DBT_BUTTON BuildCsButton()
    {
        CS_DBT_BUTTON button = new CS_DBT_BUTTON();
        return button;
    }

    public CS_DBT_ONECALL BuildCsOneCall()
    {
        CS_DBT_ONECALL onecall = new CS_DBT_ONECALL();
        return onecall;
    }

    public CS_DBT_MENU BuildCsMenu()
    {
        CS_DBT_MENU menu = new CS_DBT_MENU();
        return menu;
    }

    public CS_DBT_ALARM BuildCsAlarm()
    {
        CS_DBT_ALARM alarm = new CS_DBT_ALARM();
        return alarm;
    }

    public CS_DBT_NET BuildCsNet()
    {
        CS_DBT_NET net = new CS_DBT_NET();
        return net;
    }

    public CS_DBT_SCAN BuildCsScan(DeviceSettings _info)
    {
        // Receive sits 10,000,000 above transmit: usRfFreqLow 400 gives Rx 410000000 and Tx
        // 400000000.
        uint _ucRxFreq = _info.ProductInfo().usRfFreqLow * 1000000u + 10000000u;
        uint _ucTxFreq = _info.ProductInfo().usRfFreqLow * 1000000u;
        CS_DBT_SCAN ps = new CS_DBT_SCAN(_ucRxFreq, _ucTxFreq);
        return ps;
    }

    public CS_DBT_FIXED_CH_LIST BuildCsFixedChList(DeviceSettings _info)
    {
        ChannelPlanner scanInfo = new ChannelPlanner();
        ushort _realScanNumPosition = scanInfo.FindFreeFixedId(_info);
        // Fixed-list frequencies step by 12,500 from the scan's base receive and send frequencies,
        // counting from 1. ucChCount 1 lands on the base, and ucChCount 3 lands on base + 25000.
        ushort ucChCount = scanInfo.FindFreeChannelNumber(_info, DeviceProgrammingIds.ChannelKind.Fixed);

        //该列表下的扫描信道 
        uint _ucRxFixedFreq = (uint)(_info.CsScan().ucRevBasicFre + (ucChCount - 1) * 12500);
        uint _ucTxFixedFreq = (uint)(_info.CsScan().ucSendBasicFre + (ucChCount - 1) * 12500);

        CS_DBT_FIXED_CH_LIST ps = new CS_DBT_FIXED_CH_LIST(_realScanNumPosition, ucChCount, _ucRxFixedFreq, _ucTxFixedFreq);
        return ps;
    }

    public CS_DBT_FLEX_CH_LIST BuildCsFlexChList(DeviceSettings _info)
    {
        ChannelPlanner scanInfo = new ChannelPlanner();
        ushort _realScanListNumPosition = scanInfo.FindFreeFlexId(_info);
        ushort ucChId = scanInfo.FindFreeChannelNumber(_info, DeviceProgrammingIds.ChannelKind.Flex);

        // Unlike fixed entries, flex entries put both frequencies at the lowest RF frequency
        // whatever their channel number.
        uint _ucRxFlexFreq = _info.ProductInfo().usRfFreqLow * 1000000u;
        uint _ucTxFlexFreq = _info.ProductInfo().usRfFreqLow * 1000000u;

        CS_DBT_FLEX_CH_LIST ps = new CS_DBT_FLEX_CH_LIST(_realScanListNumPosition, ucChId, _ucRxFlexFreq, _ucTxFlexFreq);
        return ps;
    }

    public CS_DBT_GS BuildCsGs()
    {
        CS_DBT_GS ps = new CS_DBT_GS();
        return ps;
    }

    /// <summary>
    /// Builds a contact of kind DMR. Its call id comes from FindNextDmrCallIdForMode and is packed
    /// with ContactAdv by JoinCallId using type code 2.
    /// </summary>
    public CS_DBT_DMRCONTACT_LIST BuildCsDmrContactList(DeviceSettings _p)
    {
        ContactManager2 info = new ContactManager2();
        ushort _realUIndex = info.FindFreeDmrContactId(_p);
        ushort _ContactUCallID = info.FindFreeDmrNameSortId(_p);
        int tw;
        tw = info.FindNextDmrCallIdForMode(_p);
        uint _adv = info.JoinCallId(2, tw, _p.Transport().ContactAdv);
        string str_disName = info.GenerateDmrContactName(DeviceProgrammingIds.ContactKind.DMR, _p);
        byte[] contactDisName = encoding.EncodeUnicodeField(str_disName, 34);
        TD930DT_Model.CS_DBT_DMRCONTACT_LIST _dmrContact = new TD930DT_Model.CS_DBT_DMRCONTACT_LIST(_realUIndex, _ContactUCallID, _adv, contactDisName);
        _dmrContact.strDMRName = str_disName;
        return _dmrContact;
    }

    /// <summary>
    /// Same layout as BuildCsDmrContactList but of kind RESPANSE. The ids come from the Copy
    /// variants, the call id comes from FindNextDmrCallIdByQueue, and JoinCallId gets type code 1.
    /// </summary>
    public CS_DBT_DMRCONTACT_LIST BuildCsDmrContactListAlt(DeviceSettings _p)
    {
        ContactManager2 info = new ContactManager2();
        ushort _realUIndex = info.FindFreeDmrContactIdCopy(_p);
        ushort _ContactUCallID = info.FindFreeDmrNameSortIdCopy(_p);

        int tw;
        tw = info.FindNextDmrCallIdByQueue(_p);

        uint _adv = info.JoinCallId(1, tw, _p.Transport().ContactAdv);
        string str_disName = info.GenerateDmrContactName(DeviceProgrammingIds.ContactKind.RESPANSE, _p);
        byte[] contactDisName = encoding.EncodeUnicodeField(str_disName, 34);
        TD930DT_Model.CS_DBT_DMRCONTACT_LIST _dmrContact = new TD930DT_Model.CS_DBT_DMRCONTACT_LIST(_realUIndex, _ContactUCallID, _adv, contactDisName);
        _dmrContact.strDMRName = str_disName;
        return _dmrContact;
    }

    public CS_DBT_GROUP BuildCsGroup(DeviceSettings _info)
    {
        GroupManager m = new GroupManager();
        byte _realUIndex = m.FindFreeGroupId(_info);
        string str_disName = m.NextGroupName(_info);

        byte[] disName = encoding.EncodeUnicodeField(str_disName, 34);
        TD930DT_Model.CS_DBT_GROUP _group = new TD930DT_Model.CS_DBT_GROUP(_realUIndex, disName);
        _group.strGroupName = str_disName;
        return _group;
    }

    public CS_DBT_GROUP_LIST BuildCsGroupList()
    {
        CS_DBT_GROUP_LIST ual = new CS_DBT_GROUP_LIST();
        return ual;
    }

    public IList<CS_DBT_SMS> BuildCsSmsList()
    {
        IList<TD930DT_Model.CS_DBT_SMS> list = new List<CS_DBT_SMS>();
        // The list length is ProtocolLimits.TimeoutSeconds, and each entry is its own default
        // CS_DBT_SMS.
        for (int i = 0; i < ProtocolLimits.TimeoutSeconds; i++)
        {
            TD930DT_Model.CS_DBT_SMS _cs_dbt_sms = new CS_DBT_SMS();
            list.Add(_cs_dbt_sms);
        }
        return list;
    }

    public CS_DBT_STATUS BuildCsStatus()
    {
        CS_DBT_STATUS _uiTest = new CS_DBT_STATUS();

        // strContent is looked up in CodeplugHelpers.LocalizedStrings by the saved language name,
        // so the status text follows the language chosen in Settings.
        _uiTest.strContent = CodeplugHelpers.LocalizedStrings[Settings.Default.Language];
        return _uiTest;
    }


    #endregion

}
