/// <summary>
/// Exposes one parameterless Refresh call; each implementer decides what it redoes.
/// </summary>
internal interface IRefreshable
{
	void Refresh();
}
