using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// 日志
/// </summary>
public sealed class Logger
{
    public enum TraceLevel
    {
        OFF=0,
        Error,
        Warning,
        Info,
        Debug,
        Trace
    }

	private static string s_filename;
    private static TraceLevel s_level = TraceLevel.OFF;
    private static bool isInited = false;

    /// <summary>
    /// 初始化日志文件
    /// 
    /// </summary>
    public static void CreateLogFile()
    {
        string path = Application.StartupPath + "\\log";
        if (!Directory.Exists(path))
        {
            Directory.CreateDirectory(path);
        }

        // Year, month and day are joined without zero padding, so each day gets its own file name.
        s_filename = path + "\\log" + DateTime.Today.Year + DateTime.Today.Month + DateTime.Today.Day + ".txt";

        isInited = true;
    }
    /// <summary>
    /// 软件主动关闭，
    /// 主要用于切换通讯参数，
    /// </summary>
    public static void Shutdown()
    {
        // Resetting the level to OFF stops all output until SetLogLevel is called again after
        // CreateLogFile.
        isInited = false;
        s_level = TraceLevel.OFF;
        s_filename = string.Empty;
    }

    public static string GetLogFilePath()
    {
        return s_filename;
    }
    /// <summary>
    /// 设置尝试日志级别
    /// </summary>
    /// <param name="level">设置级别</param>
    public static void SetLogLevel(int level)
    {
        // The value is cast without a range check, so it must lie between 0 and 5.
        s_level = (TraceLevel)level;
    }

    public static byte GetLogLevel()
    {
        return (byte)s_level;
    }

    public static bool IsLogEnabled()
    {
        return isInited;
    }

    /// <summary>
    /// 输Debug 日志方法
    /// </summary>
    public static void LogMessage(String info)
    {
        // Every level except OFF passes this check, so this writes whenever logging is on at all.
        if (s_level < TraceLevel.Error)
        {
            return;
        }
        WriteLogFile(info, "DEBUG");
    }

    /// <summary>
    /// 输Debug 日志方法
    /// </summary>
    public static void LogMessage(Byte[] bytes)
    {
        if (s_level < TraceLevel.Error)
        {
            return;
        }
        WriteLogFile(bytes, "DEBUG");
    }

    /// <summary>
    /// 输Error 日志方法
    /// </summary>
    public static void LogWarning(String info)
    {
        if (s_level < TraceLevel.Warning)
        {
            return;
        }
        WriteLogFile(info, "ERROR");
    }

    /// <summary>
    /// 输Error 日志方法
    /// </summary>
    public static void LogWarning(Byte[] bytes)
    {
        if (s_level < TraceLevel.Warning)
        {
            return;
        }
        WriteLogFile(bytes, "ERROR");
    }

    /// <summary>
    /// 输Warning 日志方法
    /// </summary>
    public static void LogInfo(String info)
    {
        if (s_level < TraceLevel.Info)
        {
            return;
        }
        WriteLogFile(info, "WARN");
    }

    /// <summary>
    /// 输Warning 日志方法
    /// </summary>
    public static void LogInfo(Byte[] bytes)
    {
        if (s_level < TraceLevel.Info)
        {
            return;
        }
        WriteLogFile(bytes, "WARN");
    }

    public static void LogDebug(String info)
    {
        if (s_level < TraceLevel.Debug)
        {
            return;
        }
        WriteLogFile(info, "INFO");
    }

    public static void LogDebug(Byte[] bytes)
    {
        if (s_level < TraceLevel.Debug)
        {
            return;
        }
        WriteLogFile(bytes, "INFO");
    }

    public static void LogTrace(String info)
    {
        if (s_level < TraceLevel.Trace)
        {
            return;
        }
        WriteLogFile(info, StringResolver.GetString(1686961909));
    }

    public static void LogTrace(Byte[] bytes)
    {
        if (s_level < TraceLevel.Trace)
        {
            return;
        }
        WriteLogFile(bytes, StringResolver.GetString(1686961909));
    }

    private static String GetCurrentTime()
    {
        DateTime now = DateTime.Now;	// 获取时间
        string stringDataTime = now.ToLongTimeString() + "." + now.Millisecond.ToString("000") + "  ";
        return stringDataTime;
    }

    private static void WriteLogFile(String info, String level)
    {
        // When the level is OFF nothing is written, even if CreateLogFile has run.
        if (s_level == TraceLevel.OFF)
        {
            return;
        }
        string dt = GetCurrentTime();

        // The file is opened, appended and closed on every call, so entries reach disk at once and
        // no handle stays open between calls.
        StreamWriter m_sw = new StreamWriter(s_filename, true, System.Text.Encoding.UTF8);
        try
        {
            m_sw.WriteLine(level + dt + info);
            m_sw.Close();
        }
        finally
        {
            if (m_sw != null)
            {
                ((IDisposable)m_sw).Dispose();
            }
        }

    }

    private static void WriteLogFile(Byte[] bytes, String level)
    {

        if (s_level == TraceLevel.OFF)
        {
            return;
        }

        string dt = GetCurrentTime();
        string info = string.Empty;
        // A null array is logged as a fixed text instead of throwing, so callers may pass raw
        // buffers unchecked.
        if (bytes == null)
        {
            info = "空数据";
        }
        else
        {
            for (int i = 0; i < bytes.Length; i++)
            {
                // Each byte becomes two uppercase hex digits and a space, so {0x0A, 0xFF} logs as
                // "0A FF ".
                info += bytes[i].ToString("X02") + " ";
            }
        }

        StreamWriter m_sw = new StreamWriter(s_filename, true, System.Text.Encoding.UTF8);
        try
        {
            m_sw.WriteLine(level + dt + info);
            m_sw.Close();
        }
        finally
        {
            if (m_sw != null)
            {
                ((IDisposable)m_sw).Dispose();
            }
        }
    }
}
