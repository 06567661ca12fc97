/// <summary>
/// 整数值容器
/// </summary>
internal sealed class ValueHolder
{
    /// <summary>
    /// The only state this class has; it starts at 0 and each SetValue call replaces it.
    /// </summary>
    private int modifyLen;

    public static int GetDefaultValue()
    {
        return 0;
    }

    public int GetValue()
    {
        return this.modifyLen;
    }

    public void SetValue(int _iValue)
    {
        this.modifyLen = _iValue;
    }
}
