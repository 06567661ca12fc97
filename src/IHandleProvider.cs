/// <summary>
/// Supplies an IValueSource that a caller can then test, read and reset.
/// </summary>
internal interface IHandleProvider
{
	IValueSource GetValueSource();
}
