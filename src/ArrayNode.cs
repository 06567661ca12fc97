using System;

/// <summary>
/// Holds an Array; the element type is not fixed here.
/// </summary>
internal sealed class ArrayNode : ValueNode
{
	private Array value;
}
