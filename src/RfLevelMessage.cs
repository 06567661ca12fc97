using System;

internal sealed class RfLevelMessage : UnsupportedVariant
{
    private int m_level;

    public int Level
    {
        get { return m_level; }
        set { m_level = value; }
    }

    public override ValueKind GetKind()
    {
        return ValueKind.RfLevel;
    }

    public override ValueNode Assign(ValueNode llxo)
    {
        tl(llxo.tl());
        if (llxo.GetKind() == ValueKind.RfLevel)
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
        rfll.tl(tl());
        return rfll;
    }
}
