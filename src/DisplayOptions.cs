/*
 * Holds display settings for one element as plain fields, each read and written through a matching
 * property. It derives from HandleFactory and reports ItemKind.None as its kind.
 */
using System;

internal sealed class DisplayOptions : HandleFactory
{
    private string label;
    private bool visible;
    private bool enabled;
    /// <summary>
    /// Stays null until Items is assigned. The setter stores the caller's array reference without
    /// copying it, so later changes to that array show through the getter.
    /// </summary>
    private ControlState[] items;
    /// <summary>
    /// Starts at -1 rather than 0, so a new instance reports -1 until Index is assigned.
    /// </summary>
    private int index = -1;
    /// <summary>
    /// Starts at -1 like index. Neither setter checks range, so any negative value is kept.
    /// </summary>
    private int count = -1;

    public DisplayOptions()
    {
    }

    #region << Attribute >>

    public string Label
    {
        get
        {
            return this.label;
        }
        set
        {
            label = value;
        }
    }

    public bool Visible
    {
        get
        {
            return this.visible;
        }
        set
        {
            visible = value;
        }
    }

    public bool Enabled
    {
        get
        {
            return this.enabled;
        }
        set
        {
            enabled = value;
        }
    }

    public ControlState[] Items
    {
        get
        {
            return items;
        }
        set
        {
            items = value;
        }
    }

    public int Index
    {
        get
        {
            return index;
        }
        set
        {
            index = value;
        }
    }

    public int Count
    {
        get
        {
            return count;
        }
        set
        {
            count = value;
        }
    }

    /// <summary>
    /// GetItemKind always reports ItemKind.None for this holder, whatever its fields contain.
    /// </summary>
    public override ItemKind GetItemKind()
    {
        return ItemKind.None;
    }
    #endregion
}
