/// <summary>
/// Base of the nodes that stand for one element of an array held elsewhere.
/// </summary>
internal abstract class ArrayElementNode : ValueNode
{
	private object data;

	public object Data()
	{
		return data;
	}

	public void Data(object value)
	{
		data = value;
	}

	public abstract bool IsValueEqual(ArrayElementNode other);
}
