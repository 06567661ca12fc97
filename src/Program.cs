/*
 * Starts the application on an STA thread through AppBootstrap.Run.
 */
using System;

static class Program
{
    /// <summary>
    /// 应用程序的主入口点。
    /// </summary>
    [STAThread]
    static void Main()
    {
        AppBootstrap.Run();
    }
}
