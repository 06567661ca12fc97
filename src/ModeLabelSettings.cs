/// <summary>
/// Property handle that reports item kind PROP_DMRMODE_ALIASID and stores a text value as given,
/// without checking it.
/// </summary>
internal sealed class ModeLabelSettings : HandleFactory
{
    private string _text;

    public override ItemKind GetItemKind()
    {
        return ItemKind.PROP_DMRMODE_ALIASID;
    }

    public string Text
    {
        get
        {
            return this._text;
        }
        set
        {
            this._text = value;
        }
    }
}
