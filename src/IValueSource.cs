/// <summary>
/// A caller can test IsAvailable, fetch an untyped object through ReadValue, and call Reset.
/// </summary>
internal interface IValueSource
{
	bool IsAvailable();

	object ReadValue();

	void Reset();
}
