/*
 * Manages the short-message, one-call and status lists held in a DeviceSettings object, and
 * converts text fields to and from zero-padded UTF-16 byte buffers. Readers copy the message lists
 * while skipping slots whose id is 255, which every method here treats as an unused value. New
 * statuses come from BuildStatus, which scans CsStatuses for the lowest free id and code and then
 * derives unique content from that code. Removing a status or changing the message list is
 * followed by rewriting the one-call entries that point at them. Each entry is read into a local,
 * changed and stored back into its slot by index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TD930DT_Model;
using TD930_Model;

public sealed class DbtStatusManager
{
    private CodeplugHelpers helpers = new CodeplugHelpers();

    /// <summary>
    /// A null buffer gives an empty string; otherwise the text ends at the first NUL character.
    /// </summary>
    public string DecodeText(byte[] data)
    {
        if (data == null)
        {
            return string.Empty;
        }

        string text = Encoding.Unicode.GetString(data);
        // Example: bytes 41 00 42 00 00 00 decode to "AB\0", IndexOf finds 2, and the result is
        // "AB".
        int nullIndex = text.IndexOf('\0');
        // A NUL in the first character means the whole field is empty padding.
        if (nullIndex == 0)
        {
            text = string.Empty;
        }
        else if (nullIndex > 0)
        {
            text = text.Substring(0, nullIndex);
        }
        return text;
    }

    /// <summary>
    /// Always returns exactly length bytes. Text is zero-padded when short and cut when long.
    /// Example: "AB" with length 8 gives 41 00 42 00 00 00 00 00. Encoding.GetBytes throws on null
    /// text.
    /// </summary>
    public byte[] EncodeText(string text, int length)
    {
        byte[] buffer = new byte[length];
        byte[] encoded = Encoding.Unicode.GetBytes(text);
        if (encoded.Length < length)
        {
            Array.Copy(encoded, 0, buffer, 0, encoded.Length);
        }
        else
        {
            Array.Copy(encoded, 0, buffer, 0, length);
        }
        return buffer;
    }

    /// <summary>
    /// Returns a new list, so callers can change it without touching the settings list.
    /// </summary>
    public IList<NS_DBT_SMS> GetNsSmsList(DeviceSettings settings)
    {
        IList<NS_DBT_SMS> smsList = new List<NS_DBT_SMS>();
        foreach (var sms in settings.NsSms())
        {
            if (sms.ucSmsId == 255)
            {
                continue;
            }
            smsList.Add(sms);
        }
        return smsList;
    }

    public IList<CS_DBT_SMS> GetCsSmsList(DeviceSettings settings)
    {
        IList<CS_DBT_SMS> smsList = new List<CS_DBT_SMS>();
        foreach (var sms in settings.CsSms())
        {
            if (sms.ucSmsId == 255)
            {
                continue;
            }
            smsList.Add(sms);
        }
        return smsList;
    }

    /// <summary>
    /// Only entries with no preset message (ucPresetSmsId 255) and call type 2 are changed. Their
    /// call type is narrowed from the contact type that GetCallerContactItems reports for the
    /// destination contact: contact type 2 gives call type 1, contact type 1 gives 0, and any other
    /// value leaves 2.
    /// </summary>
    public void ResolveNsOneCallPresets(DeviceSettings settings)
    {
        NS_DBT_ONECALL nsOneCall = new NS_DBT_ONECALL();
        ListItemBuilder2 itemBuilder = new ListItemBuilder2();
        for (int i = 0; i < settings.NsOneCalls().Count; i++)
        {
            if (settings.NsOneCalls()[i].ucPresetSmsId == 255)
            {
                nsOneCall = settings.NsOneCalls()[i];
                int contactType = 0;
                // contactType starts at 0 and is filled through ref; if the builder leaves it at
                // 0, the call type stays 2.
                itemBuilder.GetCallerContactItems(nsOneCall.usDstDContackId, ref contactType, settings);
                if (nsOneCall.ucCallType == 2)
                {
                    if (contactType == 2)
                    {
                        nsOneCall.ucCallType = 1;
                    }
                    if (contactType == 1)
                    {
                        nsOneCall.ucCallType = 0;
                    }
                }
                // Every preset-less entry is written back, whether or not its call type changed.
                settings.NsOneCalls()[i] = nsOneCall;
            }
        }
    }

    /// <summary>
    /// Only entries with call type 1 are rewritten. An entry that has a preset is pointed at the
    /// first CS message whose id isn't 255. If it had no preset, or no such message exists, its
    /// preset becomes 255 and its call type 0.
    /// </summary>
    public void RefreshCsOneCallPresets(DeviceSettings settings)
    {
        CS_DBT_ONECALL csDBT_OneCall = new CS_DBT_ONECALL();
        for (int i = 0; i < settings.CsOneCalls().Count; i++)
        {
            bool clearPreset = true;
            csDBT_OneCall = settings.CsOneCalls()[i];
            if (csDBT_OneCall.ucCallType == 1)
            {
                if (csDBT_OneCall.ucPresetSmsId != 255)
                {
                    foreach (var sms in settings.CsSms())
                    {
                        if (sms.ucSmsId != 255)
                        {
                            csDBT_OneCall.ucPresetSmsId = sms.ucSmsId;
                            clearPreset = false;
                            break;
                        }
                    }
                }
                if (clearPreset)
                {
                    csDBT_OneCall.ucPresetSmsId = 255;
                    csDBT_OneCall.ucCallType = 0;
                }

                settings.CsOneCalls()[i] = csDBT_OneCall;
            }
        }
    }

    /// <summary>
    /// Overwrites the first status whose ucStatusId equals oldStatus's id. If none matches, the
    /// list is left as it was.
    /// </summary>
    public void ReplaceStatus(System.Windows.Forms.Form owner, DeviceSettings settings, CS_DBT_STATUS oldStatus, CS_DBT_STATUS newStatus)
    {
        CS_DBT_STATUS webStatus = new CS_DBT_STATUS();
        for (int i = 0; i < settings.CsStatuses().Count; i++)
        {
            webStatus = settings.CsStatuses()[i];

            if (webStatus.ucStatusId == oldStatus.ucStatusId)
            {
                settings.CsStatuses()[i] = newStatus;
                break;
            }
        }
    }

    #region -- Setup DBT Status
    /// <summary>
    /// Works in place and returns the same list. Each id becomes the entry's position: ids 3, 7, 9
    /// become 0, 1, 2.
    /// </summary>
    public IList<CS_DBT_STATUS> RenumberStatusIds(IList<CS_DBT_STATUS> csDBT_Status4_Lst)
    {
        // Reset Order of Displaying
        CS_DBT_STATUS csDBT_Status;
        for (int i = 0; i < csDBT_Status4_Lst.Count; i++)
        {
            csDBT_Status = csDBT_Status4_Lst[i];
            csDBT_Status.ucStatusId = (byte)i;
            csDBT_Status4_Lst[i] = csDBT_Status;
        }

        return csDBT_Status4_Lst;
    }

    /// <summary>
    /// The status with current's id is excluded so it doesn't clash with its own text. The ==
    /// comparison is ordinal and case-sensitive.
    /// </summary>
    public bool HasContentConflict(DeviceSettings settings, CS_DBT_STATUS current, string content)
    {
        CS_DBT_STATUS csDBT_Status;
        bool found = false;
        foreach (var status in settings.CsStatuses())
        {
            csDBT_Status = status;
            if (csDBT_Status.ucStatusId != current.ucStatusId)
            {
                if (content == csDBT_Status.strContent)
                {
                    found = true;
                    break;
                }
            }
        }
        return found;
    }

    /// <summary>
    /// Compares the code text with the decimal form of each other status's byte code. "65" clashes
    /// with code 65, but "065" does not.
    /// </summary>
    public bool HasCodeConflict(DeviceSettings settings, CS_DBT_STATUS current, string code)
    {
        bool result = false;
        CS_DBT_STATUS csDBT_Status;

        foreach (var status in settings.CsStatuses())
        {
            csDBT_Status = status;
            if (csDBT_Status.ucStatusId != current.ucStatusId)
            {
                if (code == csDBT_Status.ucStatusCode.ToString())
                {
                    result = true;
                    break;
                }
            }
        }
        return result;
    }

    #region -- Sorting function

    private static Byte GetStatusId(CS_DBT_STATUS status)
    {
        CS_DBT_STATUS current = status;
        return current.ucStatusId;
    }

    /// <summary>
    /// OrderBy is stable, so equal ids keep their input order. It returns a new list and leaves the
    /// argument unsorted.
    /// </summary>
    public IList<CS_DBT_STATUS> SortStatusesById(IList<CS_DBT_STATUS> statuses)
    {
        return statuses.OrderBy(GetStatusId).ToList();
    }

    #endregion

    public void RemoveStatusAndFixCalls(DeviceSettings settings, Byte statusId)
    {
        CS_DBT_STATUS csDBT_Status;

        // Remove specific status
        for (int i = 0; i < settings.CsStatuses().Count; i++)
        {
            if (settings.CsStatuses()[i].ucStatusId == statusId)
            {
                // Only the first status with this id is removed. The break stops the index loop
                // right after RemoveAt shifts the later entries down.
                settings.CsStatuses().RemoveAt(i);
                break;
            }
        }

        // Check ONECALL DE having this status, remove it!
        CS_DBT_ONECALL csDBT_OneCall = new CS_DBT_ONECALL();
        for (int i = 0; i < settings.CsOneCalls().Count; i++)
        {
            bool clearPreset = true;
            csDBT_OneCall = settings.CsOneCalls()[i];
            // Only call type 2 entries are touched. One that has a preset is pointed at the first
            // remaining status whose id isn't 255. Otherwise its preset is cleared to 255 and its
            // call type set to 0, the same pattern RefreshCsOneCallPresets uses for messages.
            if (csDBT_OneCall.ucCallType == 2)
            {
                if (csDBT_OneCall.ucPresetSmsId != 255)
                {
                    foreach (var status in settings.CsStatuses())
                    {
                        csDBT_Status = status;
                        if (csDBT_Status.ucStatusId != 255)
                        {
                            csDBT_OneCall.ucPresetSmsId = csDBT_Status.ucStatusId;
                            clearPreset = false;
                            break;
                        }
                    }
                }
                if (clearPreset)
                {
                    csDBT_OneCall.ucPresetSmsId = 255;
                    csDBT_OneCall.ucCallType = 0;
                }

                settings.CsOneCalls()[i] = csDBT_OneCall;
            }
        }
    }

    public CS_DBT_STATUS BuildStatus(DeviceSettings settings)
    {
        CS_DBT_STATUS webStatus = new CS_DBT_STATUS();

        webStatus.ucStatusId = NextFreeStatusId(settings);
        // The code must be set before NextUniqueContent runs, because the content text is built
        // from it.
        webStatus.ucStatusCode = NextFreeStatusCode(settings);
        webStatus.usContentType = 0;
        string strContent = NextUniqueContent(settings, webStatus);
        // The length is the character count of the content, stored as a byte.
        webStatus.usContentLen = (byte)strContent.Length;
        webStatus.strContent = strContent;

        return webStatus;
    }

    /// <returns>Auto Generate Status Id (0~93)</returns>
    public byte NextFreeStatusId(DeviceSettings settings)
    {
        int i;
        bool isIncluded = false;
        Byte statusIdSrc = 0;

        // Returns the lowest id in 0..93 that no status uses; ids {0, 1, 3} give 2. If all 94 are
        // taken, the loop finds no gap and 0 is returned.
        for (i = 0; i < 94; i++)
        {
            isIncluded = false;
            foreach (var status in settings.CsStatuses())
            {
                if (status.ucStatusId == System.Convert.ToByte(i))
                {
                    isIncluded = true;
                    break;
                }
            }

            if (!isIncluded)
            {
                statusIdSrc = System.Convert.ToByte(i);
                break;
            }
        }

        return statusIdSrc;
    }

    /// <returns>Auto Generate Status Code (32~126)</returns>
    public byte NextFreeStatusCode(DeviceSettings settings)
    {
        int i;
        bool isIncluded = false;
        byte webStatusCode = 0;

        // Returns the lowest code in 32..126, both ends included, that no status uses; codes {32,
        // 33} give 34. If all are taken, the result stays 0.
        for (i = 32; i <= 126; i++)
        {
            isIncluded = false;
            foreach (var status in settings.CsStatuses())
            {
                if (status.ucStatusCode == System.Convert.ToByte(i))
                {
                    isIncluded = true;
                    break;
                }
            }

            if (!isIncluded)
            {
                webStatusCode = System.Convert.ToByte(i);
                break;
            }
        }

        return webStatusCode;
    }

    /// <summary>
    /// Content is a localized prefix followed by a number that starts one above the status code.
    /// The number keeps rising until no existing status has that exact text. With code 34 the first
    /// try ends in 35; if that text exists, the next try ends in 36.
    /// </summary>
    public string NextUniqueContent(DeviceSettings settings, CS_DBT_STATUS status)
    {
        string result = string.Empty;

        bool isIncluded = false;
        int pcStatusCode = System.Convert.ToInt32(status.ucStatusCode);
        do
        {
            result = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908611)] + (++pcStatusCode).ToString();

            foreach (var existing in settings.CsStatuses())
            {
                if (existing.strContent == result)
                {
                    isIncluded = true;
                    break;
                }
                // The flag is reset on each non-matching entry, so after the loop it is true only
                // if a match caused the break. An empty list leaves it false and ends the do-while
                // after one try.
                isIncluded = false;
            }
        } while (isIncluded);

        return result;
    }
    #endregion
}
