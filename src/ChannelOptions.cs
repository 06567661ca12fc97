/// <summary>
/// Holds six values for other code, each behind a Get/Set pair that reads or writes one private
/// field with no checks. The field names do not match the accessor names, for example GetEnabled
/// returns m_SortDesc. The array setters keep the reference they are given, so later changes
/// through the caller's array show up through the getters.
/// </summary>
internal sealed class ChannelOptions
{
    private CounterHolder[] m_OrgMotoIDs;

    private StateStore[] m_Indexes;

    private bool m_SortDesc;

    private string m_LastColumnName;

    private int m_ListColumnNumber;

    private int m_LastSortValue;

    public CounterHolder[] GetChannels()
    {
        return m_OrgMotoIDs;
    }

    public void SetChannels(CounterHolder[] value)
    {
        m_OrgMotoIDs = value;
    }

    public StateStore[] GetZones()
    {
        return m_Indexes;
    }

    public void SetZones(StateStore[] value)
    {
        m_Indexes = value;
    }

    public bool GetEnabled()
    {
        return m_SortDesc;
    }

    public void SetEnabled(bool value)
    {
        m_SortDesc = value;
    }

    public string GetLabel()
    {
        return m_LastColumnName;
    }

    public void SetLabel(string value)
    {
        m_LastColumnName = value;
    }

    public int GetIndex()
    {
        return m_ListColumnNumber;
    }

    public void SetIndex(int value)
    {
        m_ListColumnNumber = value;
    }

    public int GetCount()
    {
        return m_LastSortValue;
    }

    public void SetCount(int value)
    {
        m_LastSortValue = value;
    }
}
