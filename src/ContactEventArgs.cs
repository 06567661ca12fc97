/*
 * Event data holding a group value and a number, set once by the constructor through private
 * setters and read back with GetGroup and GetNumber.
 */
using System;
using System.Windows.Forms;

internal sealed class ContactEventArgs : EventArgs
{
    private int group;
    private int number;
    public ContactEventArgs(int groupValue, int numberValue)
    {
        SetGroup(groupValue);
        SetNumber(numberValue);
    }

    public int GetGroup()
    {
        return this.group;
    }

    private void SetGroup(int value)
    {
        this.group = value;
    }

    public int GetNumber()
    {
        return this.number;
    }

    private void SetNumber(int value)
    {
        this.number = value;
    }

}
