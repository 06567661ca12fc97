/// <summary>
/// Abstract base whose subclasses each report a single item kind through GetItemKind.
/// </summary>
internal abstract class HandleFactory
{
	public abstract ItemKind GetItemKind();
}
