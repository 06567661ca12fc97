/// <summary>
/// Kind of item a HandleFactory produces.
/// </summary>
internal enum ItemKind
{
	None,
	Menu,
	PROP_DMRMODE_ALIASID
}
