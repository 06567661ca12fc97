/// <summary>
/// One wrapper level of a type: array, by-ref or pointer.
/// </summary>
internal enum RankKind
{
	Array,
	ByRef,
	Pointer
}
