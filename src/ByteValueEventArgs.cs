using System;

/// <summary>
/// 字节值事件参数
/// </summary>
public sealed class ByteValueEventArgs : EventArgs
{
    private byte value;

    /// <summary>
    /// Carries one byte value to event handlers, which may read or replace it.
    /// </summary>
    public ByteValueEventArgs(byte value)
    {
        SetValue(value);
    }

    public byte GetValue()
    {
        return value;
    }

    public void SetValue(byte value)
    {
        this.value = value;
    }
}
