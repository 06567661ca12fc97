/// <summary>
/// Target of a TimingSettings entry.
/// </summary>
internal sealed class TimingTarget
{
}
