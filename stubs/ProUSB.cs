// Stands in for the maker's USB driver (BFDX.IO.USB). There is no USB radio on these machines:
// ProUSB reports no device (Validation is false), never raises DeviceChange, sends nothing and
// receives nothing. Reach the radio over UDP instead (IfUSB off).
using System;

namespace BFDX.IO.USB
{
	public class DeviceInfo
	{
		public Guid ClassGuid { get; set; }

		public Guid InterfaceClassGuid { get; set; }

		public string DeviceID { get; set; }

		public Version DeviceVersion { get; set; }
	}

	public class ProUSB : IDisposable
	{
		public event EventHandler DeviceChange;

		public ProUSB(IntPtr window, DeviceInfo info, ushort timeout, int index, bool shared)
		{
		}

		public static bool Validation(ProUSB usb)
		{
			return false;
		}

		public void Transmit(byte[] data)
		{
		}

		public void Receive(ref byte[] data)
		{
		}

		public void ResetPipe()
		{
		}

		public void Dispose()
		{
		}
	}
}
