using System.Diagnostics;

/// <summary>
/// 代码调试测试助手类。增加数据的测试。
/// 
/// </summary>
internal static class DebugTrace
{
    /// <summary>
    /// 输出消息至控制台调试日志信息。使用Condition的时候，泛型方法不能用泛型类型参数.
    /// 用Windows的DebugView观看测试信息的输出。
    /// </summary>
    /// <param name="s">调试的的字符串。</param>
    [Conditional("DEBUG")]
    public static void TraceDebug(string s)
    {
       // The Conditional attribute removes both this method and its call sites, including argument
       // evaluation, from non-DEBUG builds.
       Debug.WriteLine(s);
    }
}
