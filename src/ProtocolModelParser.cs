/// <summary>
/// Turns raw byte blocks into typed configuration models, with one method per record kind. Each
/// method builds a model, hands the bytes to that model's ToModel, and returns null when ToModel
/// reports failure, so callers must check for null. After a successful parse some methods fill
/// derived fields: names decoded from raw bytes through the shared helpers object, a part split out
/// of a call id, or frequencies computed from a scan record. Apart from helpers, the parser keeps
/// no state between calls.
/// </summary>
public sealed class ProtocolModelParser
{
    public ProtocolModelParser()
    {
    }

    /// <summary>
    /// One CodeplugHelpers instance, created with the parser and shared by every method that
    /// decodes a name or number field.
    /// </summary>
    private readonly CodeplugHelpers helpers = new CodeplugHelpers();

    public Protocol_Model.DBT_PRODUCT_INFO ParseProductInfo(byte[] data)
    {
        // The constructor arguments are zeros and null. ToModel is then given the raw bytes.
        Protocol_Model.DBT_PRODUCT_INFO model = new Protocol_Model.DBT_PRODUCT_INFO(null, 0, 0);
        // A false result returns null instead of a partly filled model. Every method in this class
        // uses the same guard.
        if (!model.ToModel(data))
        {
            return null;
        }
        // DeviceCode is filled from the parsed ucnDeviceInfo bytes through DecodeAsciiField, the
        // only ASCII decode in this class. The other name fields use DecodeUnicodeField.
        model.DeviceCode = helpers.DecodeAsciiField(model.ucnDeviceInfo);
        return model;
    }

    public Protocol_Model.DBT_CLUSTER_INFO ParseClusterInfo(byte[] data)
    {
        Protocol_Model.DBT_CLUSTER_INFO model = new Protocol_Model.DBT_CLUSTER_INFO();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.PS_DBT_GS ParsePsGs(byte[] data)
    {
        TD930DT_Model.PS_DBT_GS model = new TD930DT_Model.PS_DBT_GS(null);
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.PS_DBT_UI ParsePsUi(byte[] data)
    {
        TD930DT_Model.PS_DBT_UI model = new TD930DT_Model.PS_DBT_UI();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.PS_DBT_WORKALONE ParsePsWorkAlone(byte[] data)
    {
        TD930DT_Model.PS_DBT_WORKALONE model = new TD930DT_Model.PS_DBT_WORKALONE();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.PS_DBT_UPEND ParsePsUpend(byte[] data)
    {
        TD930DT_Model.PS_DBT_UPEND model = new TD930DT_Model.PS_DBT_UPEND();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.PS_DBT_GPIO ParsePsGpio(byte[] data)
    {
        TD930DT_Model.PS_DBT_GPIO model = new TD930DT_Model.PS_DBT_GPIO();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.PS_DBT_GPS ParsePsGps(byte[] data)
    {
        TD930DT_Model.PS_DBT_GPS model = new TD930DT_Model.PS_DBT_GPS();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.PS_DBT_BLUETOOTH ParsePsBluetooth(byte[] data)
    {
        TD930DT_Model.PS_DBT_BLUETOOTH model = new TD930DT_Model.PS_DBT_BLUETOOTH();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.GsSettingsData ParseNsGs(byte[] data)
    {
        TD930DT_Model.GsSettingsData model = new TD930DT_Model.GsSettingsData();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.NS_DBT_VOICE ParseNsVoice(byte[] data)
    {
        TD930DT_Model.NS_DBT_VOICE model = new TD930DT_Model.NS_DBT_VOICE();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.NS_DBT_BUTTON ParseNsButton(byte[] data)
    {
        TD930DT_Model.NS_DBT_BUTTON model = new TD930DT_Model.NS_DBT_BUTTON();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.NS_DBT_ONECALL ParseNsOneCall(byte[] data)
    {
        TD930DT_Model.NS_DBT_ONECALL model = new TD930DT_Model.NS_DBT_ONECALL();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.NS_DBT_MENU ParseNsMenu(byte[] data)
    {
        TD930DT_Model.NS_DBT_MENU model = new TD930DT_Model.NS_DBT_MENU();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.NS_DBT_DALARM ParseNsDailyAlarm(byte[] data)
    {
        TD930DT_Model.NS_DBT_DALARM model = new TD930DT_Model.NS_DBT_DALARM(0, null);
        if (!model.ToModel(data))
        {
            return null;
        }
        // strAlarmName is derived from the parsed ucnName bytes. Code that later edits ucnName
        // must refresh strAlarmName itself, because nothing here keeps them linked.
        model.strAlarmName = helpers.DecodeUnicodeField(model.ucnName);
        return model;
    }

    public TD930DT_Model.NS_DBT_AALARM ParseNsAdvancedAlarm(byte[] data)
    {
        TD930DT_Model.NS_DBT_AALARM model = new TD930DT_Model.NS_DBT_AALARM(0, null);
        if (!model.ToModel(data))
        {
            return null;
        }
        // Same name decode as the daily alarm, applied only after ToModel succeeds.
        model.strAlarmName = helpers.DecodeUnicodeField(model.ucnName);
        return model;
    }

    public TD930DT_Model.NS_DBT_SCANSETTING ParseNsScanSetting(byte[] data)
    {
        TD930DT_Model.NS_DBT_SCANSETTING model = new TD930DT_Model.NS_DBT_SCANSETTING();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.NS_DBT_SCAN_LIST ParseNsScanList(byte[] data)
    {
        TD930DT_Model.NS_DBT_SCAN_LIST model = new TD930DT_Model.NS_DBT_SCAN_LIST(0, null);
        if (!model.ToModel(data))
        {
            return null;
        }
        // The scan list's display name is derived from its raw ucnName bytes.
        model.strScanName = helpers.DecodeUnicodeField(model.ucnName);
        return model;
    }

    public TD930DT_Model.NS_DBT_DMRSETTING ParseNsDmrSetting(byte[] data)
    {
        TD930DT_Model.NS_DBT_DMRSETTING model = new TD930DT_Model.NS_DBT_DMRSETTING();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.NS_DBT_ENCRYPTSET ParseNsEncryptSet(byte[] data)
    {
        TD930DT_Model.NS_DBT_ENCRYPTSET model = new TD930DT_Model.NS_DBT_ENCRYPTSET();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.NS_DBT_DCONTACT ParseNsContact(byte[] data)
    {
        TD930DT_Model.NS_DBT_DCONTACT model = new TD930DT_Model.NS_DBT_DCONTACT(0, 0, 0, null);
        if (!model.ToModel(data))
        {
            return null;
        }
        // Contact name decoded from ucnName into strDContactName after a successful parse.
        model.strDContactName = helpers.DecodeUnicodeField(model.ucnName);
        return model;
    }

    public TD930DT_Model.NS_DBT_RXGROUP ParseNsRxGroup(byte[] data)
    {
        TD930DT_Model.NS_DBT_RXGROUP model = new TD930DT_Model.NS_DBT_RXGROUP(0, null);
        if (!model.ToModel(data))
        {
            return null;
        }
        // Receive group name decoded from ucnName into strRXName.
        model.strRXName = helpers.DecodeUnicodeField(model.ucnName);
        return model;
    }

    public TD930DT_Model.NS_DBT_SMS ParseNsSms(byte[] data)
    {
        TD930DT_Model.NS_DBT_SMS model = new TD930DT_Model.NS_DBT_SMS();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.NS_DBT_ZONE ParseZone(byte[] data, bool isWide)
    {
        // isWide reaches the model only through ProtocolLimits.ResolveWidth. The result is passed
        // to the constructor, so it is in place before ToModel reads the bytes.
        TD930DT_Model.NS_DBT_ZONE model = new TD930DT_Model.NS_DBT_ZONE(0, null, ProtocolLimits.ResolveWidth(isWide));
        if (!model.ToModel(data))
        {
            return null;
        }
        model.strZoneName = helpers.DecodeUnicodeField(model.ucnName);
        return model;
    }

    private TD930DT_Model.NS_DBT_CHANNEL_DIGITAL ParseNsChannelDigital(byte[] data)
    {
        TD930DT_Model.NS_DBT_CHANNEL_DIGITAL model = new TD930DT_Model.NS_DBT_CHANNEL_DIGITAL();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    private TD930DT_Model.NS_DBT_CHANNEL_ANALOG ParseNsChannelAnalog(byte[] data)
    {
        TD930DT_Model.NS_DBT_CHANNEL_ANALOG model = new TD930DT_Model.NS_DBT_CHANNEL_ANALOG();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.NS_DBT_CHANNEL ParseNsChannel(byte[] data)
    {
        TD930DT_Model.NS_DBT_CHANNEL model = new TD930DT_Model.NS_DBT_CHANNEL(0, 0, 0, 0, null);
        if (!model.ToModel(data))
        {
            return null;
        }
        // Channel names come from ucnChName, not from ucnName as in the other records.
        model.strName = helpers.DecodeUnicodeField(model.ucnChName);
        return model;
    }

    public TD930DT_Model.CS_DBT_VOICE ParseCsVoice(byte[] data)
    {
        TD930DT_Model.CS_DBT_VOICE model = new TD930DT_Model.CS_DBT_VOICE();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.CS_DBT_BUTTON ParseCsButton(byte[] data)
    {
        TD930DT_Model.CS_DBT_BUTTON model = new TD930DT_Model.CS_DBT_BUTTON();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.CS_DBT_ONECALL ParseCsOneCall(byte[] data)
    {
        TD930DT_Model.CS_DBT_ONECALL model = new TD930DT_Model.CS_DBT_ONECALL();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.CS_DBT_MENU ParseCsMenu(byte[] data)
    {
        TD930DT_Model.CS_DBT_MENU model = new TD930DT_Model.CS_DBT_MENU();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    /// <summary>
    /// After parsing, ulCallId is split by ContactManager2.SplitCallId into two parts, with
    /// extendedId passed through. Only the second part is kept, in ucAlarmId. The first part is
    /// discarded.
    /// </summary>
    public TD930DT_Model.CS_DBT_ALARM ParseCsAlarm(byte[] data, bool extendedId)
    {
        // A new ContactManager2 is created on each call, before parsing, even when ToModel then
        // fails.
        ContactManager2 contactManager = new ContactManager2();
        TD930DT_Model.CS_DBT_ALARM model = new TD930DT_Model.CS_DBT_ALARM();
        if (!model.ToModel(data))
        {
            return null;
        }
        int firstPart = 0;
        int secondPart = 0;
        contactManager.SplitCallId(model.ulCallId, ref firstPart, ref secondPart, extendedId);
        model.ucAlarmId = ((uint)secondPart);
        return model;
    }

    public TD930DT_Model.CS_DBT_NET ParseCsNet(byte[] data)
    {
        TD930DT_Model.CS_DBT_NET model = new TD930DT_Model.CS_DBT_NET();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.CS_DBT_SCAN ParseCsScan(byte[] data)
    {
        // Its ucRevBasicFre and ucSendBasicFre are the base values that ParseFixedChannelList adds
        // channel offsets to.
        TD930DT_Model.CS_DBT_SCAN model = new TD930DT_Model.CS_DBT_SCAN(0, 0);
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    /// <summary>
    /// Fills in a frequency left as zero in the parsed record, using the matching base value from
    /// scan plus a fixed step of 12500 for each channel number above 1. scan is read only when a
    /// frequency field is zero.
    /// </summary>
    public TD930DT_Model.CS_DBT_FIXED_CH_LIST ParseFixedChannelList(byte[] data, TD930DT_Model.CS_DBT_SCAN scan)
    {
        TD930DT_Model.CS_DBT_FIXED_CH_LIST model = new TD930DT_Model.CS_DBT_FIXED_CH_LIST(0, 0, 0, 0);
        if (!model.ToModel(data))
        {
            return null;
        }
        if (model.ucRevFre == 0)
        {
            // Example: ucRevBasicFre 400000000 and ucCHNum 3 give 400000000 + (3 - 1) * 12500 =
            // 400025000. Channel 1 gets the base value unchanged.
            model.ucRevFre = ((uint)((scan.ucRevBasicFre + ((model.ucCHNum - 1) * 12500))));
        }

        // Same rule for ucSendFre using ucSendBasicFre. The two fields are checked separately, so
        // one can be derived while the other keeps its parsed value.
        if (model.ucSendFre == 0)
        {
            model.ucSendFre = ((uint)((scan.ucSendBasicFre + ((model.ucCHNum - 1) * 12500))));
        }

        return model;
    }

    public TD930DT_Model.CS_DBT_FLEX_CH_LIST ParseFlexChannelList(byte[] data)
    {
        TD930DT_Model.CS_DBT_FLEX_CH_LIST model = new TD930DT_Model.CS_DBT_FLEX_CH_LIST(0, 0, 0, 0);
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    /// <summary>
    /// Same call-id split as ParseCsAlarm. Here the second part becomes ucDispatchingStationID.
    /// </summary>
    public TD930DT_Model.CS_DBT_GS ParseCsGs(byte[] data, bool extendedId)
    {
        ContactManager2 contactManager = new ContactManager2();
        TD930DT_Model.CS_DBT_GS model = new TD930DT_Model.CS_DBT_GS();
        if (!model.ToModel(data))
        {
            return null;
        }
        int firstPart = 0;
        int secondPart = 0;
        contactManager.SplitCallId(model.ulCallId, ref firstPart, ref secondPart, extendedId);
        model.ucDispatchingStationID = ((uint)secondPart);
        return model;
    }

    public TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY ParseCsDmrEncryptKey(byte[] data)
    {
        TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY model = new TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.CS_DBT_DMRCONTACT_LIST ParseCsDmrContactList(byte[] data)
    {
        // Starts from zeros and a null name before ToModel fills it from the bytes.
        TD930DT_Model.CS_DBT_DMRCONTACT_LIST model = new TD930DT_Model.CS_DBT_DMRCONTACT_LIST(0, 0, 0, null);
        if (!model.ToModel(data))
        {
            return null;
        }
        // Two derived strings: the name from ucnName, and strPhoneId from ucnPhoneID through
        // DecodeBcdString, the only BCD decode in this class.
        model.strDMRName = helpers.DecodeUnicodeField(model.ucnName);
        model.strPhoneId = helpers.DecodeBcdString(model.ucnPhoneID);
        return model;
    }

    public TD930DT_Model.CS_DBT_GROUP ParseCsGroup(byte[] data)
    {
        TD930DT_Model.CS_DBT_GROUP model = new TD930DT_Model.CS_DBT_GROUP(0, null);
        if (!model.ToModel(data))
        {
            return null;
        }
        model.strGroupName = helpers.DecodeUnicodeField(model.ucnName);
        return model;
    }

    public TD930DT_Model.CS_DBT_GROUP_LIST ParseCsGroupList(byte[] data)
    {
        TD930DT_Model.CS_DBT_GROUP_LIST model = new TD930DT_Model.CS_DBT_GROUP_LIST();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.CS_DBT_SMS ParseCsSms(byte[] data)
    {
        TD930DT_Model.CS_DBT_SMS model = new TD930DT_Model.CS_DBT_SMS();
        if (!model.ToModel(data))
        {
            return null;
        }
        return model;
    }

    public TD930DT_Model.CS_DBT_STATUS ParseCsStatus(byte[] data)
    {
        TD930DT_Model.CS_DBT_STATUS model = new TD930DT_Model.CS_DBT_STATUS();
        if (!model.ToModel(data))
        {
            return null;
        }
        // strContent is derived from the raw ucnConten bytes once ToModel has succeeded.
        model.strContent = helpers.DecodeUnicodeField(model.ucnConten);
        return model;
    }
}
