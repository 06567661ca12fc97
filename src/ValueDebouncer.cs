/*
 * Holds six integer values clamped to a range and defers validation of each edit. SetValue clamps
 * the value, raises the changing handlers, stores it, remembers the pre-edit value and restarts a
 * 500 ms WinForms timer. When the timer ticks, or when a different index is edited first, Validate
 * asks the validating handlers. If they return false, the slot reverts to the remembered value and
 * the changed handlers receive it. Without a validating handler, the tracking is cleared at once.
 * Handlers are added and removed through compare-exchange loops.
 */
using System;
using System.Windows.Forms;
internal sealed class ValueDebouncer
{
	private Timer timer;

	private int pendingValue;

	private int originalValue;

	private bool hasOriginalValue;

	/// <summary>
	/// Indices 0 to 5. GetValue returns Minimum for an index outside that range, while SetValue and
	/// ForceValue index the array directly.
	/// </summary>
	private int[] values;

	private RecordFilter valueChanging;

	private RecordFilter valueValidating;

	private RecordFilter valueChanged;

	/// <summary>
	/// The index with an unvalidated edit, or Unset() (-1) when there is none.
	/// </summary>
	private int activeIndex;

	/// <summary>
	/// Six Tally instances, created by the constructor and exposed through Slots().
	/// </summary>
	private Tally[] slots;

	private int minimum;

	private int maximum;

	public ValueDebouncer(int minimum, int maximum)
	{
		Slots(new Tally[6]);
		int num = 0;
		while (num < 6)
		{
			Slots()[num] = new Tally();
			num++;
		}
		values = new int[6];
		Minimum(minimum);
		Maximum(maximum);
		SetActiveIndex(Unset());
		pendingValue = 0;
		timer = new Timer();
		timer.Interval = 500;
		timer.Tick += OnTimerTick;
	}

	private int GetActiveIndex()
	{
		return activeIndex;
	}

	private void SetActiveIndex(int index)
	{
		activeIndex = index;
	}

	public static int Unset()
	{
		return -1;
	}

	public Tally[] Slots()
	{
		return slots;
	}

	public void Slots(Tally[] value)
	{
		slots = value;
	}

	public int Minimum()
	{
		return minimum;
	}

	public void Minimum(int value)
	{
		minimum = value;
	}

	public int Maximum()
	{
		return maximum;
	}

	public void Maximum(int value)
	{
		maximum = value;
	}

	public void SetValue(int value, int index)
	{
		SetValue(value, index, true);
	}

	/// <summary>
	/// Storing an equal value returns early, without events or a timer restart. Editing a different
	/// index first validates the pending edit. RememberOriginal keeps only the first pre-edit value
	/// of a burst: editing 10 to 12 to 15 and then being rejected restores 10. With min 0 and max
	/// 100, a value of 150 is stored as 100.
	/// </summary>
	private void SetValue(int value, int index, bool scheduleValidation)
	{
		if (values[index] == value)
		{
			return;
		}
		if (index != GetActiveIndex())
		{
			Validate();
		}
		RememberOriginal(values[index]);
		if (value < Minimum())
		{
			value = Minimum();
		}
		else if (value > Maximum())
		{
			value = Maximum();
		}
		// The changing handlers run before the value is stored.
		OnValueChanging(new ValuePairEventArgs(index, value));
		values[index] = value;
		SetActiveIndex(index);
		pendingValue = value;
		if (scheduleValidation)
		{
			ScheduleValidation();
		}
	}

	public int GetValue(int index)
	{
		if (values != null && index >= 0 && index < values.Length)
		{
			return values[index];
		}
		return Minimum();
	}

	/// <summary>
	/// Clamps the value and raises the changing handlers, but records no original, sets no active
	/// index and starts no timer, so it is never validated or reverted.
	/// </summary>
	public void ForceValue(int value, int index)
	{
		if (value < Minimum())
		{
			value = Minimum();
		}
		else if (value > Maximum())
		{
			value = Maximum();
		}
		OnValueChanging(new ValuePairEventArgs(index, value));
		values[index] = value;
	}

	/// <summary>
	/// The timer is stopped first, so each burst of edits is validated once.
	/// </summary>
	private void OnTimerTick(object sender, EventArgs e)
	{
		timer.Stop();
		Validate();
	}

	private void RememberOriginal(int value)
	{
		if (!hasOriginalValue)
		{
			originalValue = value;
			hasOriginalValue = true;
		}
	}

	/// <summary>
	/// Each edit restarts the 500 ms wait. Without a validator, the state is reset so the next edit
	/// remembers a new original.
	/// </summary>
	private void ScheduleValidation()
	{
		if (timer.Enabled)
		{
			timer.Stop();
		}
		if (valueValidating != null)
		{
			timer.Start();
		}
		else
		{
			hasOriginalValue = false;
			SetActiveIndex(Unset());
		}
	}

	private void OnValueChanging(ValuePairEventArgs e)
	{
		// Events for index -1 (Unset) are suppressed.
		if (valueChanging != null && e.GetFirstValue() != Unset())
		{
			valueChanging(e);
		}
	}

	/// <summary>
	/// A false result writes originalValue back and raises the changed handlers. OnValueChanged has
	/// to run before the index is reset, because it ignores Unset. A true result keeps the value
	/// and raises nothing.
	/// </summary>
	private void Validate()
	{
		if (valueValidating != null && GetActiveIndex() != Unset())
		{
			if (!valueValidating(new ValuePairEventArgs(GetActiveIndex(), pendingValue)))
			{
				values[GetActiveIndex()] = originalValue;
				OnValueChanged();
			}
			hasOriginalValue = false;
			SetActiveIndex(Unset());
		}
	}

	private void OnValueChanged()
	{
		if (valueChanged != null && GetActiveIndex() != Unset())
		{
			valueChanged(new ValuePairEventArgs(GetActiveIndex(), originalValue));
		}
	}

	/// <summary>
	/// If another thread replaced the delegate between the read and the CompareExchange, the loop
	/// retries with the newer delegate.
	/// </summary>
	public void AddValueChanging(RecordFilter handler)
	{
		RecordFilter current;
		RecordFilter updated = valueChanging;
		do
		{
			current = updated;
			updated = (RecordFilter)Delegate.Combine(current, handler);
			updated = System.Threading.Interlocked.CompareExchange(ref valueChanging, updated, current);
		}
		while (updated != current);
	}

	/// <summary>
	/// Uses the same retry loop with Delegate.Remove.
	/// </summary>
	public void RemoveValueChanging(RecordFilter handler)
	{
		RecordFilter current;
		RecordFilter updated = valueChanging;
		do
		{
			current = updated;
			updated = (RecordFilter)Delegate.Remove(current, handler);
			updated = System.Threading.Interlocked.CompareExchange(ref valueChanging, updated, current);
		}
		while (updated != current);
	}

	public void AddValueValidating(RecordFilter handler)
	{
		RecordFilter current;
		RecordFilter updated = valueValidating;
		do
		{
			current = updated;
			updated = (RecordFilter)Delegate.Combine(current, handler);
			updated = System.Threading.Interlocked.CompareExchange(ref valueValidating, updated, current);
		}
		while (updated != current);
	}

	public void RemoveValueValidating(RecordFilter handler)
	{
		RecordFilter current;
		RecordFilter updated = valueValidating;
		do
		{
			current = updated;
			updated = (RecordFilter)Delegate.Remove(current, handler);
			updated = System.Threading.Interlocked.CompareExchange(ref valueValidating, updated, current);
		}
		while (updated != current);
	}

	public void AddValueChanged(RecordFilter handler)
	{
		RecordFilter current;
		RecordFilter updated = valueChanged;
		do
		{
			current = updated;
			updated = (RecordFilter)Delegate.Combine(current, handler);
			updated = System.Threading.Interlocked.CompareExchange(ref valueChanged, updated, current);
		}
		while (updated != current);
	}

	public void RemoveValueChanged(RecordFilter handler)
	{
		RecordFilter current;
		RecordFilter updated = valueChanged;
		do
		{
			current = updated;
			updated = (RecordFilter)Delegate.Remove(current, handler);
			updated = System.Threading.Interlocked.CompareExchange(ref valueChanged, updated, current);
		}
		while (updated != current);
	}
}
