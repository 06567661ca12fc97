// Stand-in for the radio: starts the UDP radio on 127.0.0.1 at the given port, keeping its state in
// the given file (made with the program's defaults when missing), and runs until stopped.
using System;
using System.Threading;

namespace RadioStandIn
{
	internal static class Program
	{
		private static int Main(string[] args)
		{
			int port;
			if (args.Length != 2 || !int.TryParse(args[0], out port))
			{
				Console.Error.WriteLine("usage: RadioStandIn.exe PORT STATEFILE");
				return 2;
			}
			RadioServer server = new RadioServer(port, args[1]).Start();
			Console.WriteLine("radio listening on 127.0.0.1:" + server.Port);
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
