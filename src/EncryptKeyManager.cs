/*
 * Manages the device's encryption settings and three key tables held in a DeviceSettings object: a
 * basic key list, an ARC4 list and an AES list. Each table gets the same set of operations: find a
 * free id, key code or alias; build a new entry with a random value; remove, replace or regenerate
 * an entry by id; and test whether an id, code or alias already exists. The general-settings block
 * is read through the CsGeneralSettings getter, edited, and handed back through its setter
 * overload. The Reassign methods use that path to turn encryption off and point it at another key
 * id when the referenced key is affected. The InUse methods apply the same tests without changing
 * anything.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// 自身为主机的二三层协议属性设置
/// </summary>
public sealed class EncryptKeyManager
{
    //主机加密信息按键
    #region 主机加密信息按键
    private readonly CodeplugHelpers PassWord = new CodeplugHelpers();
    #endregion

    //设置相应的加密信息
    #region 二层协议的加密信息操作
    /// <summary>
    /// 设置二层协议的加密状态
    /// </summary>
    public void SetEncryptFlag(DeviceSettings m_graphicUnit, bool Asuper)
    {
        // The block is read, its encryption flag is set to Asuper, and then it is handed back to
        // the setter overload so the stored settings take the new value.
        TD930DT_Model.CS_DBT_GS m_Part = m_graphicUnit.CsGeneralSettings();
        m_Part.Part5.ubEncrypt = Asuper;
        m_graphicUnit.CsGeneralSettings(m_Part);
        return;
    }
    /// <summary>
    /// 获取二层协议加密密钥的索引ID
    /// </summary>
    public byte FindFreeDmrKeyId(DeviceSettings m_graphicUnit)
    {
        // 255 is the result when every id from 0 up to NameCapacity - 1 is taken. Otherwise the
        // lowest unused id wins: for example, ids {0,1,3} in the list give 2.
        byte m_EncryptKeyIndexID = 255;
        for (int nKeyID = 0; nKeyID < ProtocolLimits.NameCapacity; nKeyID++)
        {
            // The query is rebuilt and counted again for each candidate id, so the search makes
            // one pass over the key list per candidate.
            var m_lst = from u
                            in m_graphicUnit.CsDmrEncryptKeys().Cast<TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T>()
                        where u.ucKeyId == nKeyID
                        select u;
            int nCount = m_lst.Count();
            if (nCount <= 0)
            {
                m_EncryptKeyIndexID = (byte)nKeyID;
                break;
            }
        }
        return m_EncryptKeyIndexID;
    }
    /// <summary>
    /// 获取二层协议加密密钥的别名
    /// </summary>
    public string FindFreeDmrKeyAlias(DeviceSettings m_graphicUnit)
    {
        int nAlias;
        // Candidates are a localized prefix followed by a 1-based number: the first pass tries the
        // prefix plus "1", the next the prefix plus "2", and so on.
        string strEncryptKeyCode_Alias = string.Empty;
        for (nAlias = 0; nAlias < ProtocolLimits.NameCapacity; nAlias++)
        {
            bool m_IsFind = false;
            // The lookup key comes from StringResolver and indexes LocalizedStrings, and the
            // resulting text is joined with nAlias + 1.
            strEncryptKeyCode_Alias = string.Concat(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686934776)], nAlias + 1);
            foreach (TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T keyinfo in m_graphicUnit.CsDmrEncryptKeys())
            {
                // Stored aliases are decoded from their byte field before comparing, so the match
                // is on text rather than raw bytes.
                if (PassWord.DecodeUnicodeField(keyinfo.ucKeyAlias) == strEncryptKeyCode_Alias)
                {
                    m_IsFind = true;
                    break;
                }
            }
            // If every candidate up to NameCapacity is taken, the loop ends on the last candidate
            // tried. That value is returned even though it equals an existing alias.
            if (!m_IsFind)
            {
                break;
            }
        }
        return strEncryptKeyCode_Alias;
    }
    /// <summary>
    /// 生成二层协议的密钥信息
    /// </summary>
    public TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T CreateDmrKey(DeviceSettings m_graphicUnit)
    {
        // The entry starts from the constructor with zero and nulls, and every field is then
        // filled in below.
        TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T keyInfo = new TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T(0, null, null);
        keyInfo.ucKeyId = FindFreeDmrKeyId(m_graphicUnit);
        // In this table the key code always equals the key id, so a free id also gives the code: a
        // free id 2 yields code 2.
        keyInfo.ucKeyCode = keyInfo.ucKeyId; 
        // The value is a 10-character random code passed to EncodeAsciiNullSafe with a field
        // length of 11.
        keyInfo.ucKeyValue = PassWord.EncodeAsciiNullSafe(PassWord.GenerateRandomCode(10), 11);
        // The entry is only returned, not added to the list. Calling CreateDmrKey twice before
        // adding therefore gives the same id and alias both times, and only the random value
        // differs.
        keyInfo.ucKeyAlias = PassWord.EncodeUnicodeField(FindFreeDmrKeyAlias(m_graphicUnit), 34);
        keyInfo.ucReserve = new byte[2];
        keyInfo.ifHide = false;

        return keyInfo;
    }

    /// <summary>
    /// 删除二层协议的加密密钥
    /// </summary>
    public void RemoveDmrKey(DeviceSettings m_graphicUnit, byte ucKeyID_Remove)
    {
        int nOperIndex;

        // Only the first entry with a matching id is removed. The break stops the loop right after
        // RemoveAt, before any shifted index is read. An id that is not in the list leaves the
        // list unchanged.
        for (nOperIndex = 0; nOperIndex < m_graphicUnit.CsDmrEncryptKeys().Count; nOperIndex++)
        {
            if (m_graphicUnit.CsDmrEncryptKeys()[nOperIndex].ucKeyId == ucKeyID_Remove)
            {
                m_graphicUnit.CsDmrEncryptKeys().RemoveAt(nOperIndex);
                break;
            }
        }
    }
    /// <summary>
    /// 替换二层协议的加密密钥信息
    /// </summary>
    public void ReplaceDmrKey(Form m_frm, DeviceSettings m_graphicUnit, 
        TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T keyInfo,
        TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T keyInfo_New)
    {
        
        // Matching uses the old entry's id only. The whole entry at that position is overwritten
        // with keyInfo_New, whose id may differ, and nothing changes if no entry has that id.
        for (int nIndex = 0; nIndex < m_graphicUnit.CsDmrEncryptKeys().Count; nIndex++)
        {
            TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T keyInfo_Ref = m_graphicUnit.CsDmrEncryptKeys()[nIndex];
            if (keyInfo_Ref.ucKeyId == keyInfo.ucKeyId)
            {
                m_graphicUnit.CsDmrEncryptKeys()[nIndex] = keyInfo_New;
                break;
            }
        }

    }
    /// <summary>
    /// 重置二层协议加密密钥的值
    /// </summary>
    public void RegenerateDmrKeyValue(DeviceSettings m_graphicUnit, byte ucKeyID)
    {
        // Only the value is renewed and ifHide cleared; the id, code and alias keep their current
        // values. An id with no entry leaves the list untouched.
        for (int nIndex = 0; nIndex < m_graphicUnit.CsDmrEncryptKeys().Count; nIndex++)
        {
            TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T keyInfo_Ref = m_graphicUnit.CsDmrEncryptKeys()[nIndex];
            if (keyInfo_Ref.ucKeyId == ucKeyID)
            {
                keyInfo_Ref.ucKeyValue = PassWord.EncodeAsciiNullSafe(PassWord.GenerateRandomCode(10), 11);
                keyInfo_Ref.ifHide = false;

                // The edited local is stored back at the same index so the list holds the new
                // value.
                m_graphicUnit.CsDmrEncryptKeys()[nIndex] = keyInfo_Ref;
                break;
            }
        }

    }

    /// <summary>
    /// 加密密钥ID在列表中是否已存在
    /// </summary>
    public bool HasDmrKeyId(DeviceSettings m_graphicUnit, byte ucKeyID)
    {
        // Any entry with this id counts: the result is true for one or more matches and false for
        // an empty list.
        var m_IsExists =
            from u in m_graphicUnit.CsDmrEncryptKeys().Cast<TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T>()
            where u.ucKeyId == ucKeyID
            select u;

        if (m_IsExists.Count() > 0)
        {
            return true;
        }

        return false;
    }
    /// <summary>
    /// 加密密钥码是否已存在
    /// </summary>
    public bool HasDmrKeyCode(DeviceSettings m_graphicUnit, byte ucKeyCode)
    {
        // Codes are compared independently of ids. For this table they match on entries made by
        // CreateDmrKey, but entries supplied through ReplaceDmrKey may differ.
        var m_IsExists =
            from u in m_graphicUnit.CsDmrEncryptKeys().Cast<TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T>()
            where u.ucKeyCode == ucKeyCode
            select u;

        if (m_IsExists.Count() > 0)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// 加密密钥别名是否已存在
    /// </summary>
    public bool HasDmrKeyAlias(DeviceSettings m_graphicUnit, byte[] ucKeyAlias)
    {
        bool bflag = false;

        // Both the stored alias and the argument are decoded before comparing, so two byte fields
        // that decode to the same text count as equal.
        foreach(TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T keyInfo in m_graphicUnit.CsDmrEncryptKeys())
        {
            if (PassWord.DecodeUnicodeField(keyInfo.ucKeyAlias) == PassWord.DecodeUnicodeField(ucKeyAlias))
            {
                bflag = true;
                break;
            }
        }
   
        return bflag;
    }

    /// <summary>
    /// 二层协议引用此密钥时取消加密并改用新密钥ID
    /// </summary>
    public void ReassignDmrEncryptKey(DeviceSettings m_graphicUnit, byte ucKeyID, byte ucKeyID_New)
    {
        // Nothing changes unless the settings point at ucKeyID and the encryption type is neither
        // 5 nor 6. Those two values are the ones ReassignArc4EncryptKey and ReassignAesEncryptKey
        // respond to.
        TD930DT_Model.CS_DBT_GS m_Part = m_graphicUnit.CsGeneralSettings();
        if (m_graphicUnit.CsGeneralSettings().ucEncryptKeyId != ucKeyID)
        {
            return;
        }
        // Leaving types 5 and 6 to the ARC4 and AES methods keeps a key id that is shared by
        // number across tables from being reassigned by the wrong table's deletion.
        if ((5 == m_Part.Part5.ueEncryptType) ||
            (6 == m_Part.Part5.ueEncryptType))
        {
            return;
        }
        // Encryption is switched off, the id is moved to ucKeyID_New, and the block is written
        // back. For example, removing key 3 while the settings use key 3 with type 1 leaves
        // encryption off with the new id.
        m_Part.Part5.ubEncrypt = false;
        m_Part.ucEncryptKeyId = ucKeyID_New;
        m_graphicUnit.CsGeneralSettings(m_Part);
    }
    /// <summary>
    /// 协议是否引用此密钥信息
    /// </summary>
    public bool IsDmrEncryptKeyInUse(DeviceSettings m_graphicUnit, byte ucKeyID)
    {
        // Mirrors ReassignDmrEncryptKey's conditions: true only when the settings reference
        // ucKeyID and the type is not 5 or 6.
        TD930DT_Model.CS_DBT_GS m_Part = m_graphicUnit.CsGeneralSettings();
        if (m_graphicUnit.CsGeneralSettings().ucEncryptKeyId != ucKeyID)
        {
            return false;
        }
        if ((5 == m_Part.Part5.ueEncryptType) ||
            (6 == m_Part.Part5.ueEncryptType))
        {
            return false;
        }
        return true;
    }

    #endregion

    #region 三层协议的加密信息操作
    /// <summary>
    /// 获取ARC4密钥的空闲索引ID
    /// </summary>
    public byte FindFreeArc4KeyId(DeviceSettings m_graphicUnit)
    {
        // Unlike the basic table, 0 is returned both when id 0 is free and when every id below
        // NameCapacity is taken, so the caller sees the two cases the same way.
        byte m_EncryptKeyIndexID = 0;
        for (int nKeyID = 0;
            nKeyID < ProtocolLimits.NameCapacity;
            nKeyID++)
        {
            var m_lst = from u
                            in m_graphicUnit.CsDmrArc4Keys().Cast<TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_ARC4>()
                        where u.ucKeyId == nKeyID
                        select u;
            int nCount = m_lst.Count();
            if (nCount <= 0)
            {
                m_EncryptKeyIndexID = (byte)nKeyID;
                break;
            }

        }
        return m_EncryptKeyIndexID;
    }

    /// <summary>
    /// 获取ARC4密钥的空闲密钥码
    /// </summary>
    public byte FindFreeArc4KeyCode(DeviceSettings m_graphicUnit)
    {
        byte m_EncryptKeyCode = 0;
        // Codes are searched from 1 up to ResponseBytes - 1. Because 0 is never a candidate, a
        // result of 0 means no free code was found; codes {1,2} in use give 3.
        for (int nKeyCode = 1;
            nKeyCode < ProtocolLimits.ResponseBytes;
            nKeyCode++)
        {
            var m_lst = from u
                            in m_graphicUnit.CsDmrArc4Keys().Cast<TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_ARC4>()
                        where u.ucKeyCode == nKeyCode
                        select u;
            int nCount = m_lst.Count();
            if (nCount <= 0)
            {
                m_EncryptKeyCode = (byte)nKeyCode;
                break;
            }

        }
        return m_EncryptKeyCode;
    }

    /// <summary>
    /// 获取加密密钥码别名
    /// </summary>
    public string FindFreeArc4KeyAlias(DeviceSettings m_graphicUnit)
    {
        string strEncryptKeyCode_Alias = string.Empty;
        for (int nAlias = 0;
            nAlias < ProtocolLimits.NameCapacity;
            nAlias++)
        {
            bool m_IsFind = false;
            // The candidate is checked against the ARC4 list only, so the same alias text may also
            // exist in the basic or AES table.
            strEncryptKeyCode_Alias = string.Concat(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686934776)], nAlias + 1);
            foreach (TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_ARC4 keyinfo in m_graphicUnit.CsDmrArc4Keys())
            {
                if (PassWord.DecodeUnicodeField(keyinfo.ucKeyAlias) == strEncryptKeyCode_Alias)
                {
                    m_IsFind = true;
                    break;
                }
            }
            if (!m_IsFind)
            {
                break;
            }
        }
        return strEncryptKeyCode_Alias;
    }

    /// <summary>
    /// 生成ARC4密钥信息
    /// </summary>
    public TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_ARC4 CreateArc4Key(DeviceSettings m_graphicUnit)
    {
        // The buffer allocated here is replaced by the out argument of TryParseHexPadOdd.
        byte[] btKeyValue = new byte[11];
        // The random key is padded with 'F' to 10 characters and one more 'F' is appended, giving
        // an odd-length string. For example, a 7-character result "1A2B3C4" becomes "1A2B3C4FFFF",
        // which is 11 characters.
        string strKeyValue = PassWord.GenerateRandomKey(10).PadRight(10, 'F') + "F";
        PassWord.TryParseHexPadOdd(strKeyValue, out btKeyValue);

        TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_ARC4 keyInfo = new TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_ARC4(0, 0, null, null);
        keyInfo.ucKeyId = FindFreeArc4KeyId(m_graphicUnit);
        // Id and code are chosen independently, so they need not match: with id {0} and code {1}
        // in use, the new entry gets id 1 and code 2.
        keyInfo.ucKeyCode = FindFreeArc4KeyCode(m_graphicUnit);
        keyInfo.ucKeyValue = btKeyValue;

        keyInfo.ucKeyAlias = PassWord.EncodeUnicodeField(FindFreeArc4KeyAlias(m_graphicUnit), 34);
        // Here ucReserve is a single value, unlike the 2-byte array in the basic entry.
        keyInfo.ucReserve = 0;
        keyInfo.ifHide = false;
        return keyInfo;
    }
    /// <summary>
    /// 删除ARC4加密密钥
    /// </summary>
    public void RemoveArc4Key(DeviceSettings m_graphicUnit, byte ucKeyID_Remove)
    {
        int nOperIndex;

        // As in the basic table, only the first match is removed, and an unknown id changes
        // nothing.
        for (nOperIndex = 0; nOperIndex < m_graphicUnit.CsDmrArc4Keys().Count; nOperIndex++)
        {
            if (m_graphicUnit.CsDmrArc4Keys()[nOperIndex].ucKeyId == ucKeyID_Remove)
            {
                m_graphicUnit.CsDmrArc4Keys().RemoveAt(nOperIndex);
                break;
            }
        }
    }
    /// <summary>
    /// 替换ARC4加密密钥信息
    /// </summary>
    public void ReplaceArc4Key(Form m_frm, DeviceSettings m_graphicUnit,
        TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_ARC4 KeyInfo,
        TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_ARC4 KeyInfo_New)
    {
        // The old entry's id selects the position, and the whole entry there is overwritten with
        // KeyInfo_New.
        for (int nIndex = 0; nIndex < m_graphicUnit.CsDmrArc4Keys().Count; nIndex++)
        {
            TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_ARC4 keyInfo_Ref = m_graphicUnit.CsDmrArc4Keys()[nIndex];
            if (keyInfo_Ref.ucKeyId == KeyInfo.ucKeyId)
            {
                m_graphicUnit.CsDmrArc4Keys()[nIndex] = KeyInfo_New;
                break;
            }
        }
    }
    /// <summary>
    /// 重置ARC4加密密钥的值
    /// </summary>
    public void RegenerateArc4KeyValue(DeviceSettings m_graphicUnit, byte ucKeyID)
    {
        // The new value is built before the search, so a random key is generated even when no
        // entry has ucKeyID.
        byte[] btKeyValue = new byte[11];
        string strKeyValue = PassWord.GenerateRandomKey(10).PadRight(10, 'F') + "F";
        PassWord.TryParseHexPadOdd(strKeyValue, out btKeyValue);

        for (int nIndex = 0; nIndex < m_graphicUnit.CsDmrArc4Keys().Count; nIndex++)
        {
            TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_ARC4 keyInfo_Ref = m_graphicUnit.CsDmrArc4Keys()[nIndex];
            if (keyInfo_Ref.ucKeyId == ucKeyID)
            {
                keyInfo_Ref.ucKeyValue = btKeyValue;
                keyInfo_Ref.ifHide = false;
                // The edited local is written back at its index so the list keeps the new value
                // and cleared ifHide.
                m_graphicUnit.CsDmrArc4Keys()[nIndex] = keyInfo_Ref;
                break;
            }
        }
    }

    /// <summary>
    /// 加密密钥ID在列表中是否已存在
    /// </summary>
    public bool HasArc4KeyId(DeviceSettings m_graphicUnit, byte ucKeyID)
    {
        // True for one or more entries with this id in the ARC4 list only.
        var m_IsExists =
            from u in m_graphicUnit.CsDmrArc4Keys().Cast<TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_ARC4>()
            where u.ucKeyId == ucKeyID
            select u;

        if (m_IsExists.Count() > 0)
        {
            return true;
        }

        return false;
    }
    /// <summary>
    /// 加密密钥码是否已存在
    /// </summary>
    public bool HasArc4KeyCode(DeviceSettings m_graphicUnit, byte ucKeyCode)
    {
        // The check runs against the ARC4 list only, matching the range FindFreeArc4KeyCode
        // searches.
        var m_IsExists =
            from u in m_graphicUnit.CsDmrArc4Keys().Cast<TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_ARC4>()
            where u.ucKeyCode == ucKeyCode
            select u;

        if (m_IsExists.Count() > 0)
        {
            return true;
        }
        return false;
    } 

    /// <summary>
    /// 加密密钥别名是否已存在
    /// </summary>
    public bool HasArc4KeyAlias(DeviceSettings m_graphicUnit, byte[] ucKeyAlias)
    {
        bool bflag = false;

        // Aliases are compared as decoded text on both sides.
        foreach (TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_ARC4 keyInfo in m_graphicUnit.CsDmrArc4Keys())
        {
            if (PassWord.DecodeUnicodeField(keyInfo.ucKeyAlias) == PassWord.DecodeUnicodeField(ucKeyAlias))
            {
                bflag = true;
                break;
            }
        }

        return bflag;
    }

    /// <summary>
    /// 三层协议引用此密钥时取消加密并改用新密钥ID
    /// </summary>
    public void ReassignArc4EncryptKey(DeviceSettings m_graphicUnit, byte ucKeyID, byte ucKeyID_New)
    {
        // Only type 5 qualifies here. The settings must reference ucKeyID and use type 5;
        // otherwise nothing changes.
        TD930DT_Model.CS_DBT_GS m_Part = m_graphicUnit.CsGeneralSettings();
        if (m_graphicUnit.CsGeneralSettings().ucEncryptKeyId != ucKeyID)
        {
            return;
        }
        if (5 != m_Part.Part5.ueEncryptType)
        {
            return;
        }
        // Encryption is turned off before the id moves, so the settings never keep encryption on
        // with the replacement id.
        m_Part.Part5.ubEncrypt = false;
        m_Part.ucEncryptKeyId = ucKeyID_New;
        m_graphicUnit.CsGeneralSettings(m_Part);
    }
    /// <summary>
    /// 协议是否引用此密钥信息
    /// </summary>
    public bool IsArc4EncryptKeyInUse(DeviceSettings m_graphicUnit, byte ucKeyID)
    {
        // True only for the same pair of conditions that ReassignArc4EncryptKey checks.
        TD930DT_Model.CS_DBT_GS m_Part = m_graphicUnit.CsGeneralSettings();
        if (m_graphicUnit.CsGeneralSettings().ucEncryptKeyId != ucKeyID)
        {
            return false;
        }
        if (5 != m_Part.Part5.ueEncryptType)
        {
            return false;
        }
        return true;
    }

    #endregion

    #region 第4个属性类型的加密信息操作
    /// <summary>
    /// 获取AES密钥的空闲索引ID
    /// </summary>
    public byte FindFreeAesKeyId(DeviceSettings m_graphicUnit)
    {
        // As with ARC4, 0 is returned both when id 0 is free and when every id below NameCapacity
        // is taken.
        byte m_EncryptKeyIndexID = 0;
        for (int nKeyID = 0;
            nKeyID < ProtocolLimits.NameCapacity;
            nKeyID++)
        {
            var m_lst = from u
                            in m_graphicUnit.CsDmrAesKeys().Cast<TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_AES>()
                        where u.ucKeyId == nKeyID
                        select u;
            int nCount = m_lst.Count();
            if (nCount <= 0)
            {
                m_EncryptKeyIndexID = (byte)nKeyID;
                break;
            }

        }
        return m_EncryptKeyIndexID;
    }

    /// <summary>
    /// 获取AES密钥的空闲密钥码
    /// </summary>
    public byte FindFreeAesKeyCode(DeviceSettings m_graphicUnit)
    {
        byte m_EncryptKeyCode = 0;
        // The search starts at 1, so 0 signals that every code up to ResponseBytes - 1 is in use.
        for (int nKeyCode = 1;
            nKeyCode < ProtocolLimits.ResponseBytes;
            nKeyCode++)
        {
            var m_lst = from u
                            in m_graphicUnit.CsDmrAesKeys().Cast<TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_AES>()
                        where u.ucKeyCode == nKeyCode
                        select u;
            int nCount = m_lst.Count();
            if (nCount <= 0)
            {
                m_EncryptKeyCode = (byte)nKeyCode;
                break;
            }

        }
        return m_EncryptKeyCode;
    }

    /// <summary>
    /// 获取加密密钥码别名
    /// </summary>
    public string FindFreeAesKeyAlias(DeviceSettings m_graphicUnit)
    {
        string strEncryptKeyCode_Alias = string.Empty;
        for (int nAlias = 0;
            nAlias < ProtocolLimits.NameCapacity;
            nAlias++)
        {
            bool m_IsFind = false;
            // Same numbered-alias search as the other tables, checked against the AES list only.
            strEncryptKeyCode_Alias = string.Concat(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686934776)], nAlias + 1);
            foreach (TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_AES keyinfo in m_graphicUnit.CsDmrAesKeys())
            {
                if (PassWord.DecodeUnicodeField(keyinfo.ucKeyAlias) == strEncryptKeyCode_Alias)
                {
                    m_IsFind = true;
                    break;
                }
            }
            if (!m_IsFind)
            {
                break;
            }
        }
        return strEncryptKeyCode_Alias;
    }

    /// <summary>
    /// 生成AES密钥信息
    /// </summary>
    public TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_AES CreateAesKey(DeviceSettings m_graphicUnit)
    {
        // This uses the ARC4 scheme at AES length. Up to 64 random characters are padded with 'F'
        // to 64 and one 'F' is appended, giving 65 characters. The 33-byte buffer is replaced by
        // the out argument.
        byte[] btKeyValue = new byte[33];
        string strKeyValue = PassWord.GenerateRandomKey(64).PadRight(64, 'F') + "F";
        PassWord.TryParseHexPadOdd(strKeyValue, out btKeyValue);

        TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_AES keyInfo = new TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_AES(0, 0, null, null);
        // Id, code and alias are each the lowest free value in the AES list, chosen against the
        // list as it stands before this entry is added.
        keyInfo.ucKeyId = FindFreeAesKeyId(m_graphicUnit);
        keyInfo.ucKeyCode = FindFreeAesKeyCode(m_graphicUnit);
        keyInfo.ucKeyValue = btKeyValue;

        keyInfo.ucKeyAlias = PassWord.EncodeUnicodeField(FindFreeAesKeyAlias(m_graphicUnit), 34);
        keyInfo.ucReserve = 0;
        // This entry has both a single-value ucReserve and a 2-byte ucReserve_1.
        keyInfo.ucReserve_1 = new byte[2];
        keyInfo.ifHide = false;
        return keyInfo;
    }

    /// <summary>
    /// 删除AES加密密钥
    /// </summary>
    public void RemoveAesKey(DeviceSettings m_graphicUnit, byte ucKeyID_Remove)
    {
        int nOperIndex;

        // Removes the first AES entry with this id and stops, leaving the list unchanged when no
        // entry matches.
        for (nOperIndex = 0; nOperIndex < m_graphicUnit.CsDmrAesKeys().Count; nOperIndex++)
        {
            if (m_graphicUnit.CsDmrAesKeys()[nOperIndex].ucKeyId == ucKeyID_Remove)
            {
                m_graphicUnit.CsDmrAesKeys().RemoveAt(nOperIndex);
                break;
            }
        }
    }
    /// <summary>
    /// 替换AES加密密钥信息
    /// </summary>
    public void ReplaceAesKey(Form m_frm,DeviceSettings m_graphicUnit,
        TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_AES KeyInfo,
        TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_AES KeyInfo_New)
    {
        // Replaces the entry whose id equals KeyInfo's id with KeyInfo_New as a whole.
        for (int nIndex = 0; nIndex < m_graphicUnit.CsDmrAesKeys().Count; nIndex++)
        {
            TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_AES keyInfo_Ref = m_graphicUnit.CsDmrAesKeys()[nIndex];
            if (keyInfo_Ref.ucKeyId == KeyInfo.ucKeyId)
            {
                m_graphicUnit.CsDmrAesKeys()[nIndex] = KeyInfo_New;
                break;
            }
        }
    }
    /// <summary>
    /// 重置AES加密密钥的值
    /// </summary>
    public void RegenerateAesKeyValue(DeviceSettings m_graphicUnit, byte ucKeyID)
    {
        // A fresh 65-character padded key is parsed before the search, whether or not the id is
        // found.
        byte[] btKeyValue = new byte[33];
        string strKeyValue = PassWord.GenerateRandomKey(64).PadRight(64, 'F') + "F";
        PassWord.TryParseHexPadOdd(strKeyValue, out btKeyValue);
        for (int nIndex = 0; nIndex < m_graphicUnit.CsDmrAesKeys().Count; nIndex++)
        {
            TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_AES keyInfo_Ref = m_graphicUnit.CsDmrAesKeys()[nIndex];
            if (keyInfo_Ref.ucKeyId == ucKeyID)
            {
                keyInfo_Ref.ucKeyValue = btKeyValue;
                keyInfo_Ref.ifHide = false;
                // The edited local is written back at its index so the change lands in the list.
                m_graphicUnit.CsDmrAesKeys()[nIndex] = keyInfo_Ref;
                break;
            }
        }
    }

    /// <summary>
    /// 加密密钥ID在列表中是否已存在
    /// </summary>
    public bool HasAesKeyId(DeviceSettings m_graphicUnit, byte ucKeyID)
    {
        // True for one or more entries with this id in the AES list only.
        var m_IsExists =
            from u in m_graphicUnit.CsDmrAesKeys().Cast<TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_AES>()
            where u.ucKeyId == ucKeyID
            select u;

        if (m_IsExists.Count() > 0)
        {
            return true;
        }

        return false;
    }
    /// <summary>
    /// 加密密钥码是否已存在
    /// </summary>
    public bool HasAesKeyCode(DeviceSettings m_graphicUnit, byte ucKeyCode)
    {
        // The check runs against the AES list only, independent of the other tables' codes.
        var m_IsExists =
            from u in m_graphicUnit.CsDmrAesKeys().Cast<TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_AES>()
            where u.ucKeyCode == ucKeyCode
            select u;

        if (m_IsExists.Count() > 0)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// 加密密钥别名是否已存在
    /// </summary>
    public bool HasAesKeyAlias(DeviceSettings m_graphicUnit, byte[] ucKeyAlias)
    {
        bool bflag = false;

        // Aliases are compared after decoding both sides, so equal text counts as a match.
        foreach (TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_AES keyInfo in m_graphicUnit.CsDmrAesKeys())
        {
            if (PassWord.DecodeUnicodeField(keyInfo.ucKeyAlias) == PassWord.DecodeUnicodeField(ucKeyAlias))
            {
                bflag = true;
                break;
            }
        }

        return bflag;
    }

    /// <summary>
    /// 协议引用此AES密钥时取消加密并改用新密钥ID
    /// </summary>
    public void ReassignAesEncryptKey(DeviceSettings m_graphicUnit, byte ucKeyID, byte ucKeyID_New)
    {
        // Only type 6 with a matching id triggers the change; that is the second of the two values
        // the basic-table methods skip.
        TD930DT_Model.CS_DBT_GS m_Part = m_graphicUnit.CsGeneralSettings();
        if (m_graphicUnit.CsGeneralSettings().ucEncryptKeyId != ucKeyID)
        {
            return;
        }
        if (6 != m_Part.Part5.ueEncryptType)
        {
            return;
        }
        m_Part.Part5.ubEncrypt = false;
        m_Part.ucEncryptKeyId = ucKeyID_New;
        m_graphicUnit.CsGeneralSettings(m_Part);
    }
    /// <summary>
    /// 协议是否引用此密钥信息
    /// </summary>
    public bool IsAesEncryptKeyInUse(DeviceSettings m_graphicUnit, byte ucKeyID)
    {
        // True only under the same two conditions that ReassignAesEncryptKey tests.
        TD930DT_Model.CS_DBT_GS m_Part = m_graphicUnit.CsGeneralSettings();
        if (m_graphicUnit.CsGeneralSettings().ucEncryptKeyId != ucKeyID)
        {
            return false;
        }
        if (6 != m_Part.Part5.ueEncryptType)
        {
            return false;
        }
        return true;
    }

    #endregion
}
