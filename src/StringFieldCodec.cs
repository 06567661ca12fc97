using System;
using System.Collections.Generic;
using System.Text;
using TD930_Model;
using System.Collections;

/// <summary>
/// Converts codeplug string fields between text and fixed-size UTF-16LE byte buffers.
/// </summary>
public sealed class StringFieldCodec
{
    /// <summary>
    /// The text ends at the first NUL, so a buffer with padding gives only the text before it; null
    /// input gives an empty string.
    /// </summary>
    public string DecodeUnicodeString(byte[] value)
    {
        if (value == null)
        {
            return string.Empty;
        }

        string unicodeText = Encoding.Unicode.GetString(value);
        int index = unicodeText.IndexOf('\0');
        if (index == 0)
        {
            unicodeText = string.Empty;
        }
        else if (index > 0)
        {
            unicodeText = unicodeText.Substring(0, index);
        }
        return unicodeText;
    }

    /// <summary>
    /// Returns exactly v bytes. Shorter text is zero-padded; longer text is cut at byte v, which
    /// can split a UTF-16 character when v is odd or fall inside a surrogate pair.
    /// </summary>
    public byte[] EncodeUnicodeFixed(string value, int v)
    {
        byte[] b = new byte[v];
        byte[] c = System.Text.Encoding.Unicode.GetBytes(value);

        //如果指定的数组的长度小于要复制的字符数，那么，就会出现报错提示
            //所以，我们先用最大字符串长度来开辟数组
        if (c.Length < v)
        {
            Array.Copy(c, 0, b, 0, c.Length);
        }
        else
        {
            Array.Copy(c, 0, b, 0, v);
        }

        return b;
    }

    /// <summary>
    /// Skips messages whose ucSmsId is 255, the free-slot marker.
    /// </summary>
    public IList<DBT_PRESET_SMS> GetPresetSmsList(Codeplug codeplug)
    {
        DBT_PRESET_SMS sms = new DBT_PRESET_SMS();
        IList<DBT_PRESET_SMS> result = new List<DBT_PRESET_SMS>();
        foreach (DBT_PRESET_SMS s in codeplug.PresetSms())
        {
            sms = s;
            if (sms.ucSmsId == 255)
            {
                continue;
            }
            result.Add(sms);
        }
        return result;
    }

    #region 兼容t8,m8,dd,通话类型兼容通话类型302――303――304//一键拨号有 呼叫类型属性.但是eb通话类型包含了联系人类型103,于是同一个联系人,分配了两个呼叫类型 就冲突了



    /// <summary>
    /// 将通话类型不正确的数据调整一下
    /// </summary>
    /// <param name="codeplug"></param>
    public void ResetOneTouchCallTypes(Codeplug codeplug)
    {
        ModelEntryCatalog catalog = new ModelEntryCatalog();
        for (int i = 0; i < codeplug.ButtonConfig().OneTouchList.Count; i++)
        {
            if(codeplug.ButtonConfig().OneTouchList[i].ucPresetSmsId==255)
            {
                int t = 0;
                catalog.GetContactMenuItems(codeplug.ButtonConfig().OneTouchList[i].usDstDContackId,ref t, codeplug);
                if(codeplug.ButtonConfig().OneTouchList[i].ucCallType==2)
                {
                    if (t == 2)
                    {
                        codeplug.ButtonConfig().OneTouchList[i].ucCallType = 1;
                        
                        // This continue must stay: without it, the t == 1 test would be checked
                        // after the type was already changed.
                        continue;
                    }
                    if (t == 1)
                    {
                        codeplug.ButtonConfig().OneTouchList[i].ucCallType = 0;
                    }
                }
                

            }

        }
    }

    #endregion

}
