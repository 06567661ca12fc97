using System;

internal sealed class RfLevelMessage : UnsupportedVariant
{
    private int m_level;

    public int Level
    {
        get { return m_level; }
        set { m_level = value; }
    }

    public override ValueKind Kind()
    {
        return ValueKind.RfLevel;
    }

    public override ValueNode Assign(ValueNode llxo)
    {
        Tag(llxo.Tag());
        if (llxo.Kind() == ValueKind.RfLevel)
        {
            Level = ((RfLevelMessage)llxo).Level;
        }
        else
        {
            throw new ArgumentOutOfRangeException();
        }
        return this;
    }

    public override ValueNode Clone()
    {
        RfLevelMessage rfll = new RfLevelMessage();
        rfll.Level = m_level;
        rfll.Tag(Tag());
        return rfll;
    }
}
