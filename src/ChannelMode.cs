/// <summary>
/// What the shared clipboard holds. The default value (0) means it holds nothing.
/// </summary>
public enum ChannelMode
{
	Channel = 1,
	Zone = 2
}
