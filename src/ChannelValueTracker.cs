/*
 * Keeps six clamped integer values with deferred, refusable commits, and edits receive group lists
 * in device settings. ChannelValueTracker stores each edit at once, raises valueChanged and
 * restarts a 500 ms Windows Forms timer. When the timer fires, or an edit moves to another
 * channel, the pending value is offered to changeRequested. A refusal restores the value held
 * before the edit and raises reverted. The fields currentChannel, pendingValue, originalValue and
 * hasOriginalValue carry that one pending edit between calls. RxGroupManager reads and changes the
 * group, digital contact and channel lists of a DeviceSettings in place.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using BFDX_Common;
using TD930DT_Model;

/// <summary>
/// The pending-edit fields are read and written without locking, and the commit timer's Tick runs
/// on the UI message loop.
/// </summary>
internal sealed class ChannelValueTracker
{
    /// <summary>
    /// One-shot debounce timer: each edit restarts it, and the tick stops it before committing.
    /// </summary>
    private System.Windows.Forms.Timer commitTimer;

    /// <summary>
    /// Clamped value of the latest edit on currentChannel, offered to changeRequested on commit.
    /// </summary>
    private int pendingValue;

    /// <summary>
    /// Value the channel held before the first edit of the pending sequence, restored if
    /// changeRequested refuses; meaningful only while hasOriginalValue is true.
    /// </summary>
    private int originalValue;

    /// <summary>
    /// Stops later edits in the same sequence from overwriting originalValue; cleared whenever the
    /// pending edit is committed or dropped.
    /// </summary>
    private bool hasOriginalValue;

    /// <summary>
    /// Current value per channel, indexed 0 to 5; written values are clamped to the min/max range,
    /// and the initial entries are zero.
    /// </summary>
    private int[] values;

    private ItemFilter valueChanged;

    private ItemFilter changeRequested;

    private ItemFilter reverted;

    /// <summary>
    /// Channel owning the pending edit, or NoSelection() (-1) when none is pending.
    /// </summary>
    private int currentChannel;

    private ValueHolder[] channels;

    private int minValue;

    private int maxValue;

    public ChannelValueTracker(int min, int max)
    {
        // Both arrays are sized six here; GetValue guards against indexes outside values, but
        // SetValue and AssignValue index it directly.
        SetChannels(new ValueHolder[6]);
        for (int i = 0; i < 6; i++)
        {
            GetChannels()[i] = new ValueHolder();
        }
        values = new int[6];
        SetMinValue(min);
        SetMaxValue(max);
        SetCurrentChannel(NoSelection());
        pendingValue = 0;
        commitTimer = new System.Windows.Forms.Timer();
        // A commit follows 500 ms after the last edit.
        commitTimer.Interval = 500;
        commitTimer.Tick += new EventHandler(OnCommitTimerTick);
    }

    private int GetCurrentChannel()
    {
        return currentChannel;
    }

    private void SetCurrentChannel(int channel)
    {
        currentChannel = channel;
    }

    /// <summary>
    /// Sentinel -1 used both for currentChannel and for the group in event args to mean no channel.
    /// </summary>
    public static int NoSelection()
    {
        return -1;
    }

    public ValueHolder[] GetChannels()
    {
        return channels;
    }

    public void SetChannels(ValueHolder[] holders)
    {
        channels = holders;
    }

    public int GetMinValue()
    {
        return minValue;
    }

    public void SetMinValue(int value)
    {
        minValue = value;
    }

    public int GetMaxValue()
    {
        return maxValue;
    }

    public void SetMaxValue(int value)
    {
        maxValue = value;
    }

    public void SetValue(int value, int channel)
    {
        SetValue(value, channel, true);
    }

    /// <summary>
    /// Example with min 0, max 10 and values[2] == 3: SetValue(15, 2) commits any edit pending on
    /// another channel, remembers 3, clamps to 10, raises valueChanged(2, 10), stores 10 and
    /// restarts the timer. If changeRequested later returns false, values[2] goes back to 3 and
    /// reverted(2, 3) is raised.
    /// </summary>
    private void SetValue(int value, int channel, bool commit)
    {
        // Compared before clamping, so an out-of-range value that clamps to the stored one still
        // goes through and raises valueChanged again.
        if (values[channel] == value)
        {
            return;
        }
        // Switching channels first settles the edit pending on the old channel, so originalValue
        // and pendingValue never mix two channels.
        if (channel != GetCurrentChannel())
        {
            CommitPendingChange();
        }
        // Only the first edit of a sequence is remembered, so repeated edits before a commit
        // revert to the value from before the whole sequence.
        RememberOriginalValue(values[channel]);
        if (value < GetMinValue())
        {
            value = GetMinValue();
        }
        else
        {
            if (value > GetMaxValue())
            {
                value = GetMaxValue();
            }
        }
        // Listeners are notified before the array is updated, so GetValue inside a handler still
        // returns the old value.
        RaiseValueChanged(new ContactEventArgs(channel, value));
        values[channel] = value;
        SetCurrentChannel(channel);
        pendingValue = value;
        if (commit)
        {
            ScheduleCommit();
        }
    }

    /// <summary>
    /// Returns the minimum instead of throwing for a negative or too-large channel.
    /// </summary>
    public int GetValue(int channel)
    {
        if (values == null || channel < 0 || channel >= values.Length)
        {
            return GetMinValue();
        }
        return values[channel];
    }

    /// <summary>
    /// Clamps and announces the value, but leaves the pending edit, the original value and the
    /// timer alone, so it is never offered to changeRequested. The channel must be 0 to 5.
    /// </summary>
    public void AssignValue(int value, int channel)
    {
        if (value < GetMinValue())
        {
            value = GetMinValue();
        }
        else
        {
            if (value > GetMaxValue())
            {
                value = GetMaxValue();
            }
        }
        RaiseValueChanged(new ContactEventArgs(channel, value));
        values[channel] = value;
    }

    private void OnCommitTimerTick(object sender, EventArgs e)
    {
        // Stopping first makes the timer fire once per burst of edits.
        commitTimer.Stop();
        CommitPendingChange();
    }

    private void RememberOriginalValue(int value)
    {
        if (!hasOriginalValue)
        {
            originalValue = value;
            hasOriginalValue = true;
        }
    }

    private void ScheduleCommit()
    {
        // Restarting pushes the commit 500 ms past the latest edit.
        if (commitTimer.Enabled)
        {
            commitTimer.Stop();
        }
        // With no changeRequested listener the edit is accepted at once: the pending state is
        // cleared and the timer stays stopped.
        if (changeRequested != null)
        {
            commitTimer.Start();
        }
        else
        {
            hasOriginalValue = false;
            SetCurrentChannel(NoSelection());
        }
    }

    private void RaiseValueChanged(ContactEventArgs args)
    {
        if (valueChanged == null)
        {
            return;
        }
        // Events for NoSelection() are suppressed.
        if (args.GetGroup() == NoSelection())
        {
            return;
        }
        valueChanged(args);
    }

    private void CommitPendingChange()
    {
        // Nothing to commit when there is no listener or no pending edit.
        if (changeRequested == null || GetCurrentChannel() == NoSelection())
        {
            return;
        }
        // With several listeners, the multicast call returns the last handler's result, and that
        // result alone decides acceptance.
        if (!changeRequested(new ContactEventArgs(GetCurrentChannel(), pendingValue)))
        {
            // A refusal restores the stored value without raising valueChanged; reverted carries
            // the restored value instead.
            values[GetCurrentChannel()] = originalValue;
            RaiseReverted();
        }
        // Cleared only after RaiseReverted, which needs currentChannel still set.
        hasOriginalValue = false;
        SetCurrentChannel(NoSelection());
    }

    private void RaiseReverted()
    {
        if (reverted == null)
        {
            return;
        }
        if (GetCurrentChannel() == NoSelection())
        {
            return;
        }
        reverted(new ContactEventArgs(GetCurrentChannel(), originalValue));
    }

    /// <summary>
    /// Subscribes without a lock. Delegate.Combine builds a new chain, and
    /// Interlocked.CompareExchange installs it only if the field still holds the chain it was built
    /// from; otherwise the loop retries, so concurrent subscriptions are not lost. The other five
    /// add and remove methods use the same loop.
    /// </summary>
    public void AddValueChanged(ItemFilter handler)
    {
        ItemFilter current = valueChanged;
        ItemFilter previous;
        do
        {
            previous = current;
            ItemFilter combined = (ItemFilter)Delegate.Combine(previous, handler);
            current = Interlocked.CompareExchange(ref valueChanged, combined, previous);
        } while ((object)current != (object)previous);
    }

    /// <summary>
    /// Removing a handler that is not subscribed leaves the chain unchanged.
    /// </summary>
    public void RemoveValueChanged(ItemFilter handler)
    {
        ItemFilter current = valueChanged;
        ItemFilter previous;
        do
        {
            previous = current;
            ItemFilter remaining = (ItemFilter)Delegate.Remove(previous, handler);
            current = Interlocked.CompareExchange(ref valueChanged, remaining, previous);
        } while ((object)current != (object)previous);
    }

    /// <summary>
    /// A listener here turns on deferred commits; without one, ScheduleCommit accepts edits at
    /// once.
    /// </summary>
    public void AddChangeRequested(ItemFilter handler)
    {
        ItemFilter current = changeRequested;
        ItemFilter previous;
        do
        {
            previous = current;
            ItemFilter combined = (ItemFilter)Delegate.Combine(previous, handler);
            current = Interlocked.CompareExchange(ref changeRequested, combined, previous);
        } while ((object)current != (object)previous);
    }

    public void RemoveChangeRequested(ItemFilter handler)
    {
        ItemFilter current = changeRequested;
        ItemFilter previous;
        do
        {
            previous = current;
            ItemFilter remaining = (ItemFilter)Delegate.Remove(previous, handler);
            current = Interlocked.CompareExchange(ref changeRequested, remaining, previous);
        } while ((object)current != (object)previous);
    }

    public void AddReverted(ItemFilter handler)
    {
        ItemFilter current = reverted;
        ItemFilter previous;
        do
        {
            previous = current;
            ItemFilter combined = (ItemFilter)Delegate.Combine(previous, handler);
            current = Interlocked.CompareExchange(ref reverted, combined, previous);
        } while ((object)current != (object)previous);
    }

    public void RemoveReverted(ItemFilter handler)
    {
        ItemFilter current = reverted;
        ItemFilter previous;
        do
        {
            previous = current;
            ItemFilter remaining = (ItemFilter)Delegate.Remove(previous, handler);
            current = Interlocked.CompareExchange(ref reverted, remaining, previous);
        } while ((object)current != (object)previous);
    }
}

public sealed class RxGroupManager
{
    private CodeplugHelpers helpers = new CodeplugHelpers();

    /// <summary>
    /// Returns the lowest id from 0 to ProtocolLimits.BatchSize - 1 that no group uses as ucRglId;
    /// for example, ids {0, 1, 3} give 2. If every id is taken, the result stays 0.
    /// </summary>
    public byte FindFreeGroupId(DeviceSettings settings)
    {
        bool flag = false;
        byte result = 0;
        flag = false;
        for (int i = 0; i < ProtocolLimits.BatchSize; i++)
        {
            flag = false;
            foreach (NS_DBT_RXGROUP group in settings.NsRxGroups())
            {
                if (group.ucRglId == i)
                {
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                result = (byte)i;
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Tries the localized prefix followed by 1, 2, and so on up to ProtocolLimits.BatchSize,
    /// returning the first unused name. If all are taken the last candidate is returned, and with a
    /// BatchSize of zero the result is empty.
    /// </summary>
    public string CreateUniqueName(DeviceSettings settings)
    {
        string text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686944531)];
        string result = string.Empty;
        for (int i = 0; i < ProtocolLimits.BatchSize; i++)
        {
            result = text + (i + 1).ToString();
            // byte.MaxValue as the id excuses no group from the comparison, except one whose
            // ucRglId is itself byte.MaxValue.
            if (!HasDuplicateName(result, byte.MaxValue, settings))
            {
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// A group whose ucRglId equals groupId is skipped, so a group does not clash with its own
    /// current name. The comparison is ordinal and case-sensitive.
    /// </summary>
    public bool HasDuplicateName(string name, byte groupId, DeviceSettings settings)
    {
        bool result = false;
        foreach (NS_DBT_RXGROUP group in settings.NsRxGroups())
        {
            if (!(group.strRXName == name) || group.ucRglId == groupId)
            {
                continue;
            }
            result = true;
            break;
        }
        return result;
    }

    /// <summary>
    /// Sorts the digital contacts whose call type from SplitCallId is 1: those listed in
    /// group.usnGroupArray are appended to members, the rest are returned. Each ListItem is built
    /// from the contact id string and the contact name. A group with ucRglId byte.MaxValue yields
    /// an empty list and leaves members untouched.
    /// </summary>
    public IList<ListItem> SplitContactItems(NS_DBT_RXGROUP group, ref IList<ListItem> members, DeviceSettings settings)
    {
        ContactManager2 contactManager = new ContactManager2();
        int callType = 0;
        int callNumber = 0;
        IList<ListItem> list = new List<ListItem>();
        ListItem listItem = null;
        bool flag = false;
        if (group.ucRglId != byte.MaxValue)
        {
            for (int i = 0; i < settings.NsDigitalContacts().Count; i++)
            {
                flag = false;
                // The call type depends on the ContactAdv setting passed along with the caller id.
                contactManager.SplitCallId(settings.NsDigitalContacts()[i].ulCallerId, ref callType, ref callNumber, settings.Transport().ContactAdv);
                if (callType == 1)
                {
                    ushort[] usnGroupArray = group.usnGroupArray;
                    foreach (ushort memberId in usnGroupArray)
                    {
                        // ushort.MaxValue marks an empty slot in the member array and never
                        // matches.
                        if (memberId != ushort.MaxValue && memberId == settings.NsDigitalContacts()[i].usContactId)
                        {
                            listItem = new ListItem(settings.NsDigitalContacts()[i].usContactId.ToString(), settings.NsDigitalContacts()[i].strDContactName);
                            members.Add(listItem);
                            flag = true;
                            break;
                        }
                    }
                    if (!flag)
                    {
                        listItem = new ListItem(settings.NsDigitalContacts()[i].usContactId.ToString(), settings.NsDigitalContacts()[i].strDContactName);
                        list.Add(listItem);
                    }
                }
            }
        }
        return list;
    }

    /// <summary>
    /// Deletes the first group with groupId, then sets ucRxGroupListId to byte.MaxValue on every
    /// channel whose ucChType is not 1 and that referred to it. Channels are updated even if no
    /// group matched.
    /// </summary>
    public void RemoveGroupFromChannels(byte groupId, DeviceSettings settings)
    {
        for (int i = 0; i < settings.NsRxGroups().Count; i++)
        {
            if (settings.NsRxGroups()[i].ucRglId == groupId)
            {
                settings.NsRxGroups().RemoveAt(i);
                break;
            }
        }
        NS_DBT_CHANNEL_DIGITAL digital = new NS_DBT_CHANNEL_DIGITAL();
        for (int i = 0; i < settings.NsChannels().Count; i++)
        {
            NS_DBT_CHANNEL channel = settings.NsChannels()[i];
            // Channels with ucChType 1 keep their digital block untouched.
            if (channel.ucChType != 1)
            {
                digital = channel.tDigital;
                if (digital.ucRxGroupListId == groupId)
                {
                    digital.ucRxGroupListId = byte.MaxValue;
                }
                // The modified copies are written back, which is what makes the change stick if
                // these types are structs.
                channel.tDigital = digital;
            }
            settings.NsChannels()[i] = channel;
        }
    }
}
