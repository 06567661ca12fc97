/*
 * Holds one channel choice as an index, key, display value and scan flag, all freely settable;
 * ToString returns Value, so controls that show items through ToString display that text.
 */
using System;

/// <summary>
/// 通道选项
/// </summary>
public sealed class ChannelOption
{
	private int index;

	private string key;

	private string value;

	private bool scan;

	public int Index
	{
		get
		{
			return this.index;
		}
		set
		{
			index = value;
		}
	}

	public string Key
	{
		get
		{
			return this.key;
		}
		set
		{
			key = value;
		}
	}

	public string Value
	{
		get
		{
			return this.value;
		}
		set
		{
			this.value = value;
		}
	}

	public bool Scan
	{
		get
		{
			return this.scan;
		}
		set
		{
			scan = value;
		}
	}

	public ChannelOption(int index, string key, string value, bool scan)
	{
		this.Index = index;
		this.Key = key;
		this.Value = value;
		this.Scan = scan;
	}

	public override string ToString()
	{
		return this.Value;
	}
}
