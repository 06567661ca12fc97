/*
 * Holds the state of a menu entry: enabled and visible flags, a label, header and footer
 * ControlState values, and child and extra ControlState arrays. Each field is read and written
 * through a pair of same-named methods, and the class reports its kind as ItemKind.Menu.
 */
using System.Runtime.CompilerServices;

internal sealed class MenuEntry : HandleFactory
{
    private bool enabled;
    private bool visible;
    private ControlState header;
    private string label;
    private ControlState[] children;
    private ControlState[] extras;
    private ControlState footer;

    public bool Enabled()
    {
        return this.enabled;
    }

    public void Enabled(bool value)
    {
        this.enabled = value;
    }

    public bool Visible()
    {
        return this.visible;
    }

    public void Visible(bool value)
    {
        this.visible = value;
    }

    public ControlState Header()
    {
        return this.header;
    }

    public void Header(ControlState value)
    {
        this.header = value;
    }

    public string Label()
    {
        return this.label;
    }

    public void Label(string value)
    {
        this.label = value;
    }

    public ControlState[] Children()
    {
        return this.children;
    }

    /// <summary>
    /// The array reference is stored as given, so later changes to its elements by the caller are
    /// seen here.
    /// </summary>
    public void Children(ControlState[] value)
    {
        this.children = value;
    }

    public ControlState[] Extras()
    {
        return this.extras;
    }

    public void Extras(ControlState[] value)
    {
        this.extras = value;
    }

    public ControlState Footer()
    {
        return this.footer;
    }

    public void Footer(ControlState value)
    {
        this.footer = value;
    }

    /// <summary>
    /// Returns ItemKind.Menu whatever the field values are.
    /// </summary>
    [SpecialName]
    public override ItemKind GetItemKind()
    {
        return ItemKind.Menu;
    }
}
