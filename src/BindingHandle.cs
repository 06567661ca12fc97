/// <summary>
/// Handle of the binding a ControlState is attached to.
/// </summary>
internal sealed class BindingHandle
{
}
