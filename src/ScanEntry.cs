using System;

/// <summary>
/// One keyed entry; Scan marks whether it takes part in display.
/// </summary>
public sealed class ScanEntry
{
    #region 属性

    /// <summary>
    /// 索引（关键域）
    /// </summary>
    public int Index
    {
        get { return _index; }
        set { _index = value; }
    }
    private int _index;

    /// <summary>
    /// 关键字
    /// </summary>
    public string Key
    {
        get { return _key; }
        set { _key = value; }
    }
    private string _key;

    /// <summary>
    /// 值
    /// </summary>
    public string Value
    {
        get { return _value; }
        set { _value = value; }
    }
    private string _value;

    /// <summary>
    /// 是否参与显示
    /// </summary>
    public bool Scan
    {
        get { return _scan; }
        set { _scan = value; }
    }
    private bool _scan;
    #endregion


    /// <summary>
    /// 构造
    /// </summary>
    /// <param name="index">索引</param>
    /// <param name="key">关键字</param>
    /// <param name="value">值</param>
    /// <param name="scan">是否参与显示</param>
    public ScanEntry(int index, string key, string value, bool scan)
    {
        Index = index;
        Key = key;
        Value = value;
        Scan = scan;
    }

    public override string ToString()
    {
        // List controls show the entry by this text, so the display is Value, not Key.
        return Value;
    }
}
