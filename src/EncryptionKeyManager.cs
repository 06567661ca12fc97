/*
 * Manages the three DMR encryption key tables of a codeplug (basic, ARC4 and AES) and the channel
 * settings that point at them. Each table gets the same set of helpers: find a free key code,
 * propose a default alias, remove, replace or regenerate an entry by ucKeyId, and test whether an
 * id, code or alias already exists. Channel helpers walk every channel other than type 1 and use
 * the model code to pick which sub-structure, Part2SDC or digitalPart3, holds the encryption flag
 * and type. The key tables and the channel list are all reached through the Codeplug passed to
 * each call, and every change is written back into those lists in place. The only state the class
 * holds is a CodeplugBuilder instance, used for text decoding, encoding and random value
 * generation.
 */
using System;
using System.Collections.Generic;
using System.Linq;

// 加密功能,key的相关处理
public sealed class EncryptionKeyManager
{
    /// <summary>
    /// Shared helper for alias decoding, ASCII padding, hex parsing and random key text; it holds
    /// no key data itself, so one manager can serve any number of codeplugs.
    /// </summary>
    private readonly CodeplugBuilder builder = new CodeplugBuilder();

    /// <summary>
    ///  设置所有数字通道或双通道的数字加密开关
    /// </summary>
    /// <param name="encrypt">是否数字加密</param>
    public void SetAllChannelsEncrypt(Codeplug changeKeyStruct, bool encrypt)
    {
        // Channels() is called again on every pass, so the loop bound follows the list as it
        // stands when each iteration is checked.
        for (int i = 0; i < changeKeyStruct.Channels().Count; i++)
        {
            TD930_Model.DBT_CHANNEL chl = changeKeyStruct.Channels()[i];
            // Channel type 1 is left alone; every other type has a digital part whose encryption
            // flag is set.
            if (1 != chl.ucChType)
            {//数字通道或双通道
                // The model code picks the sub-structure that holds the flag: Part2SDC for special
                // models, digitalPart3 for all others.
                if (RadioModelCatalog.IsSpecialModelCode(changeKeyStruct.ConnectionState().ModelCode)) {
                    chl.tDigital.Part2SDC.ubEncrypt = encrypt;
                }
                else
                {
                    chl.tDigital.digitalPart3.ubEncrypt = encrypt;
                }
                // The edited channel is assigned back at index i so the list slot holds the new
                // flag.
                changeKeyStruct.Channels()[i] = chl;
            }
        }
    }

    /// <summary>
    ///  新增
    /// </summary>
    public byte FindFreeBasicKeyId(Codeplug changeKeyStruct)
    {
        // 255 is returned unchanged when every code from 0 to SiteIdWidth - 1 is already taken in
        // the basic key table.
        byte foundKeyCode = 255;
        // Candidates are tried in rising order, so the lowest unused ucKeyCode wins; with codes
        // {0,1,3} in use the result is 2.
        for (int i = 0; i < SizeLimits.SiteIdWidth; i++)
        {
           // The match is on ucKeyCode, not ucKeyId, and Count() below walks the whole table for
           // each candidate.
           IEnumerable<TD930_Model.DBT_DMR_ENCRYPT_KEY_T> temp = changeKeyStruct.DmrEncryptKeysT().Cast<TD930_Model.DBT_DMR_ENCRYPT_KEY_T>().Where(a=>a.ucKeyCode == i);
            if (temp.Count() <= 0)
            {
                foundKeyCode = (byte)i;
                break;
            }
        }
        return foundKeyCode;
    }
    /// <summary>
    ///  编辑
    /// </summary>
    public byte FindFreeKeyIdAfter(Codeplug changeKeyStruct, byte  index)
    {
        // If the given code is not used by any basic key it is returned as is, so an entry being
        // edited keeps its own code.
        byte foundKeyCode = index;
         IEnumerable<TD930_Model.DBT_DMR_ENCRYPT_KEY_T> a = changeKeyStruct.DmrEncryptKeysT().Cast<TD930_Model.DBT_DMR_ENCRYPT_KEY_T>().Where(m=>m.ucKeyCode == index);

        // Only when the code is already taken does the search restart from 0 for the lowest free
        // code. If none is free, the original index is returned even though it is in use.
        if (a.Count() > 0)
        {
            for (int i = 0; i < SizeLimits.SiteIdWidth; i++)
            {
                IEnumerable<TD930_Model.DBT_DMR_ENCRYPT_KEY_T> temp = changeKeyStruct.DmrEncryptKeysT().Cast<TD930_Model.DBT_DMR_ENCRYPT_KEY_T>().Where(b => b.ucKeyCode == i);
                if (temp.Count() <= 0)
                {
                    foundKeyCode = (byte)i;
                    break;
                }
            }
        }

        return foundKeyCode;
    }


    /// <summary>
    ///  新增
    /// </summary>
    public string NextBasicKeyAlias(Codeplug changeKeyStruct)
    {
        // Stays empty only when SiteIdWidth is 0; otherwise it always ends up holding a candidate
        // alias.
        string foundkeyAlias = string.Empty;
        for (int i = 0; i < SizeLimits.SiteIdWidth; i++)
        {
            bool ifFound = false;
            // Candidate aliases are the shared "key" prefix followed by 1, 2, 3 and so on. The
            // first one that no basic key's decoded alias equals is returned. If every candidate
            // is taken, the last one tried, prefix plus SiteIdWidth, is returned.
            foundkeyAlias = CodeplugBuilder.ListItemNames["key"] + (i + 1); //预定义别名作为默认值
            foreach (TD930_Model.DBT_DMR_ENCRYPT_KEY_T myItemKay in changeKeyStruct.DmrEncryptKeysT())
            {
                // Stored aliases are raw bytes, so each one is decoded to text before the string
                // comparison.
                if (builder.DecodeUnicodeText(myItemKay.ucKeyAlias) == foundkeyAlias)
                {
                    ifFound = true;
                    break;
                }
            }
            if (!ifFound)
            {
                break;
            }
        }
        return foundkeyAlias;
    }
    /// <summary>
    /// 删除
    /// </summary>
    public void RemoveBasicKey(Codeplug changeKeyStruct, byte keyCodeIndex)
    {
        // Entries are matched on ucKeyId. Only the first match is removed, and the break stops the
        // loop right after RemoveAt so the shifted indexes are not read. An id with no match
        // leaves the table unchanged.
        for (int i = 0; i < changeKeyStruct.DmrEncryptKeysT().Count; i++)
        {
            if (changeKeyStruct.DmrEncryptKeysT()[i].ucKeyId == keyCodeIndex)
            {
                changeKeyStruct.DmrEncryptKeysT().RemoveAt(i);
                break;
            }
        }
    }
    /// <summary>
    ///  编辑
    /// </summary>
    public void ReplaceBasicKey(Codeplug changeKeyStruct, TD930_Model.DBT_DMR_ENCRYPT_KEY_T keyCodeIndex, TD930_Model.DBT_DMR_ENCRYPT_KEY_T myKeyData)
    {
        // The old entry serves only to supply its ucKeyId. The first entry with that id is
        // overwritten with myKeyData, and nothing happens if no entry has it.
        for (int i = 0; i < changeKeyStruct.DmrEncryptKeysT().Count; i++)
        {
            TD930_Model.DBT_DMR_ENCRYPT_KEY_T myUcKeyCodes = changeKeyStruct.DmrEncryptKeysT()[i];
            if (myUcKeyCodes.ucKeyId == keyCodeIndex.ucKeyId)
            {
                changeKeyStruct.DmrEncryptKeysT()[i] = myKeyData;
                break;
            }
        }
    }
    /// <summary>
    ///  重新生成随机密钥值
    /// </summary>
    public void ResetBasicKey(Codeplug changeKeyStruct, byte keyCodeIndex)
    {
        for (int i = 0; i < changeKeyStruct.DmrEncryptKeysT().Count; i++)
        {
            TD930_Model.DBT_DMR_ENCRYPT_KEY_T myKeyData = changeKeyStruct.DmrEncryptKeysT()[i];
            // Only the first entry whose ucKeyId matches is regenerated.
            if (myKeyData.ucKeyId == keyCodeIndex)
            {
                myKeyData.ucKeyValue = new byte[11];
                // A 10-character random token is ASCII-encoded into an 11-byte value. This
                // replaces the array allocated on the line above.
                myKeyData.ucKeyValue = builder.EncodeAsciiPadded(builder.GenerateRandomToken(10), 11);
                // ifHide is cleared whenever a new value is generated.
                myKeyData.ifHide = false;
                // The edited entry is assigned back at index i so the table holds the new value.
                changeKeyStruct.DmrEncryptKeysT()[i] = myKeyData;
                break;
            }
        }
    }
    /// <summary>
    /// 判断是否与保存的密码表索引冲突
    /// </summary>
    public bool HasBasicKeyId(Codeplug changeKeyStruct, byte keyCodeIndex)
    {
            // True when any basic key already has this ucKeyId; used to detect an id clash before
            // a key is saved.
            IEnumerable<TD930_Model.DBT_DMR_ENCRYPT_KEY_T> temp = changeKeyStruct.DmrEncryptKeysT().Cast<TD930_Model.DBT_DMR_ENCRYPT_KEY_T>().Where(a=>a.ucKeyId == keyCodeIndex);
            if (temp.Count() > 0)
            {
                return true;
            }
        return false;
    }
    /// <summary>
    /// 判断是否与保存的密码表键码冲突
    /// </summary>
    public bool HasBasicKeyCode(Codeplug changeKeyStruct, byte keyCode)
    {
        // Same test as HasBasicKeyId but on ucKeyCode, the other field that must be unique.
        IEnumerable<TD930_Model.DBT_DMR_ENCRYPT_KEY_T> temp = changeKeyStruct.DmrEncryptKeysT().Cast<TD930_Model.DBT_DMR_ENCRYPT_KEY_T>().Where(a => a.ucKeyCode == keyCode);
        if (temp.Count() > 0)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// 判断别名是否已存在
    /// </summary>
    public bool HasBasicKeyAlias(Codeplug changeKeyStruct, byte[] keyAlias)
    {
        bool ifFound = false;
        foreach (TD930_Model.DBT_DMR_ENCRYPT_KEY_T myItemKay in changeKeyStruct.DmrEncryptKeysT())
        {
            // Both sides are decoded before comparing, so the match is on alias text rather than
            // raw byte arrays. An empty table gives false.
            if (builder.DecodeUnicodeText(myItemKay.ucKeyAlias) == builder.DecodeUnicodeText(keyAlias))
            {
                ifFound = true;
                break;
            }
        }
        return ifFound;
    }

    /// <summary>
    /// 更换通道使用的密码表,并关闭通道的数字加密
    /// </summary>
    public void ChangeBasicChannelKey(Codeplug changeKeyStruct, byte keyCodeIndex, byte backKeyCode)
    {
        // Redirects channels that use a basic key: any channel whose ucEncryptKeyId equals
        // keyCodeIndex is pointed at backKeyCode and has digital encryption switched off.
        for (int i = 0; i < changeKeyStruct.Channels().Count; i++)
        {
            TD930_Model.DBT_CHANNEL chl = changeKeyStruct.Channels()[i];
            if (1 != chl.ucChType)
            {//数字通道或双通道
                // ARC4 and AES channels are skipped in both model branches, because their
                // ucEncryptKeyId refers to the ARC4 or AES tables and not to basic keys.
                if (RadioModelCatalog.IsSpecialModelCode(changeKeyStruct.ConnectionState().ModelCode))
                {
                    if (TD930_Model.DBV_ENCRYPT_TYPE.dbvDmrBasicEncryptTypeArc4 == chl.tDigital.Part2SDC.ueEncryptType || TD930_Model.DBV_ENCRYPT_TYPE.dbvDmrBasicEncryptTypeAes == chl.tDigital.Part2SDC.ueEncryptType)
                    {//ARC4或AES加密的通道保持不变
                        continue;
                    }
            }
            else
            {
                    if (TD930_Model.DBV_ENCRYPT_TYPE.dbvDmrBasicEncryptTypeArc4 == chl.tDigital.digitalPart3.ueEncryptType || TD930_Model.DBV_ENCRYPT_TYPE.dbvDmrBasicEncryptTypeAes == chl.tDigital.digitalPart3.ueEncryptType)
                    {
                        continue;
                    }
            }
                
                // The key reference lives directly in tDigital for both models; only the
                // encryption type and flag differ between Part2SDC and digitalPart3.
                if (keyCodeIndex == chl.tDigital.ucEncryptKeyId)
                {
                    chl.tDigital.ucEncryptKeyId = backKeyCode;
                    // Encryption is turned off on every redirected channel, whatever the
                    // replacement key is.
                    if (RadioModelCatalog.IsSpecialModelCode(changeKeyStruct.ConnectionState().ModelCode))
                    {
                        chl.tDigital.Part2SDC.ubEncrypt = false;
                    }
                    else {
                        chl.tDigital.digitalPart3.ubEncrypt = false;
                    }
                    
                    // The write-back happens only for matched channels; others are not reassigned.
                    changeKeyStruct.Channels()[i] = chl;
                    
                }
            }
        }
    }

    /// <summary>
    /// 判断加密密码 索引是否已经被通道使用
    /// </summary>
    public bool IsBasicKeyUsed(Codeplug changeKeyStruct, byte keyCodeIndex)
    {
        // Uses the same filter as ChangeBasicChannelKey: type-1 channels and ARC4/AES channels are
        // not counted. It returns on the first remaining channel that references keyCodeIndex, and
        // gives false for an empty channel list.
        foreach (TD930_Model.DBT_CHANNEL chl in changeKeyStruct.Channels())
        {
            if (1 != chl.ucChType)
            {//数字通道或双通道
                if (RadioModelCatalog.IsSpecialModelCode(changeKeyStruct.ConnectionState().ModelCode))
                {
                    if (TD930_Model.DBV_ENCRYPT_TYPE.dbvDmrBasicEncryptTypeArc4 == chl.tDigital.Part2SDC.ueEncryptType || TD930_Model.DBV_ENCRYPT_TYPE.dbvDmrBasicEncryptTypeAes == chl.tDigital.Part2SDC.ueEncryptType)
                    {//ARC4或AES加密的通道不计入
                        continue;
                    }
                }
            else
            {
                 if (TD930_Model.DBV_ENCRYPT_TYPE.dbvDmrBasicEncryptTypeArc4 == chl.tDigital.digitalPart3.ueEncryptType || TD930_Model.DBV_ENCRYPT_TYPE.dbvDmrBasicEncryptTypeAes == chl.tDigital.digitalPart3.ueEncryptType)
                    {
                        continue;
                    }
            }
               
                // The comparison is against ucEncryptKeyId, so callers must pass the same kind of
                // value that channels store, not a table position.
                if (keyCodeIndex == chl.tDigital.ucEncryptKeyId)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// 新增
    /// </summary>
    public byte FindFreeArc4KeyId(Codeplug changeKeyStruct)
    {
        // Scans ARC4 ucKeyCode values 0 to SiteIdWidth - 1 for the lowest unused one. When all are
        // taken it still returns 0, so a result of 0 does not by itself show that code 0 is free.
        byte foundKeyCode = (byte)0;
        for (int i = 0; i < SizeLimits.SiteIdWidth; i++)
        {
            IEnumerable<TD930_Model.DBT_DMR_ENCRYPT_KEY_T_ARC4> temp = changeKeyStruct.DmrArc4Keys().Cast<TD930_Model.DBT_DMR_ENCRYPT_KEY_T_ARC4>().Where(a => a.ucKeyCode == i);
            if (temp.Count() <= 0)
            {
                foundKeyCode = (byte)i;
                break;
            }
        }
        return foundKeyCode;
    }

    /// <summary>
    /// 新增,键码从1开始
    /// </summary>
    public byte FindFreeArc4CodeId(Codeplug changeKeyStruct)
    {
        // 0 is never a candidate here, so a result of 0 means no code from 1 to MaxTextLength - 1
        // was free. With codes {1,2,4} in use the result is 3.
        byte foundKeyCode = (byte)0;
        for (int i = 1; i < SizeLimits.MaxTextLength; i++)
        {
            IEnumerable<TD930_Model.DBT_DMR_ENCRYPT_KEY_T_ARC4> temp = changeKeyStruct.DmrArc4Keys().Cast<TD930_Model.DBT_DMR_ENCRYPT_KEY_T_ARC4>().Where(a => a.ucKeyCode == i);
            if (temp.Count() <= 0)
            {
                foundKeyCode = (byte)i;
                break;
            }
        }
        return foundKeyCode;
    }
    /// <summary>
    /// 新增
    /// </summary>
    public string NextArc4KeyAlias(Codeplug changeKeyStruct)
    {
        // Same alias scheme as NextBasicKeyAlias but checked against ARC4 aliases only, so the
        // same default name can appear in different tables.
        string foundkeyAlias = string.Empty;
        for (int i = 0; i < SizeLimits.SiteIdWidth; i++)
        {
            bool ifFound = false;
            foundkeyAlias = CodeplugBuilder.ListItemNames["key"] + (i + 1); //预定义别名作为默认值
            foreach (TD930_Model.DBT_DMR_ENCRYPT_KEY_T_ARC4 keyARCItem in changeKeyStruct.DmrArc4Keys())
            {
                if (builder.DecodeUnicodeText(keyARCItem.ucKeyAlias) == foundkeyAlias)
                {
                    ifFound = true;
                    break;
                }
            }
            if (!ifFound)
            {
                break;
            }
        }
        return foundkeyAlias;
    }
    /// <summary>
    ///  删除
    /// </summary>
    public void RemoveArc4Key(Codeplug changeKeyStruct, byte keyCodeIndex)
    {
        // Removes the first ARC4 entry whose ucKeyId matches and stops, so the indexes that shift
        // after RemoveAt are never read.
        for (int i = 0; i < changeKeyStruct.DmrArc4Keys().Count; i++)
        {
            if (changeKeyStruct.DmrArc4Keys()[i].ucKeyId == keyCodeIndex)
            {
                changeKeyStruct.DmrArc4Keys().RemoveAt(i);
                break;
            }
        }
    }
    /// <summary>
    /// 编辑
    /// </summary>
    public void ReplaceArc4Key(Codeplug changeKeyStruct, TD930_Model.DBT_DMR_ENCRYPT_KEY_T_ARC4 keyCodeIndex, TD930_Model.DBT_DMR_ENCRYPT_KEY_T_ARC4 myKeyData)
    {
        // Matches on the old entry's ucKeyId and overwrites the first hit with myKeyData. If no
        // entry has that id, nothing changes.
        for (int i = 0; i < changeKeyStruct.DmrArc4Keys().Count; i++)
        {
            TD930_Model.DBT_DMR_ENCRYPT_KEY_T_ARC4 myUcKeyCodes = changeKeyStruct.DmrArc4Keys()[i];
            if (myUcKeyCodes.ucKeyId == keyCodeIndex.ucKeyId)
            {
                changeKeyStruct.DmrArc4Keys()[i] = myKeyData;
                break;
            }
        }
    }
    /// <summary>
    /// 重新生成随机密钥值
    /// </summary>
    public void ResetArc4Key(Codeplug changeKeyStruct, byte keyCodeIndex)
    {
        for (int i = 0; i < changeKeyStruct.DmrArc4Keys().Count; i++)
        {
            TD930_Model.DBT_DMR_ENCRYPT_KEY_T_ARC4 myKeyData = changeKeyStruct.DmrArc4Keys()[i];
            if (myKeyData.ucKeyId == keyCodeIndex)
            {
                // TryParseHexOddPadded writes resultValue through its out parameter, so this
                // initial array is replaced by whatever the parse produces.
                byte[] resultValue = new byte[11];
                // A random 10-character string, padded with 'F' if it comes back shorter, plus
                // "FF" gives 12 characters of input to the hex parser.
                string value2 = builder.GenerateRandomPassword(10).PadRight(10, 'F') + "FF";
                builder.TryParseHexOddPadded(value2, out resultValue);
                myKeyData.ucKeyValue = new byte[6];
                // The parsed bytes become the key value, replacing the 6-byte array allocated just
                // above.
                myKeyData.ucKeyValue = resultValue;
                // ifHide is cleared and the entry is assigned back at index i, as in
                // ResetBasicKey.
                myKeyData.ifHide = false;
                changeKeyStruct.DmrArc4Keys()[i] = myKeyData;
                break;
            }
        }
    }
    /// <summary>
    /// 判断是否与保存的密码表索引冲突
    /// </summary>
    public bool HasArc4KeyId(Codeplug changeKeyStruct, byte keyCodeIndex)
    {
        // True when any ARC4 entry already has this ucKeyId.
        IEnumerable<TD930_Model.DBT_DMR_ENCRYPT_KEY_T_ARC4> temp = changeKeyStruct.DmrArc4Keys().Cast<TD930_Model.DBT_DMR_ENCRYPT_KEY_T_ARC4>().Where(a => a.ucKeyId == keyCodeIndex);
        if (temp.Count() > 0)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// 判断是否与保存的密码表键码冲突
    /// </summary>
    public bool HasArc4KeyCode(Codeplug changeKeyStruct, byte keyCode)
    {
        // True when any ARC4 entry already has this ucKeyCode.
        IEnumerable<TD930_Model.DBT_DMR_ENCRYPT_KEY_T_ARC4> temp = changeKeyStruct.DmrArc4Keys().Cast<TD930_Model.DBT_DMR_ENCRYPT_KEY_T_ARC4>().Where(a => a.ucKeyCode == keyCode);
        if (temp.Count() > 0)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// 判断别名是否已存在
    /// </summary>
    public bool HasArc4KeyAlias(Codeplug changeKeyStruct, byte[] keyAlias)
    {
        bool ifFound = false;
        foreach (TD930_Model.DBT_DMR_ENCRYPT_KEY_T_ARC4 keyARCItem in changeKeyStruct.DmrArc4Keys())
        {
            // Compares decoded alias text across all ARC4 entries and stops at the first match.
            if (builder.DecodeUnicodeText(keyARCItem.ucKeyAlias) == builder.DecodeUnicodeText(keyAlias))
            {
                ifFound = true;
                break;
            }
        }
        return ifFound;
    }

    /// <summary>
    /// 更换ARC4加密通道使用的密码表,并关闭通道的数字加密
    /// </summary>
    public void ChangeArc4ChannelKey(Codeplug changeKeyStruct, byte keyCodeIndex, byte backKeyCode)
    {
        // Unlike the basic version, this touches only channels whose encryption type is ARC4. They
        // are redirected from keyCodeIndex to backKeyCode and have encryption turned off.
        for (int i = 0; i < changeKeyStruct.Channels().Count; i++)
        {
            TD930_Model.DBT_CHANNEL chl = changeKeyStruct.Channels()[i];
            if (1 != chl.ucChType)
            {//数字通道或双通道
                if (RadioModelCatalog.IsSpecialModelCode(changeKeyStruct.ConnectionState().ModelCode))
                {
                    // The empty if branch means ARC4 channels fall through to the key check; every
                    // other type hits continue.
                    if (TD930_Model.DBV_ENCRYPT_TYPE.dbvDmrBasicEncryptTypeArc4 == chl.tDigital.Part2SDC.ueEncryptType)
                    {
                    }
                    else
                    {
                        continue;
                    }
                }
                else
                {
                    if (TD930_Model.DBV_ENCRYPT_TYPE.dbvDmrBasicEncryptTypeArc4 == chl.tDigital.digitalPart3.ueEncryptType)
                    {
                    }
                    else
                    {
                        continue;
                    }
                }

                // Only ARC4 channels reach here, so keyCodeIndex is matched solely against ARC4
                // key references.
                if (keyCodeIndex == chl.tDigital.ucEncryptKeyId)
                {
                    chl.tDigital.ucEncryptKeyId = backKeyCode;
                    if (RadioModelCatalog.IsSpecialModelCode(changeKeyStruct.ConnectionState().ModelCode))
                    {
                        chl.tDigital.Part2SDC.ubEncrypt = false;
                    }
                    else {
                        chl.tDigital.digitalPart3.ubEncrypt = false;
                    }
                    // The channel is written back at index i only when it was changed.
                    changeKeyStruct.Channels()[i] = chl;
                }
            }
        }
    }

    /// <summary>
    /// 判断ARC4加密密码 索引是否已经被通道使用
    /// </summary>
    public bool IsArc4KeyUsed(Codeplug changeKeyStruct, byte keyCodeIndex)
    {
        // Counts only ARC4 channels of a type other than 1, and returns true on the first one
        // whose ucEncryptKeyId equals keyCodeIndex.
        foreach (TD930_Model.DBT_CHANNEL chl in changeKeyStruct.Channels())
        {
            if (1 != chl.ucChType)
            {//数字通道或双通道
                if (RadioModelCatalog.IsSpecialModelCode(changeKeyStruct.ConnectionState().ModelCode))
                {
                    // As in ChangeArc4ChannelKey, the empty branch lets ARC4 channels through and
                    // skips the rest.
                    if (TD930_Model.DBV_ENCRYPT_TYPE.dbvDmrBasicEncryptTypeArc4 == chl.tDigital.Part2SDC.ueEncryptType)
                    {
                    }
                    else
                    {
                        continue;
                    }
                }
                else
                {
                    if (TD930_Model.DBV_ENCRYPT_TYPE.dbvDmrBasicEncryptTypeArc4 == chl.tDigital.digitalPart3.ueEncryptType)
                    {
                    }
                    else
                    {
                        continue;
                    }
                }

                if (keyCodeIndex == chl.tDigital.ucEncryptKeyId)
                {
                    return true;
                }
            }
        }
        return false;
    }


    /// <summary>
    /// 新增
    /// </summary>
    public byte FindFreeAesKeyId(Codeplug changeKeyStruct)
    {
        // Lowest unused AES ucKeyCode in 0 to SiteIdWidth - 1. The fallback is 0, as in
        // FindFreeArc4KeyId.
        byte foundKeyCode = (byte)0;
        for (int i = 0; i < SizeLimits.SiteIdWidth; i++)
        {
            IEnumerable<TD930_Model.DBT_DMR_ENCRYPT_KEY_T_AES> temp = changeKeyStruct.DmrAesKeys().Cast<TD930_Model.DBT_DMR_ENCRYPT_KEY_T_AES>().Where(a => a.ucKeyCode == i);
            if (temp.Count() <= 0)
            {
                foundKeyCode = (byte)i;
                break;
            }
        }
        return foundKeyCode;
    }
    /// <summary>
    /// 新增,键码从1开始
    /// </summary>
    public byte FindFreeAesCodeId(Codeplug changeKeyStruct)
    {
        // Lowest unused AES ucKeyCode starting at 1, with an upper bound of MaxTextLength - 1. A
        // result of 0 means none was free.
        byte foundKeyCode = (byte)0;
        for (int i = 1; i < SizeLimits.MaxTextLength; i++)
        {
            IEnumerable<TD930_Model.DBT_DMR_ENCRYPT_KEY_T_AES> temp = changeKeyStruct.DmrAesKeys().Cast<TD930_Model.DBT_DMR_ENCRYPT_KEY_T_AES>().Where(a => a.ucKeyCode == i);
            if (temp.Count() <= 0)
            {
                foundKeyCode = (byte)i;
                break;
            }
        }
        return foundKeyCode;
    }
    /// <summary>
    /// 新增
    /// </summary>
    public string NextAesKeyAlias(Codeplug changeKeyStruct)
    {
        // Proposes the first "key" prefix plus number that no AES alias uses yet. If all are
        // taken, the last candidate is returned.
        string foundkeyAlias = string.Empty;
        for (int i = 0; i < SizeLimits.SiteIdWidth; i++)
        {
            bool ifFound = false;
            foundkeyAlias = CodeplugBuilder.ListItemNames["key"] + (i + 1); //预定义别名作为默认值
            foreach (TD930_Model.DBT_DMR_ENCRYPT_KEY_T_AES keyAESItem in changeKeyStruct.DmrAesKeys())
            {
                if (builder.DecodeUnicodeText(keyAESItem.ucKeyAlias) == foundkeyAlias)
                {
                    ifFound = true;
                    break;
                }
            }
            if (!ifFound)
            {
                break;
            }
        }
        return foundkeyAlias;
    }
    /// <summary>
    ///  删除
    /// </summary>
    public void RemoveAesKey(Codeplug changeKeyStruct, byte keyCodeIndex)
    {
        // Removes only the first AES entry whose ucKeyId matches, then stops.
        for (int i = 0; i < changeKeyStruct.DmrAesKeys().Count; i++)
        {
            if (changeKeyStruct.DmrAesKeys()[i].ucKeyId == keyCodeIndex)
            {
                changeKeyStruct.DmrAesKeys().RemoveAt(i);
                break;
            }
        }
    }
    /// <summary>
    /// 编辑
    /// </summary>
    public void ReplaceAesKey(Codeplug changeKeyStruct, TD930_Model.DBT_DMR_ENCRYPT_KEY_T_AES keyCodeIndex, TD930_Model.DBT_DMR_ENCRYPT_KEY_T_AES myKeyData)
    {
        // Replaces the first AES entry with the old entry's ucKeyId by myKeyData; with no match
        // the table is left as is.
        for (int i = 0; i < changeKeyStruct.DmrAesKeys().Count; i++)
        {
            TD930_Model.DBT_DMR_ENCRYPT_KEY_T_AES myUcKeyCodes = changeKeyStruct.DmrAesKeys()[i];
            if (myUcKeyCodes.ucKeyId == keyCodeIndex.ucKeyId)
            {
                changeKeyStruct.DmrAesKeys()[i] = myKeyData;
                break;
            }
        }
    }
    /// <summary>
    /// 重新生成随机密钥值
    /// </summary>
    public void ResetAesKey(Codeplug changeKeyStruct, byte keyCodeIndex)
    {
        for (int i = 0; i < changeKeyStruct.DmrAesKeys().Count; i++)
        {
            TD930_Model.DBT_DMR_ENCRYPT_KEY_T_AES myKeyData = changeKeyStruct.DmrAesKeys()[i];
            if (myKeyData.ucKeyId == keyCodeIndex)
            {
                // Overwritten by the out parameter of TryParseHexOddPadded below.
                byte[] resultValue = new byte[33];
                // 64 random characters, padded with 'F' to 64, plus "FF" give 66 characters for
                // the hex parser. That is more than five times the ARC4 input.
                string value2 = builder.GenerateRandomPassword(64).PadRight(64, 'F') + "FF";
                builder.TryParseHexOddPadded(value2, out resultValue);
                myKeyData.ucKeyValue = new byte[33];
                // The parsed bytes replace the 33-byte array allocated just above.
                myKeyData.ucKeyValue = resultValue;
                // ifHide is cleared so the new value is not marked hidden, and the entry is stored
                // back at index i.
                myKeyData.ifHide = false;
                changeKeyStruct.DmrAesKeys()[i] = myKeyData;
                break;
            }
        }
    }
    /// <summary>
    /// 判断是否与保存的密码表索引冲突
    /// </summary>
    public bool HasAesKeyId(Codeplug changeKeyStruct, byte keyCodeIndex)
    {
            // True when any AES entry already has this ucKeyId.
            IEnumerable<TD930_Model.DBT_DMR_ENCRYPT_KEY_T_AES> temp = changeKeyStruct.DmrAesKeys().Cast<TD930_Model.DBT_DMR_ENCRYPT_KEY_T_AES>().Where(a => a.ucKeyId == keyCodeIndex);
            if (temp.Count() > 0)
            {
                return true;
            }
        return false;
    }
    /// <summary>
    /// 判断是否与保存的密码表键码冲突
    /// </summary>
    public bool HasAesKeyCode(Codeplug changeKeyStruct, byte keyCode)
    {
        // True when any AES entry already has this ucKeyCode.
        IEnumerable<TD930_Model.DBT_DMR_ENCRYPT_KEY_T_AES> temp = changeKeyStruct.DmrAesKeys().Cast<TD930_Model.DBT_DMR_ENCRYPT_KEY_T_AES>().Where(a => a.ucKeyCode == keyCode);
        if (temp.Count() > 0)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// 判断别名是否已存在
    /// </summary>
    public bool HasAesKeyAlias(Codeplug changeKeyStruct, byte[] keyAlias)
    {
        bool ifFound = false;
        foreach (TD930_Model.DBT_DMR_ENCRYPT_KEY_T_AES keyAESItem in changeKeyStruct.DmrAesKeys())
        {
            // Compares decoded alias text, not raw bytes, and stops at the first AES entry that
            // matches.
            if (builder.DecodeUnicodeText(keyAESItem.ucKeyAlias) == builder.DecodeUnicodeText(keyAlias))
            {
                ifFound = true;
                break;
            }
        }
        return ifFound;
    }

    /// <summary>
    /// 更换AES加密通道使用的密码表,并关闭通道的数字加密
    /// </summary>
    public void ChangeAesChannelKey(Codeplug changeKeyStruct, byte keyCodeIndex, byte backKeyCode)
    {
        // Touches only AES channels of a type other than 1: those referencing keyCodeIndex are
        // pointed at backKeyCode and have encryption switched off.
        for (int i = 0; i < changeKeyStruct.Channels().Count; i++)
        {
            TD930_Model.DBT_CHANNEL chl = changeKeyStruct.Channels()[i];
            if (1 != chl.ucChType)
            {//数字通道或双通道
                if (RadioModelCatalog.IsSpecialModelCode(changeKeyStruct.ConnectionState().ModelCode))
                {
                    // The empty branch lets AES channels through to the key check; basic and ARC4
                    // channels hit continue.
                    if (TD930_Model.DBV_ENCRYPT_TYPE.dbvDmrBasicEncryptTypeAes == chl.tDigital.Part2SDC.ueEncryptType)
                    {
                    }
                    else
                    {
                        continue;
                    }
                }
                else
                {
                    if (TD930_Model.DBV_ENCRYPT_TYPE.dbvDmrBasicEncryptTypeAes == chl.tDigital.digitalPart3.ueEncryptType)
                    {
                    }
                    else
                    {
                        continue;
                    }
                }

                // Only AES channels reach this comparison, so basic and ARC4 references with the
                // same number are left unchanged.
                if (keyCodeIndex == chl.tDigital.ucEncryptKeyId)
                {
                    chl.tDigital.ucEncryptKeyId = backKeyCode;
                    if (RadioModelCatalog.IsSpecialModelCode(changeKeyStruct.ConnectionState().ModelCode))
                    {
                        chl.tDigital.Part2SDC.ubEncrypt = false;
                    }
                    else
                    {
                        chl.tDigital.digitalPart3.ubEncrypt = false;
                    }
                    // The changed channel is assigned back at index i; unmatched channels are not
                    // rewritten.
                    changeKeyStruct.Channels()[i] = chl;
                }
            }
        }
    }
    /// <summary>
    /// 判断AES加密密码 索引是否已经被通道使用
    /// </summary>
    public bool IsAesKeyUsed(Codeplug changeKeyStruct, byte keyCodeIndex)
    {
        // Returns true on the first AES channel of a type other than 1 that references
        // keyCodeIndex. It returns false when no such channel exists, including for an empty
        // channel list.
        foreach (TD930_Model.DBT_CHANNEL chl in changeKeyStruct.Channels())
        {
            if (1 != chl.ucChType)
            {//数字通道或双通道
                if (RadioModelCatalog.IsSpecialModelCode(changeKeyStruct.ConnectionState().ModelCode))
                {
                    // The model code again decides whether the encryption type is read from
                    // Part2SDC or digitalPart3.
                    if (TD930_Model.DBV_ENCRYPT_TYPE.dbvDmrBasicEncryptTypeAes == chl.tDigital.Part2SDC.ueEncryptType)
                    {
                    }
                    else
                    {
                        continue;
                    }
                }
                else
                {
                    if (TD930_Model.DBV_ENCRYPT_TYPE.dbvDmrBasicEncryptTypeAes == chl.tDigital.digitalPart3.ueEncryptType)
                    {
                    }
                    else
                    {
                        continue;
                    }
                }

                if (keyCodeIndex == chl.tDigital.ucEncryptKeyId)
                {
                    return true;
                }
            }
        }
        return false;
    }
}
