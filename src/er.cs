/// <summary>
/// Base of the nodes that stand for one element of an array held elsewhere.
/// </summary>
internal abstract class er : ValueNode
{
	private object data;

	public object dee()
	{
		return data;
	}

	public void dee(object value)
	{
		data = value;
	}

	public abstract bool IsValueEqual(er other);
}
