/// <summary>
/// Manages the analog alarm entries in a device's settings: it picks the lowest unused alarm id,
/// builds a numbered default name that no alarm uses yet, checks names for clashes, and removes an
/// alarm while clearing channel references to it.
/// </summary>
public sealed class AlarmManager3
{
	private readonly CodeplugHelpers codeplugHelpers = new CodeplugHelpers();

	public AlarmManager3()
	{
	}

	public byte FindFreeAlarmId(DeviceSettings settings)
	{
		int id;
		bool used;
		// Stays 0 when every id below MinSlots is already taken.
		byte freeId = 0;
		used = false;
		id = 0;
		while (id < ProtocolLimits.MinSlots)
		{
			used = false;
			foreach (TD930DT_Model.NS_DBT_AALARM alarm in settings.NsAnalogAlarms())
			{
				if (alarm.ucAAlarmId == id)
				{
					used = true;
					break;
				}
			}
			if (!used)
			{
				freeId = (byte)id;
				break;
			}
			id++;
		}
		return freeId;
	}

	public string NextAlarmName(DeviceSettings settings)
	{
		string prefix = CodeplugHelpers.LabelTable[StringResolver.GetString(1686931043)];
		string name = string.Empty;
		int index = 0;
		while (index < ProtocolLimits.MinSlots)
		{
			// Candidates start at 1; if every name is taken, the last candidate is returned
			// anyway.
			name = prefix + (index + 1).ToString();
			// Passing 255 as the id to skip means an alarm is ignored only if its id is 255.
			if (!this.IsAlarmNameTaken(name, 255, settings))
			{
				break;
			}
			index++;
		}
		return name;
	}

	public bool IsAlarmNameTaken(string name, byte excludedAlarmId, DeviceSettings settings)
	{
		bool taken = false;
		foreach (TD930DT_Model.NS_DBT_AALARM alarm in settings.NsAnalogAlarms())
		{
			if (alarm.strAlarmName == name && alarm.ucAAlarmId != excludedAlarmId)
			{
				taken = true;
				break;
			}
		}
		return taken;
	}

	public void RemoveAlarm(byte alarmId, DeviceSettings settings)
	{
		for (int i = 0; i < settings.NsAnalogAlarms().Count; i++)
		{
			if (settings.NsAnalogAlarms()[i].ucAAlarmId == alarmId)
			{
				settings.NsAnalogAlarms().RemoveAt(i);
				break;
			}
		}
		for (int j = 0; j < settings.NsChannels().Count; j++)
		{
			TD930DT_Model.NS_DBT_CHANNEL channel = settings.NsChannels()[j];
			// Only channels of type 1 or 3 have their alarm link reset to byte.MaxValue.
			if (channel.ucChType == 1 || channel.ucChType == 3)
			{
				if (channel.ucAlarmId == alarmId)
				{
					channel.ucAlarmId = byte.MaxValue;
				}
			}
			settings.NsChannels()[j] = channel;
		}
	}
}
