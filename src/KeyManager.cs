/*
 * Maintains the three DMR encryption key lists of a DeviceSettings (NsDmrEncryptKeys,
 * NsDmrArc4Keys, NsDmrAesKeys) and the channel entries that point at them through ucEncryptKeyId.
 * Each list gets the same set of operations: find the lowest unused id or code, pick the next
 * unused numbered alias, build a key with a random value, and remove, replace, regenerate or look
 * up entries. Create methods only read the list and never insert, so the caller must add each new
 * key before creating another. Channel methods skip analog channels and pair each list with
 * channels by ueEncryptType, and reassigning a key also clears the channel's ubEncrypt flag.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TD930DT_Model;
using BFDX.Common;

public sealed class KeyManager
{
    /// <summary>
    /// One helper instance used by every method here for random key text, hex parsing and the ASCII
    /// and Unicode field encoding of key values and aliases.
    /// </summary>
    private readonly CodeplugHelpers helpers = new CodeplugHelpers();
    
    /// <summary>
    /// Sets ubEncrypt to the given value on every digital channel; analog channels keep their flag,
    /// and key ids and encryption types are left untouched.
    /// </summary>
    public void SetEncryptionFlag(DeviceSettings settings, bool enabled)
    {
        for (int index = 0; index < settings.NsChannels().Count; index++)
		{
            NS_DBT_CHANNEL channel = settings.NsChannels()[index];
			
			/*****************类型为模拟类型跳出*****************/
			if (NS_DBT_CHANNEL_WORK_TYPE.NS_DBT_CWT_ANALOG == channel.ucChType)
			{
				continue;
			}
			
			channel.tDigital.digitalPart3.ubEncrypt = enabled;
			// The edits went to the local variable, so the channel is stored back at the same
			// index for the change to reach the settings list.
			settings.NsChannels()[index] = channel;
		}
    }
    
    /// <summary>
    /// Returns the lowest id from 0 up to ProtocolLimits.NameCapacity - 1 that no key in
    /// NsDmrEncryptKeys uses; with ids 0, 1 and 3 taken it returns 2. If every id in that range is
    /// taken, the result stays 0xFF.
    /// </summary>
    public byte FindFreeKeyId(DeviceSettings settings)
    {
        byte result = 0xFF;
        for (int keyId = 0; keyId < ProtocolLimits.NameCapacity; keyId++)
        {
            // Each candidate id rescans the whole list, so the work grows with the id range times
            // the list length.
            var hasKey = from key in settings.NsDmrEncryptKeys().Cast<NS_DBT_DMR_ENCRYPT_KEY_T>() where key.ucKeyId == keyId select key;
            if (hasKey.Count() > 0)
                continue;

            result = (byte)keyId;
            break;
        }
        return result;
    }

    /// <summary>
    /// Builds candidate aliases from a localized prefix plus a 1-based number and returns the first
    /// one no existing key uses; with the prefix plus 1 and plus 2 taken it returns the prefix plus
    /// 3. If all NameCapacity candidates are taken, the last candidate built is returned even
    /// though it already exists.
    /// </summary>
    public string NextDmrKeyAlias(DeviceSettings settings)
    {
        int num;
        string result = string.Empty;
        for (num = 0; num < ProtocolLimits.NameCapacity; num++)
        {
            var nameIsExist = false;
            result = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686934776)] + (num + 1).ToString();
            foreach (var info in settings.NsDmrEncryptKeys())
            {
                // Aliases are stored as encoded Unicode bytes, so each one is decoded before the
                // text comparison.
                var name = helpers.DecodeUnicodeField(info.ucKeyAlias);
                if (name != result)
                    continue;

                nameIsExist = true;
                break;
            }

            if (nameIsExist == false)
                break;
        }

        return result;
    }

    /// <summary>
    /// Builds, but does not add, a new key for NsDmrEncryptKeys; two calls without adding the first
    /// key in between give the same id and alias.
    /// </summary>
    public NS_DBT_DMR_ENCRYPT_KEY_T CreateDmrKey(DeviceSettings settings)
    {
        NS_DBT_DMR_ENCRYPT_KEY_T nS_DBT_DMR_ENCRYPT_KEY_T = new NS_DBT_DMR_ENCRYPT_KEY_T(0, null, null);
        nS_DBT_DMR_ENCRYPT_KEY_T.ucKeyId = FindFreeKeyId(settings);
        // The key code copies the id, so when the id range is full both id and code become 0xFF.
        nS_DBT_DMR_ENCRYPT_KEY_T.ucKeyCode = nS_DBT_DMR_ENCRYPT_KEY_T.ucKeyId;
        // Ten random characters are encoded as ASCII into an 11-byte value field.
        nS_DBT_DMR_ENCRYPT_KEY_T.ucKeyValue = helpers.EncodeAsciiNullSafe(helpers.GenerateRandomCode(10), 11);
        // The alias text is encoded into a 34-byte Unicode field, the same width the other key
        // types use.
        nS_DBT_DMR_ENCRYPT_KEY_T.ucKeyAlias = helpers.EncodeUnicodeField(NextDmrKeyAlias(settings), 34);
        nS_DBT_DMR_ENCRYPT_KEY_T.ucReserve = new byte[2];
        nS_DBT_DMR_ENCRYPT_KEY_T.ifHide = false;
        return nS_DBT_DMR_ENCRYPT_KEY_T;
    }

    /// <summary>
    /// Removes only the first key whose ucKeyId matches, and the loop stops right after RemoveAt,
    /// so no index shifts under it. A missing id leaves the list as it is, and channels that still
    /// refer to the id are not changed here.
    /// </summary>
    public void RemoveDmrKeyById(DeviceSettings settings, byte keyId)
    {
        for (int index = 0; index < settings.NsDmrEncryptKeys().Count; index++)
        {
            if (settings.NsDmrEncryptKeys()[index].ucKeyId == keyId)
            {
                settings.NsDmrEncryptKeys().RemoveAt(index);
                break;
            }
        }
    }

    /// <summary>
    /// Finds the entry by oldKey's ucKeyId alone and overwrites it with newKey as a whole, so id,
    /// code, value and alias can all change at once; if no entry has that id, nothing changes.
    /// </summary>
    public void ReplaceDmrKey(Form form, DeviceSettings settings, NS_DBT_DMR_ENCRYPT_KEY_T oldKey, NS_DBT_DMR_ENCRYPT_KEY_T newKey)
    {
        for (int index = 0; index < settings.NsDmrEncryptKeys().Count; index++)
        {
            NS_DBT_DMR_ENCRYPT_KEY_T current = settings.NsDmrEncryptKeys()[index];
            if (current.ucKeyId == oldKey.ucKeyId)
            {
                settings.NsDmrEncryptKeys()[index] = newKey;
                break;
            }
        }
    }

    /// <summary>
    /// Gives the first key with this id a fresh random 10-character value, encoded as in
    /// CreateDmrKey, and clears ifHide; id, code and alias are kept.
    /// </summary>
    public void RegenerateDmrKeyValue(DeviceSettings settings, byte keyId)
    {
        for (int index = 0; index < settings.NsDmrEncryptKeys().Count; index++)
        {
            var info = settings.NsDmrEncryptKeys()[index];
            if (info.ucKeyId != keyId)
                continue;

            info.ucKeyValue = new byte[11];
            info.ucKeyValue = helpers.EncodeAsciiNullSafe(helpers.GenerateRandomCode(10), 11);
            info.ifHide = false;

            // The changed copy is stored back at its index so the list holds the new value.
            settings.NsDmrEncryptKeys()[index] = info;
            break;
        }
    }

    /// <summary>
    /// True when at least one key in NsDmrEncryptKeys has this id.
    /// </summary>
    public bool HasDmrKeyId(DeviceSettings settings, byte keyId)
    {
        var zone = from info in settings.NsDmrEncryptKeys().Cast<NS_DBT_DMR_ENCRYPT_KEY_T>() where info.ucKeyId == keyId select info;
        if (zone.Count() > 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// Same check on ucKeyCode; keys built by CreateDmrKey have a code equal to their id, but a key
    /// put in through ReplaceDmrKey may carry any code.
    /// </summary>
    public bool HasDmrKeyCode(DeviceSettings settings, byte keyCode)
    {
        var zone = from info in settings.NsDmrEncryptKeys().Cast<NS_DBT_DMR_ENCRYPT_KEY_T>() where info.ucKeyCode == keyCode select info;
        if (zone.Count() > 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// Compares decoded alias text rather than raw bytes, so two byte arrays that decode to the
    /// same string count as a match; the scan stops at the first hit.
    /// </summary>
    public bool HasDmrKeyAlias(DeviceSettings settings, byte[] alias)
	{
    	bool flag = false;
    	foreach (NS_DBT_DMR_ENCRYPT_KEY_T nS_DBT_DMR_ENCRYPT_KEY_T in settings.NsDmrEncryptKeys())
    	{
    		if (helpers.DecodeUnicodeField(nS_DBT_DMR_ENCRYPT_KEY_T.ucKeyAlias) != helpers.DecodeUnicodeField(alias))
    		{
    			continue;
    		}
    		flag = true;
    		break;
    	}
    	return flag;
    }

    /// <summary>
    /// Moves digital channels that use neither 54 encryption type from oldKeyId to newKeyId and
    /// turns their ubEncrypt flag off, so a moved channel stays unencrypted until the flag is set
    /// again, for example through SetEncryptionFlag. Channels on other key ids are left alone.
    /// </summary>
    public void ReassignType5ChannelKey(DeviceSettings settings, byte oldKeyId, byte newKeyId)
    {
        for (int index = 0; index < settings.NsChannels().Count; index++)
        {
            NS_DBT_CHANNEL channel = settings.NsChannels()[index];

            /*****************类型为模拟类型跳出*****************/
			if (NS_DBT_CHANNEL_WORK_TYPE.NS_DBT_CWT_ANALOG == channel.ucChType)
			{
				continue;
			}

            /*****************无视五四密码*****************/
            if (NS_DBT_CHANNEL_ENCRYPT_TYPE_3800.NS_DBT_CET_DMR_ENCRYPT_54_AES == channel.tDigital.digitalPart3.ueEncryptType
                || NS_DBT_CHANNEL_ENCRYPT_TYPE_3800.NS_DBT_CET_DMR_ENCRYPT_54_ARC4 == channel.tDigital.digitalPart3.ueEncryptType)
            {
                continue;
            }

            if (oldKeyId == channel.tDigital.ucEncryptKeyId)
            {
                channel.tDigital.ucEncryptKeyId = newKeyId;
                channel.tDigital.digitalPart3.ubEncrypt = false;
                settings.NsChannels()[index] = channel;
            }
        }
    }

    /// <summary>
    /// Uses the same channel filter as ReassignType5ChannelKey and returns true at the first
    /// digital, non-54 channel whose key id equals keyId.
    /// </summary>
    public bool IsType5KeyInUse(DeviceSettings settings, byte keyId)
    {
        for (int index = 0; index < settings.NsChannels().Count; index++)
        {
            NS_DBT_CHANNEL channel = settings.NsChannels()[index];

            /*****************类型为模拟类型跳出*****************/
			if (NS_DBT_CHANNEL_WORK_TYPE.NS_DBT_CWT_ANALOG == channel.ucChType)
			{
				continue;
			}

            /*****************无视五四密码*****************/
            if (NS_DBT_CHANNEL_ENCRYPT_TYPE_3800.NS_DBT_CET_DMR_ENCRYPT_54_AES == channel.tDigital.digitalPart3.ueEncryptType
                || NS_DBT_CHANNEL_ENCRYPT_TYPE_3800.NS_DBT_CET_DMR_ENCRYPT_54_ARC4 == channel.tDigital.digitalPart3.ueEncryptType)
            {
                continue;
            }

            // The match is on the id number alone; a channel counts as using the key whatever its
            // ubEncrypt flag is.
            if (keyId == channel.tDigital.ucEncryptKeyId)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Lowest unused ARC4 key id from 0 up to NameCapacity - 1; when every id in the range is used
    /// it returns 0, the same value it gives when id 0 is free.
    /// </summary>
    public byte FindFreeArc4KeyId(DeviceSettings settings)//NS_DBT_DMR_ENCRYPT_KEY_T_ARC4
    {
        byte result = 0;
        for (int keyId = 0; keyId < ProtocolLimits.NameCapacity; keyId++)
        {
            var hasKey = from key in settings.NsDmrArc4Keys().Cast<NS_DBT_DMR_ENCRYPT_KEY_T_ARC4>() where key.ucKeyId == keyId select key;
            if (hasKey.Count() > 0)
                continue;

            result = (byte)keyId;
            break;
        }
        return result;
    }

    /// <summary>
    /// Codes are searched from 1, so code 0 is never handed out; with codes 1 and 2 used it returns
    /// 3, and it returns 0 when every code below ProtocolLimits.ResponseBytes is in use.
    /// </summary>
    public byte FindFreeArc4KeyCode(DeviceSettings settings)
    {
        byte result = 0;
        for (int keyCode = 1; keyCode < ProtocolLimits.ResponseBytes; keyCode++)
        {
            var hasKeyCode = from key in settings.NsDmrArc4Keys().Cast<NS_DBT_DMR_ENCRYPT_KEY_T_ARC4> () where key.ucKeyCode == keyCode select key;
            if (hasKeyCode.Count() > 0)
                continue;

            result = (byte)keyCode;
            break;
        }
        return result;
    }

    /// <summary>
    /// Same numbered alias search as NextDmrKeyAlias, checked against the ARC4 list only, so an
    /// ARC4 key and a key in another list can get the same alias text.
    /// </summary>
    public string NextArc4KeyAlias(DeviceSettings settings)
    {
        int num;
        string result = string.Empty;
        for (num = 0; num < ProtocolLimits.NameCapacity; num++)
        {
            var nameIsExist = false;
            result = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686934776)] + (num + 1).ToString();
            foreach (var info in settings.NsDmrArc4Keys())
            {
                var name = helpers.DecodeUnicodeField(info.ucKeyAlias);
                if (name != result)
                    continue;

                nameIsExist = true;
                break;
            }

            if (nameIsExist == false)
                break;
        }

        return result;
    }

    /// <summary>
    /// Builds, but does not add, an ARC4 key with the lowest free id, the lowest free code from 1
    /// and the next free alias.
    /// </summary>
    public NS_DBT_DMR_ENCRYPT_KEY_T_ARC4 CreateArc4Key(DeviceSettings settings)
    {
        byte[] val = new byte[11];
        // The random text is padded with 'F' to at least 10 characters and a resolved suffix is
        // appended before the whole string is parsed as hex.
        string text = helpers.GenerateRandomKey(10).PadRight(10, 'F') + StringResolver.GetString(1686942161);
        // The out parameter replaces val with the parsed bytes, and those become the key value.
        helpers.TryParseHexPadOdd(text, out val);
        
        NS_DBT_DMR_ENCRYPT_KEY_T_ARC4 nS_DBT_DMR_ENCRYPT_KEY_T = new NS_DBT_DMR_ENCRYPT_KEY_T_ARC4(0, 0, null, null);
        nS_DBT_DMR_ENCRYPT_KEY_T.ucKeyId = FindFreeArc4KeyId(settings);
        nS_DBT_DMR_ENCRYPT_KEY_T.ucKeyCode = FindFreeArc4KeyCode(settings);
        nS_DBT_DMR_ENCRYPT_KEY_T.ucKeyValue = val;
        nS_DBT_DMR_ENCRYPT_KEY_T.ucKeyAlias = helpers.EncodeUnicodeField(NextArc4KeyAlias(settings), 34);
        nS_DBT_DMR_ENCRYPT_KEY_T.ucReserve = 0;
        nS_DBT_DMR_ENCRYPT_KEY_T.ifHide = false;
        return nS_DBT_DMR_ENCRYPT_KEY_T;
    }

    /// <summary>
    /// Same first-match removal as RemoveDmrKeyById, applied to the ARC4 list.
    /// </summary>
    public void RemoveArc4KeyById(DeviceSettings settings, byte keyId)
    {
        for (int index = 0; index < settings.NsDmrArc4Keys().Count; index++)
        {
            if (settings.NsDmrArc4Keys()[index].ucKeyId == keyId)
            {
                settings.NsDmrArc4Keys().RemoveAt(index);
                break;
            }
        }
    }

    /// <summary>
    /// Overwrites the ARC4 entry whose id equals oldKey's with newKey; if no entry matches, the
    /// list is unchanged.
    /// </summary>
    public void ReplaceArc4Key(Form form, DeviceSettings settings, NS_DBT_DMR_ENCRYPT_KEY_T_ARC4 oldKey, NS_DBT_DMR_ENCRYPT_KEY_T_ARC4 newKey)
    {
        for (int index = 0; index < settings.NsDmrArc4Keys().Count; index++)
        {
            NS_DBT_DMR_ENCRYPT_KEY_T_ARC4 current = settings.NsDmrArc4Keys()[index];
            if (current.ucKeyId == oldKey.ucKeyId)
            {
                settings.NsDmrArc4Keys()[index] = newKey;
                break;
            }
        }
    }

    /// <summary>
    /// Builds a new value the same way CreateArc4Key does and clears ifHide; id, code and alias of
    /// the entry are kept.
    /// </summary>
    public void RegenerateArc4KeyValue(DeviceSettings settings, byte keyId)
    {
        for (int index = 0; index < settings.NsDmrArc4Keys().Count; index++)
        {
            var info = settings.NsDmrArc4Keys()[index];
            if (info.ucKeyId != keyId)
                continue;

            byte[] val = new byte[11];
            string text = helpers.GenerateRandomKey(10).PadRight(10, 'F') + StringResolver.GetString(1686942161);
            helpers.TryParseHexPadOdd(text, out val);

            info.ucKeyValue = new byte[6];
            info.ucKeyValue = val;
            info.ifHide = false;

            // Stored back at the same index so the list sees the regenerated value.
            settings.NsDmrArc4Keys()[index] = info;
            break;
        }
    }
    
    /// <summary>
    /// True when any ARC4 key has this id; ARC4 ids are chosen apart from the other lists, so the
    /// same number may exist there too.
    /// </summary>
    public bool HasArc4KeyId(DeviceSettings settings, byte keyId)
    {
        var zone = from info in settings.NsDmrArc4Keys().Cast<NS_DBT_DMR_ENCRYPT_KEY_T_ARC4>() where info.ucKeyId == keyId select info;
        if (zone.Count() > 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// True when any ARC4 key has this code.
    /// </summary>
    public bool HasArc4KeyCode(DeviceSettings settings, byte keyCode)
    {
        var zone = from info in settings.NsDmrArc4Keys().Cast<NS_DBT_DMR_ENCRYPT_KEY_T_ARC4>() where info.ucKeyCode == keyCode select info;
        if (zone.Count() > 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// Alias check on decoded text, as in HasDmrKeyAlias, over the ARC4 list.
    /// </summary>
    public bool HasArc4KeyAlias(DeviceSettings settings, byte[] alias)
    {
		bool flag = false;
		foreach (NS_DBT_DMR_ENCRYPT_KEY_T_ARC4 nS_DBT_DMR_ENCRYPT_KEY_T_ARC in settings.NsDmrArc4Keys())
		{
			if (helpers.DecodeUnicodeField(nS_DBT_DMR_ENCRYPT_KEY_T_ARC.ucKeyAlias) != helpers.DecodeUnicodeField(alias))
			{
				continue;
			}
			flag = true;
			break;
		}
		return flag;
	}

	/// <summary>
	/// Only digital channels whose encryption type is the 54 ARC4 type move from oldKeyId to
	/// newKeyId, and each moved channel gets ubEncrypt cleared.
	/// </summary>
	public void ReassignType5Arc4ChannelKey(DeviceSettings settings, byte oldKeyId, byte newKeyId)
    {
        for (int index = 0; index < settings.NsChannels().Count; index++)
        {
            NS_DBT_CHANNEL channel = settings.NsChannels()[index];

            /*****************类型为模拟类型跳出*****************/
			if (NS_DBT_CHANNEL_WORK_TYPE.NS_DBT_CWT_ANALOG == channel.ucChType)
			{
				continue;
			}

            if (NS_DBT_CHANNEL_ENCRYPT_TYPE_3800.NS_DBT_CET_DMR_ENCRYPT_54_ARC4 == channel.tDigital.digitalPart3.ueEncryptType)
            {
                if (oldKeyId == channel.tDigital.ucEncryptKeyId)
                {
                    channel.tDigital.ucEncryptKeyId = newKeyId;
                    channel.tDigital.digitalPart3.ubEncrypt = false;
                    settings.NsChannels()[index] = channel;
                }
            }
        }
    }

    /// <summary>
    /// Returns true at the first digital 54 ARC4 channel that refers to keyId; channels of other
    /// encryption types with the same id number don't count.
    /// </summary>
    public bool IsType5Arc4KeyInUse(DeviceSettings settings, byte keyId)
    {
        for (int index = 0; index < settings.NsChannels().Count; index++)
        {
            NS_DBT_CHANNEL channel = settings.NsChannels()[index];

            /*****************类型为模拟类型跳出*****************/
			if (NS_DBT_CHANNEL_WORK_TYPE.NS_DBT_CWT_ANALOG == channel.ucChType)
			{
				continue;
			}

            if (NS_DBT_CHANNEL_ENCRYPT_TYPE_3800.NS_DBT_CET_DMR_ENCRYPT_54_ARC4 == channel.tDigital.digitalPart3.ueEncryptType)
            {
                if (keyId == channel.tDigital.ucEncryptKeyId)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Lowest unused AES key id, returning 0 when the range is full, as FindFreeArc4KeyId does.
    /// </summary>
    public byte FindFreeAesKeyId(DeviceSettings settings)//NS_DBT_DMR_ENCRYPT_KEY_T_AES
    {
        byte result = 0;
        for (int keyId = 0; keyId < ProtocolLimits.NameCapacity; keyId++)
        {
            var hasKey = from key in settings.NsDmrAesKeys().Cast<NS_DBT_DMR_ENCRYPT_KEY_T_AES>() where key.ucKeyId == keyId select key;
            if (hasKey.Count() > 0)
                continue;

            result = (byte)keyId;
            break;
        }
        return result;
    }

    /// <summary>
    /// AES codes also start at 1, and the result is 0 when no code below
    /// ProtocolLimits.ResponseBytes is free.
    /// </summary>
    public byte FindFreeAesKeyCode(DeviceSettings settings)
    {
        byte result = 0;
        for (int keyCode = 1; keyCode < ProtocolLimits.ResponseBytes; keyCode++)
        {
            var hasKeyCode = from key in settings.NsDmrAesKeys().Cast<NS_DBT_DMR_ENCRYPT_KEY_T_AES> () where key.ucKeyCode == keyCode select key;
            if (hasKeyCode.Count() > 0)
                continue;

            result = (byte)keyCode;
            break;
        }
        return result;
    }

    /// <summary>
    /// Numbered alias search run against the AES list only.
    /// </summary>
    public string NextAesKeyAlias(DeviceSettings settings)
    {
        int num;
        string result = string.Empty;
        for (num = 0; num < ProtocolLimits.NameCapacity; num++)
        {
            var nameIsExist = false;
            result = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686934776)] + (num + 1).ToString();

            foreach (var info in settings.NsDmrAesKeys())
            {
                var name = helpers.DecodeUnicodeField(info.ucKeyAlias);
                if (name != result)
                    continue;

                nameIsExist = true;
                break;
            }

            if (nameIsExist == false)
                break;
        }

        return result;
    }

    /// <summary>
    /// Builds, but does not add, an AES key with the lowest free id and code and the next free
    /// alias.
    /// </summary>
    public NS_DBT_DMR_ENCRYPT_KEY_T_AES CreateAesKey(DeviceSettings settings)
    {
        byte[] val = new byte[33];
        // Up to 64 random characters, padded with 'F' if shorter, plus the resolved suffix are
        // parsed as hex; read as hex pairs, the 64 characters make up the leading 32 bytes.
        string text = helpers.GenerateRandomKey(64).PadRight(64, 'F') + StringResolver.GetString(1686942161);
        helpers.TryParseHexPadOdd(text, out val);

        
        NS_DBT_DMR_ENCRYPT_KEY_T_AES nS_DBT_DMR_ENCRYPT_KEY_T = new NS_DBT_DMR_ENCRYPT_KEY_T_AES(0, 0, null, null);
        nS_DBT_DMR_ENCRYPT_KEY_T.ucKeyId = FindFreeAesKeyId(settings);
        nS_DBT_DMR_ENCRYPT_KEY_T.ucKeyCode = FindFreeAesKeyCode(settings);
        nS_DBT_DMR_ENCRYPT_KEY_T.ucKeyValue = val;
        nS_DBT_DMR_ENCRYPT_KEY_T.ucReserve = 0;
        nS_DBT_DMR_ENCRYPT_KEY_T.ucKeyAlias = helpers.EncodeUnicodeField(NextAesKeyAlias(settings), 34);
        nS_DBT_DMR_ENCRYPT_KEY_T.ucReserve_1 = new byte[2];
        nS_DBT_DMR_ENCRYPT_KEY_T.ifHide = false;
        return nS_DBT_DMR_ENCRYPT_KEY_T;
    }

    /// <summary>
    /// Same first-match removal as the other lists, applied to NsDmrAesKeys.
    /// </summary>
    public void RemoveAesKeyById(DeviceSettings settings, byte keyId)
    {
        for (int index = 0; index < settings.NsDmrAesKeys().Count; index++)
        {
            if (settings.NsDmrAesKeys()[index].ucKeyId == keyId)
            {
                settings.NsDmrAesKeys().RemoveAt(index);
                break;
            }
        }
    }

    /// <summary>
    /// Overwrites the AES entry whose id equals oldKey's with newKey as a whole; with no match the
    /// list is unchanged.
    /// </summary>
    public void ReplaceAesKey(Form form, DeviceSettings settings, NS_DBT_DMR_ENCRYPT_KEY_T_AES oldKey, NS_DBT_DMR_ENCRYPT_KEY_T_AES newKey)
    {
        for (int index = 0; index < settings.NsDmrAesKeys().Count; index++)
        {
            NS_DBT_DMR_ENCRYPT_KEY_T_AES current = settings.NsDmrAesKeys()[index];
            if (current.ucKeyId == oldKey.ucKeyId)
            {
                settings.NsDmrAesKeys()[index] = newKey;
                break;
            }
        }
    }

    /// <summary>
    /// Replaces the value with one built the same way as in CreateAesKey and clears ifHide; id,
    /// code and alias stay as they were.
    /// </summary>
    public void RegenerateAesKeyValue(DeviceSettings settings, byte keyId)
    {
        for (int index = 0; index < settings.NsDmrAesKeys().Count; index++)
        {
            var info = settings.NsDmrAesKeys()[index];
            if (info.ucKeyId != keyId)
                continue;

            byte[] val = new byte[33];
            string text = helpers.GenerateRandomKey(64).PadRight(64, 'F') + StringResolver.GetString(1686942161);
            helpers.TryParseHexPadOdd(text, out val);

            info.ucKeyValue = new byte[33];
            info.ucKeyValue = val;
            info.ifHide = false;

            // Stored back at the same index so the list holds the new value.
            settings.NsDmrAesKeys()[index] = info;
            break;
        }
    }
    
    /// <summary>
    /// True when any AES key has this id.
    /// </summary>
    public bool HasAesKeyId(DeviceSettings settings, byte keyId)
    {
        var zone = from info in settings.NsDmrAesKeys().Cast<NS_DBT_DMR_ENCRYPT_KEY_T_AES>() where info.ucKeyId == keyId select info;
        if (zone.Count() > 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// True when any AES key has this code.
    /// </summary>
    public bool HasAesKeyCode(DeviceSettings settings, byte keyCode)
    {
        var zone = from info in settings.NsDmrAesKeys().Cast<NS_DBT_DMR_ENCRYPT_KEY_T_AES>() where info.ucKeyCode == keyCode select info;
        if (zone.Count() > 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// Alias check on decoded text over the AES list, stopping at the first match.
    /// </summary>
    public bool HasAesKeyAlias(DeviceSettings settings, byte[] alias)
    {
		bool flag = false;
		foreach (NS_DBT_DMR_ENCRYPT_KEY_T_AES nS_DBT_DMR_ENCRYPT_KEY_T_AES in settings.NsDmrAesKeys())
		{
			if (helpers.DecodeUnicodeField(nS_DBT_DMR_ENCRYPT_KEY_T_AES.ucKeyAlias) != helpers.DecodeUnicodeField(alias))
			{
				continue;
			}
			flag = true;
			break;
		}
		return flag;
	}

	/// <summary>
	/// Moves only digital channels of the 54 AES type from oldKeyId to newKeyId and clears their
	/// ubEncrypt flag, which is the AES counterpart of ReassignType5Arc4ChannelKey.
	/// </summary>
	public void ReassignType6ChannelKey(DeviceSettings settings, byte oldKeyId, byte newKeyId)
    {
        for (int index = 0; index < settings.NsChannels().Count; index++)
        {
            NS_DBT_CHANNEL channel = settings.NsChannels()[index];

            /*****************类型为模拟类型跳出*****************/
			if (NS_DBT_CHANNEL_WORK_TYPE.NS_DBT_CWT_ANALOG == channel.ucChType)
			{
				continue;
			}

            /*****************只针对五四密码*****************/
            if (NS_DBT_CHANNEL_ENCRYPT_TYPE_3800.NS_DBT_CET_DMR_ENCRYPT_54_AES == channel.tDigital.digitalPart3.ueEncryptType)
            {
                if (oldKeyId == channel.tDigital.ucEncryptKeyId)
                {
                    channel.tDigital.ucEncryptKeyId = newKeyId;
                    channel.tDigital.digitalPart3.ubEncrypt = false;
                    settings.NsChannels()[index] = channel;
                }
            }
        }
    }

    /// <summary>
    /// Returns true at the first digital 54 AES channel whose key id equals keyId, whatever its
    /// ubEncrypt flag is.
    /// </summary>
    public bool IsType6KeyInUse(DeviceSettings settings, byte keyId)
    {
        for (int index = 0; index < settings.NsChannels().Count; index++)
        {
            NS_DBT_CHANNEL channel = settings.NsChannels()[index];

            /*****************类型为模拟类型跳出*****************/
			if (NS_DBT_CHANNEL_WORK_TYPE.NS_DBT_CWT_ANALOG == channel.ucChType)
			{
				continue;
			}

            /*****************只针对五四密码*****************/
            if (NS_DBT_CHANNEL_ENCRYPT_TYPE_3800.NS_DBT_CET_DMR_ENCRYPT_54_AES == channel.tDigital.digitalPart3.ueEncryptType)
            {
                if (keyId == channel.tDigital.ucEncryptKeyId)
                {
                    return true;
                }
            }
        }
        return false;
    }
}
