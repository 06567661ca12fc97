/// <summary>
/// Holds an int and a bool, read and written through paired overloaded methods instead of
/// properties.
/// </summary>
internal sealed class StateStore
{
	private int number;

	private bool isActive;

	public int Number()
	{
		return this.number;
	}

	public void Number(int value)
	{
        this.number = value;
	}

	public bool IsActive()
	{
		return this.isActive;
	}

	public void IsActive(bool value)
	{
        this.isActive = value;
	}
}
