using System;

/// <summary>
/// Base for typed value holders; each subclass wraps a single field of one type.
/// </summary>
internal abstract class ValueNode
{
	private Type valueType;

	private int tag;

	public int Tag()
	{
		return tag;
	}

	public void Tag(int value)
	{
		tag = value;
	}

	/// <summary>
	/// Records the value's own type where it is more specific than the node's kind.
	/// </summary>
	public void AlternateType(Type type)
	{
		valueType = type;
	}

	public abstract ValueKind Kind();

	public abstract object GetBoxedValue();

	public abstract void SetValue(object value);

	public virtual bool IsUnsupported()
	{
		return false;
	}

	/// <summary>
	/// Copies the other node's tag, then converts its value through SetValue.
	/// </summary>
	public virtual ValueNode Assign(ValueNode other)
	{
		Tag(other.Tag());
		SetValue(other.GetBoxedValue());
		return this;
	}

	/// <summary>
	/// A shallow copy: a payload that is an object is shared with the original.
	/// </summary>
	public virtual ValueNode Clone()
	{
		return (ValueNode)MemberwiseClone();
	}
}
