/*
 * Carries two integers as event data; the constructor sets them once, and two getters read them.
 */
using System;

internal sealed class ValuePairEventArgs : EventArgs
{
    private int firstValue;
    private int secondValue;

    public ValuePairEventArgs(int first, int second)
    {
        SetFirstValue(first);
        SetSecondValue(second);
    }

    public int GetFirstValue()
    {
        return firstValue;
    }

    /// <summary>
    /// The setters are private, so the values can't change after construction.
    /// </summary>
    private void SetFirstValue(int value)
    {
        firstValue = value;
    }

    public int GetSecondValue()
    {
        return secondValue;
    }

    private void SetSecondValue(int value)
    {
        secondValue = value;
    }
}
