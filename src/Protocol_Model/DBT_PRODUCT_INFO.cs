using System;
using System.Text;

namespace Protocol_Model
{
	/// <summary>
	/// Product record, 16 bytes: model code (8 ASCII bytes), lowest and highest RF frequency in MHz
	/// (u16 each), then one byte each for the firmware version, the firmware modification number,
	/// the user interface version and the database version.
	/// </summary>
	public class DBT_PRODUCT_INFO
	{
		private string deviceCode;

		public byte[] ucnDeviceInfo = new byte[8];

		public ushort usRfFreqLow;

		public ushort usRfFreqHigh;

		/// <summary>
		/// The RF band, under the names the scan pages read it by.
		/// </summary>
		public ushort usScanFreqLow { get { return usRfFreqLow; } }

		public ushort usScanFreqHigh { get { return usRfFreqHigh; } }

		public DBT_FW_VER fwVer = new DBT_FW_VER();

		public byte usFwModifiedVer;

		public DBT_UI_VER uiVer = new DBT_UI_VER();

		public byte usDataBaseVer;

		public Version FirmwareVer;

		public DBT_PRODUCT_INFO()
		{
		}

		public DBT_PRODUCT_INFO(byte[] deviceInfo, ushort rfFreqLow, ushort rfFreqHigh)
		{
			if (deviceInfo != null)
			{
				ucnDeviceInfo = deviceInfo;
			}
			usRfFreqLow = rfFreqLow;
			usRfFreqHigh = rfFreqHigh;
		}

		/// <summary>
		/// The model code as text. Setting it also writes the code into ucnDeviceInfo while that is
		/// still blank, so a record built from a code alone can be written to the radio; model
		/// bytes already set (with a flag byte, or read from the radio) are kept.
		/// </summary>
		public string DeviceCode
		{
			get
			{
				return deviceCode;
			}
			set
			{
				deviceCode = value;
				if (value != null && Array.TrueForAll(ucnDeviceInfo, b => b == 0))
				{
					byte[] code = Encoding.ASCII.GetBytes(value);
					Array.Copy(code, ucnDeviceInfo, Math.Min(code.Length, ucnDeviceInfo.Length));
				}
			}
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.Bytes(ucnDeviceInfo, 8);
			w.U16(usRfFreqLow);
			w.U16(usRfFreqHigh);
			w.U8(fwVer.toByte());
			w.U8(usFwModifiedVer);
			w.U8(uiVer.toByte());
			w.U8(usDataBaseVer);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucnDeviceInfo = r.Bytes(8);
			usRfFreqLow = r.U16();
			usRfFreqHigh = r.U16();
			byte fw = r.U8();
			usFwModifiedVer = r.U8();
			byte ui = r.U8();
			usDataBaseVer = r.U8();
			fwVer.usFwMainVer = (ushort)(fw >> 4);
			fwVer.usFwSubVer = (ushort)(fw & 0x0F);
			uiVer.usUIMainVer = (ushort)(ui >> 4);
			uiVer.usUISubVer = (ushort)(ui & 0x0F);
			FirmwareVer = new Version(fwVer.usFwMainVer, fwVer.usFwSubVer, usFwModifiedVer);
			return r.Ok;
		}
	}
}
