using System;

/// <summary>
/// Base for typed value holders; each subclass wraps a single field of one type.
/// </summary>
internal abstract class ValueNode
{
	private Type valueType;

	public abstract void SetValue(object value);

	public abstract ValueNode Assign(ValueNode other);

	public abstract ValueNode Clone();
}
