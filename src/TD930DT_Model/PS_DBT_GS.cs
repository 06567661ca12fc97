using System;

namespace TD930DT_Model
{
	public class PS_DBT_GS
	{
		/// <summary>
		/// The device name as a 34-byte Unicode field.
		/// </summary>
		public byte[] ucnDeviceName;

		public byte ueLanguageType;

		public byte ucVoxLevel;

		public byte ucPowerOnMode;

		public byte ucClockDiffenrence;

		public byte ucMinuteDiffenrence;

		public byte ucGMTStandard;

		public PS_DBT_GS(byte[] deviceName)
		{
			ucnDeviceName = deviceName;
		}

		/// <summary>
		/// The record ends with the clock to set on the radio, year to second; ToModel skips it.
		/// </summary>
		public byte[] ToBytes(DateTime time)
		{
			RecordWriter w = new RecordWriter();
			w.Bytes(ucnDeviceName, 34);
			w.U8(ueLanguageType);
			w.U8(ucVoxLevel);
			w.U8(ucPowerOnMode);
			w.U8(ucClockDiffenrence);
			w.U8(ucMinuteDiffenrence);
			w.U8(ucGMTStandard);
			w.U16((ushort)time.Year);
			w.U8((byte)time.Month);
			w.U8((byte)time.Day);
			w.U8((byte)time.Hour);
			w.U8((byte)time.Minute);
			w.U8((byte)time.Second);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucnDeviceName = r.Bytes(34);
			ueLanguageType = r.U8();
			ucVoxLevel = r.U8();
			ucPowerOnMode = r.U8();
			ucClockDiffenrence = r.U8();
			ucMinuteDiffenrence = r.U8();
			ucGMTStandard = r.U8();
			r.Bytes(7);
			return r.Ok;
		}
	}
}
