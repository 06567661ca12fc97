/// <summary>
/// Holds any object as its payload, together with the tag inherited from ValueNode. Assign takes
/// the tag and the boxed value from any ValueNode and returns this node. Clone returns a new node
/// with the same tag and the same payload reference, so both nodes refer to one object.
/// </summary>
internal sealed class ObjectValue : ValueNode
{
    private object value;

    public object GetValue()
    {
        return value;
    }

    public void SetValue3(object value)
    {
        this.value = value;
    }

    public override object GetBoxedValue()
    { return GetValue(); }

    public override void SetValue(object value)
    {
        SetValue3(value);
    }

    public override ValueKind Kind()
    { return ValueKind.Object; }

    public override ValueNode Assign(ValueNode src)
    {
        // The tag is copied before the payload so the result matches src in both parts.
        this.Tag(src.Tag());
        this.SetValue3(src.GetBoxedValue());

        return (this);
    }

    public override ValueNode Clone()
    {
        ObjectValue copy = new ObjectValue();
        copy.SetValue3(value);
        copy.Tag(this.Tag());

        return copy;
    }
}
