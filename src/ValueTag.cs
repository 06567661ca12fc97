/// <summary>
/// The top byte of a tagged value, kept in place (see TagExtractor).
/// </summary>
internal enum ValueTag
{
}
