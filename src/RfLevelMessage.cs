/*
 * Value node carrying one integer RF level; it can be assigned only from another RfLevel node, and
 * it clones together with its tag.
 */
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

    public override ValueNode Assign(ValueNode source)
    {
        // The tag is copied before the kind check, so a failed assignment still leaves the
        // source's tag behind.
        Tag(source.Tag());
        if (source.Kind() == ValueKind.RfLevel)
        {
            Level = ((RfLevelMessage)source).Level;
        }
        else
        {
            throw new ArgumentOutOfRangeException();
        }
        return this;
    }

    public override ValueNode Clone()
    {
        RfLevelMessage copy = new RfLevelMessage();
        copy.Level = m_level;
        copy.Tag(Tag());
        return copy;
    }
}
