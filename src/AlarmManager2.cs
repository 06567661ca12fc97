/*
 * Manages the codeplug's digital alarm list and the channel lists that feed alarm settings. It
 * looks alarms up by id, hands out the lowest unused id and a numbered default name, and replaces
 * or removes entries by id. Removing an alarm also sets ucAlarmId to 255 on channels that pointed
 * at it. The two channel-list builders use keys 65535 and 65534 for special entries.
 * FixRevertChannels uses BuildRevertChannelItems to point every alarm whose revert channel is not
 * in that list at the list's first entry.
 */
using BFDX_Common;
using System.Collections.Generic;
using TD930_Model;

public class AlarmManager2
{
    // 获取指定岗位报警ID对应的岗位报警
    public DBT_DALARM FindAlarm(byte dalarmid, Codeplug codeplug)
    {
        // Stays null when no alarm has the id; with duplicate ids the first in list order is
        // returned.
        DBT_DALARM dalarm = null;

        for (int i = 0; i < codeplug.DigitalAlarms().Count; i++)
        {
            if (dalarmid == codeplug.DigitalAlarms()[i].ucDAlarmId)
            {
                dalarm = codeplug.DigitalAlarms()[i];
                break;
            }
        }
        return dalarm;
    }

    // 得到一个新的岗位报警ID值
    public byte NextFreeAlarmId(Codeplug codeplug)
    {
        // Returns the lowest id in 0..ZoneIdWidth-1 that no alarm uses. For example, ids {0,1,3}
        // give 2. If every id in that range is used, abort keeps its initial 0.
        int i    = 0;
        bool had = false;
        byte abort = 0;

        // 检查可用报警ID
        for (i = 0; i < SizeLimits.ZoneIdWidth; i++)
        {
            had = false;
            foreach (DBT_DALARM _dalarm in codeplug.DigitalAlarms())
            {
                if (_dalarm.ucDAlarmId == i)
                {
                    had = true;
                    break;
                }
            }
            if (!had)
            {
                abort = (byte)i;
                break;
            }
        }
        return abort;
    }

    // 生得一个新的岗位报警文本值
    public string NextFreeAlarmName(Codeplug codeplug)
    {
        // Candidates are the localized base text plus a 1-based number, so if "<base>1" and
        // "<base>2" are taken the result is "<base>3". The loop ends on the last candidate tried
        // even if that one is taken, and returns an empty string when ZoneIdWidth is 0.
        string msg = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686945562)];
        string dname = string.Empty;

        // 检查可用岗位报警msg
        for (int i = 0; i < SizeLimits.ZoneIdWidth; i++)
        {
            dname = msg + (i + 1).ToString();
            // Passing 255 as the id means no alarm is excluded from the check unless it has id
            // 255.
            if (!IsAlarmNameTaken(dname, 255, codeplug))
            {
                break;
            }
        }
        return dname;
    }

    // 检查是否存在指定的岗位报警。
    public bool IsAlarmNameTaken(string daname, byte dalarmid, Codeplug codeplug)
    {
        DBT_DALARM _dalarm;
        bool has = false;
        // A name counts as taken only when an alarm with a different id has exactly the same
        // string. This lets an alarm keep its own name when it is edited.
        foreach (DBT_DALARM _dalarm_ in codeplug.DigitalAlarms())
        {
          _dalarm = _dalarm_;
          if (_dalarm.strName == daname)
          {
            if (_dalarm.ucDAlarmId != dalarmid)
            {
              has = true;
              break;
            }
          }
        }
        return has;
    }

    // 列表化岗位报警可用的反转通道，过滤禁用通道。
    public IList<ListItem> BuildChannelItems(IList<DBT_CHANNEL> channels,
      bool createNullItem, Codeplug codeplug)
    {
        IList<ListItem> listItems;
        ContactManager cntUtil = new ContactManager();

        listItems =  new List<ListItem>();

        DBT_CHANNEL_DIGITAL ddat;
        DBT_DCONTACT contact;
        // ctnum and headnum are filled by reference in DecodeCallerId and reused across loop
        // passes.
        int ctnum = 0, headnum = 0;

        if (createNullItem)
        {
          // The optional null entry uses key 65535 and sits at the front of the list.
          listItems.Add(new ListItem(65535.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686961697)]));
        }
        foreach (DBT_CHANNEL _data in channels)
        {
          if (_data.usChId != 65535 && !_data.channelPart1.ubRcvOnly)
          { // 无效通道 与 只接收通道 需要屏蔽
            ddat = _data.tDigital;
            if (ddat.usDefContactId != 65535)
            {
              contact = cntUtil.FindContactById(ddat.usDefContactId, codeplug);
              cntUtil.DecodeCallerId(contact.ulCallerId,
                 ref  ctnum, ref headnum, codeplug.ConnectionState().ContactAdv,
                codeplug.DmrBasic().ucCallMode == 2);
              // A channel is listed only when its default contact decodes to ctnum 1. Channels
              // without a default contact (65535) are left out.
              if (ctnum == 1)
              {
                listItems.Add(new ListItem(_data.usChId.ToString(), _data.strName));
              }
            }
          }
        }

        // 65534 is prepended only when every passed channel made the list; the null item is not
        // counted.
        if (channels.Count == listItems.Count - (createNullItem ? 1 : 0))
          listItems.Insert(0, new ListItem(65534.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686903168)]));

        // With no qualifying channels and no null entry requested, the 65535 entry is added so the
        // list is never empty.
        if ((listItems.Count == 0) && !createNullItem)
        {
          listItems.Add(new ListItem(65535.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686961697)]));
        }
        return listItems;
    }

    // 检验岗位报警反转通道是否合法。
    public bool AllChannelsResolved(IList<DBT_CHANNEL> channels, Codeplug codeplug)
    {
        ContactManager cntUtil = new ContactManager();
        DBT_CHANNEL_DIGITAL ddat;
        DBT_DCONTACT contact;
        int ctnum = 0, headnum = 0;
        bool valid = true;

        // An empty list is rejected outright. A list holding only channels with id 65535 skips
        // every check and returns true.
        if (channels.Count == 0)
        {
            return false;
        }

        // 检验是否可以添加报警反转通道列表中的通道。
        foreach (DBT_CHANNEL _channel in channels)
        {
          if (_channel.usChId != 65535)
          {
            ddat = _channel.tDigital;
            if (ddat.usDefContactId != 65535)
            {
              contact = cntUtil.FindContactById(ddat.usDefContactId, codeplug);
              cntUtil.DecodeCallerId(contact.ulCallerId,
                 ref  ctnum, ref headnum, codeplug.ConnectionState().ContactAdv,
                 codeplug.DmrBasic().ucCallMode == 2);
              // Unlike BuildChannelItems, receive-only channels are not skipped here; any counted
              // channel with a missing default contact or a ctnum other than 1 fails the whole
              // list.
              if (ctnum != 1)
              {
                valid = false;
                break;
              }
            }
            else
            {
              valid = false;
              break;
            }
          }
        }
        return valid;
    }

    // 删除指定的岗位报警。
    public void RemoveAlarm(byte dalarmID, Codeplug codeplug)
    {
        // Only the first alarm with a matching id is removed.
        for (int i = 0; i < codeplug.DigitalAlarms().Count; i++)
        {
          if (codeplug.DigitalAlarms()[i].ucDAlarmId == dalarmID)
          {
            codeplug.DigitalAlarms().RemoveAt(i);
            break;
          }
        }

        // 更新通道参数-》修改对应的报警ID
        DBT_CHANNEL channel;
        for (int i = 0; i < codeplug.Channels().Count; i++)
        {
            channel = codeplug.Channels()[i];
            // Only channel types 0 and 2 have their alarm reference reset to 255.
            if ((channel.ucChType == 0) ||
                (channel.ucChType == 2))
            {
                if (channel.ucAlarmId == dalarmID)
                {
                    channel.ucAlarmId = 255;
                }
            }
            // Every channel is written back by index so the edited value ends up in the list.
            codeplug.Channels()[i] = channel;
        }
    }

    // 修改岗位报警
    public bool UpdateAlarm(DBT_DALARM alarm, Codeplug codeplug)
    {
        // Replaces the first alarm with the same id. It returns false and adds nothing when no
        // alarm has that id.
        for (int i = 0; i < codeplug.DigitalAlarms().Count; i++)
        {
            if (alarm.ucDAlarmId == codeplug.DigitalAlarms()[i].ucDAlarmId)
            {
                codeplug.DigitalAlarms()[i] = alarm;
                return true;
            }
        }
        return false;
    }

    // 查找并返回通道对应的呼叫类型 
    private ProgrammingIds.CallerState TrackCallTypeFromChannel(ushort channelId, Codeplug codeplug)
    {
        // The id is matched against contact ids, and the caller passes a channel's default contact
        // id. Returns CTYPE_NULL when no contact matches.
        ContactManager cntUtil = new ContactManager();
        ProgrammingIds.CallerState nCType =  ProgrammingIds.CallerState.CTYPE_NULL;

        foreach (DBT_DCONTACT _contact in codeplug.DigitalContacts())
        {
          if (_contact.usContactId == channelId)
          {
            nCType = cntUtil.CallTypeFromCallerId(_contact.ulCallerId);
            break;
          }
        }
        return nCType;
    }

    // 列表化岗位报警可用通道。
    public IList<ListItem> BuildRevertChannelItems(Codeplug codeplug)
    {
        int count = 0;
        IList<ListItem> listItems;

        listItems = new List<ListItem>();

        // With no channels at all, the list holds only a 65535 entry, whose text differs from the
        // null entry in BuildChannelItems.
        if (codeplug.Channels().Count == 0)
        {
            listItems.Add(new ListItem(65535.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933268)]));
            return listItems;
        }

        foreach (DBT_CHANNEL _data in codeplug.Channels())
        {
            if (_data.usChId != 65535 && _data.ucChType == 0)
            {
                // count covers every valid type-0 channel, while the list keeps only those whose
                // default contact has call type CTYPE_V.
                count++;
                if (ProgrammingIds.CallerState.CTYPE_V == TrackCallTypeFromChannel(_data.tDigital.usDefContactId, codeplug))
                {
                    listItems.Add(new ListItem(_data.usChId.ToString(), _data.strName));
                }
            }
        }

        if (listItems.Count <= 0)
        {
            listItems.Add(new ListItem(65535.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933268)]));
            return listItems;
        }
        // 所有通道都适用于报警参数，则添加假目标。
        if (listItems.Count == count)
        {
            listItems.Insert(0, new ListItem(65534.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686903168)]));
        }
        return listItems;
    }

    // 更新岗位报警反转通道列表。
    public void FixRevertChannels(Codeplug codeplug)
    {
        bool hashandle = false;
        // The returned list is never empty. Its first entry is 65534 when every channel qualified,
        // 65535 when none did, and otherwise the first qualifying channel.
        IList<ListItem> Channels = BuildRevertChannelItems(codeplug);

        // 保证岗位报警的反转通道是可用通道。
        if (codeplug.DigitalAlarms().Count == 0)
        {
            return;
        }
        for (int i = 0; i < codeplug.DigitalAlarms().Count; i++)
        {
            hashandle = false;
            for (int j = 0; j < Channels.Count; j++)
            {
                ushort ch = ushort.Parse(Channels[j].Key);
                if (codeplug.DigitalAlarms()[i].usRevertChId == ch)
                {
                    hashandle = true;
                    break;
                }
            }
            if (!hashandle)// 替换反转通道
            {
                DBT_DALARM dalarm = codeplug.DigitalAlarms()[i];
                // Channels[0] is always present, so an alarm with an unlisted revert channel gets
                // that first entry's id. For example, it gets 65534 when all channels qualify.
                dalarm.usRevertChId = ushort.Parse(Channels[0].Key);
                codeplug.DigitalAlarms()[i] = dalarm;
            }
        }
    }
}
