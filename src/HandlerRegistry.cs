using System.Collections.Generic;

internal sealed class HandlerRegistry
{
    /// <summary>
    /// Each handler is created once and shared. SenaryHandler is listed in Handlers, while
    /// QuinaryHandler is created but never added, so FindHandler cannot return it.
    /// </summary>
    public static BaseForm PrimaryHandler = new SourceCheckResult();
    public static BaseForm SecondaryHandler = new StatusMessage();
    public static BaseForm TertiaryHandler = new DeviceInfoRequest();
    public static BaseForm QuaternaryHandler = new StartupMessage();
    public static BaseForm QuinaryHandler = new ProtocolCommand();
    public static BaseForm SenaryHandler = new StatusReporter();
    public static List<BaseForm> Handlers = new List<BaseForm> { PrimaryHandler, SecondaryHandler, TertiaryHandler, QuaternaryHandler, SenaryHandler };

    /// <summary>
    /// Returns the first handler whose Code() equals id. Otherwise it builds a new FlagsMessage for
    /// that id on every call.
    /// </summary>
    public static BaseForm FindHandler(int id)
    {
        BaseForm handler = null;
        foreach (BaseForm candidate in Handlers)
        {
            if (candidate.Code() == id)
            {
                handler = candidate;
                break;
            }
        }
        if (handler == null)
        {
            handler = new FlagsMessage(id);
        }
        return handler;
    }
}
