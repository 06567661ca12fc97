using System;

/// <summary>
/// Base for value kinds that hold no readable value; reading or setting one always throws.
/// </summary>
internal abstract class UnsupportedVariant : ValueNode
{
    public override object GetBoxedValue()
    {
        throw new InvalidOperationException();
    }

    public override void SetValue(object value)
    {
        throw new InvalidOperationException();
    }

    public override bool IsUnsupported()
    {
        return true;
    }
}
