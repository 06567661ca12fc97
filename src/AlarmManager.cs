using TD930_Model;

/// <summary>
/// Keeps the codeplug's analog alarm list consistent with the alarm ids stored in channels.
/// </summary>
public sealed class AlarmManager
{
    /// <summary>
    /// Returns null when no alarm has this id.
    /// </summary>
    public TD930_Model.DBT_AALARM FindAlarm(byte ucChIndex, Codeplug data)
    {
        TD930_Model.DBT_AALARM name = null;
        for (int i = 0; i < data.AnalogAlarms().Count; i++)
        {
            if (ucChIndex == data.AnalogAlarms()[i].ucAAlarmId)
            {
                name = data.AnalogAlarms()[i];
                break;
            }

        }
        return name;
    }

    /// <summary>
    /// Returns the lowest id below SizeLimits.ZoneNameWidth that no alarm uses. If all are taken it
    /// returns 0, which then matches an existing alarm.
    /// </summary>
    public byte NextFreeAlarmId(Codeplug ChannelData)
    {
        byte ucChIndex = 0;
        for (int j = 0; j < SizeLimits.ZoneNameWidth; j++)
        {
            bool b = false;
            foreach (TD930_Model.DBT_AALARM temp in ChannelData.AnalogAlarms())
            {
                if (temp.ucAAlarmId == j)
                {
                    b = true;
                    break;
                }
            }
            if (!b)
            {
                ucChIndex = (byte)j;
                break;
            }
        }
        return ucChIndex;
    }

    /// <summary>
    /// Tries the base name plus 1, 2, and so on. If every candidate is taken, the last one tried is
    /// returned anyway.
    /// </summary>
    public string NextFreeAlarmName(Codeplug data)
    {
        string ZoneStr = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686931043)];
        string ChannelStr = string.Empty;
        for (int i = 0; i < SizeLimits.ZoneNameWidth; i++)
        {
            ChannelStr = ZoneStr + (i + 1).ToString();
            // 0xFF is passed as the excluded id, so any alarm with this name counts as a clash.
            if (IsNameTaken(ChannelStr, 0xFF, data) == false)
            {   
                break;
            }
        }
        return ChannelStr;
    }

    /// <summary>
    /// An alarm whose id equals ucChIndex is ignored, so renaming an alarm to its own name is not a
    /// clash.
    /// </summary>
    public bool IsNameTaken(string szTitle, byte ucChIndex, Codeplug ChannelData)
    {
        bool flag = false;

        foreach (TD930_Model.DBT_AALARM m_Channel in ChannelData.AnalogAlarms())
        {
            if (m_Channel.strName == szTitle)
            {
                if (m_Channel.ucAAlarmId != ucChIndex)
                {
                    flag = true;
                    break;
                }
            }
        }
        return flag;
    }

    /// <summary>
    /// Removes only the first alarm with this id, then clears links to it in channels of type 0x01
    /// or 0x03 by setting them to 255.
    /// </summary>
    public void RemoveAlarm(byte ucChIndex, Codeplug data)
    {
        for (int i = 0; i < data.AnalogAlarms().Count; i++)
        {
            if (data.AnalogAlarms()[i].ucAAlarmId == ucChIndex)
            {
                data.AnalogAlarms().RemoveAt(i);
                break;
            }
        }
        for(int j = 0; j < data.Channels().Count; j++)
        {
            TD930_Model.DBT_CHANNEL temp = data.Channels()[j];

            if (temp.ucChType == (byte)0x01 || temp.ucChType == (byte)0x03)
            {
                if (temp.ucAlarmId == ucChIndex)
                {
                    temp.ucAlarmId = 255;
                }
            }
            // Channels are written back because the entry may be a copied value.
            data.Channels()[j] = temp;
        }
    }

    /// <summary>
    /// Replaces the alarm with the same id in place; returns false and adds nothing when no alarm
    /// has that id.
    /// </summary>
    public bool UpdateAlarm(TD930_Model.DBT_AALARM m_AALARM, Codeplug data)
    {
        for (int i = 0; i < data.AnalogAlarms().Count; i++)
        {
            if (m_AALARM.ucAAlarmId == data.AnalogAlarms()[i].ucAAlarmId)
            {
                data.AnalogAlarms()[i] = m_AALARM;    //修改
                return true;
            }
        }
        return false;
    }
}
