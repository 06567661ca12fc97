/// <summary>
/// Holds three independent values, a binding handle, an integer slot and a window factory, each
/// read and replaced through its own getter and setter with no checks; unset, the slot reads 0 and
/// the others null.
/// </summary>
internal sealed class ControlState
{
    private BindingHandle binding;
    private int slot;
    private HandleFactory window;

    public BindingHandle GetBinding()
    {
        return binding;
    }

    public void SetBinding(BindingHandle value)
    {
        binding = value;
    }

    public int GetSlot()
    {
        return slot;
    }

    public void SetSlot(int value)
    {
        slot = value;
    }

    public HandleFactory GetWindow()
    {
        return window;
    }

    public void SetWindow(HandleFactory value)
    {
        window = value;
    }
}
