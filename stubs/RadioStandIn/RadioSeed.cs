// Stand-in for the radio: the state of a new radio, made from the program's own defaults. It is a
// radio of the program's low-end model (a model whose codeplugs the program may write), or of the
// model given (a primary, secondary or low-end model, or a portable or mobile one): the product
// record carries the model's code and band with firmware 3.2.2, as in the program's default
// codeplug; the identity record is blank; AddCodeplugTables (RadioCodeplugSeed.cs) adds the
// default document's tables as the program encodes them, with 16 bytes of their own in the tables
// whose fields the program edits none of; the passwords are empty (the
// digest of the empty text, the program's default key); each RF calibration table and each RF
// tuning table holds one point at the lower edge of the band.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using Protocol_Model;

namespace RadioStandIn
{
	public static partial class RadioSeed
	{
		public static RadioState Create()
		{
			return Create(RadioModelCatalog.LowEndModel);
		}

		public static RadioState Create(DeviceDescriptor model)
		{
			RadioState state = new RadioState();
			DBT_PRODUCT_INFO product = new DBT_PRODUCT_INFO(null, (ushort)model.Frequency.Minimum, (ushort)model.Frequency.Maximum);
			product.DeviceCode = model.ModelCode;
			product.fwVer.usFwMainVer = 3;
			product.fwVer.usFwSubVer = 2;
			product.usFwModifiedVer = 2;
			Put(state, (int)ProtocolEnums.DbTableKind.PRODUCT_INFO, product.ToBytes());
			Put(state, (int)ProtocolEnums.DbTableKind.IDENTITY_INFO, new DBT_IDENTITY_INFO().ToBytes());
			AddCodeplugTables(state, model);
			using (MD5 md5 = MD5.Create())
			{
				byte[] empty = md5.ComputeHash(Encoding.ASCII.GetBytes(string.Empty));
				Put(state, (int)ProtocolEnums.DbTableKind.FirmwarePassword, empty);
				Put(state, (int)ProtocolEnums.DbTableKind.ConfigPassword, empty);
			}
			uint low = product.usRfFreqLow * 1000000u;
			for (int id = 0x30; id <= 0x51; id++)
			{
				Put(state, id, Point(low));
			}
			for (int id = 0x30; id <= 0x4C; id++)
			{
				state.Tuning[id] = new List<byte[]> { Point(low, low) };
			}
			return state;
		}

		static partial void AddCodeplugTables(RadioState state, DeviceDescriptor model);

		private static void Put(RadioState state, int id, byte[] record)
		{
			state.Tables[id] = new RadioTable { ItemSize = record.Length, Records = { record } };
		}

		/// <summary>
		/// One calibration point: the frequencies in Hz, then a 16-bit value (0) and two spare bytes.
		/// </summary>
		private static byte[] Point(params uint[] frequencies)
		{
			byte[] point = new byte[4 * frequencies.Length + 4];
			for (int i = 0; i < frequencies.Length; i++)
			{
				BitConverter.GetBytes(frequencies[i]).CopyTo(point, 4 * i);
			}
			return point;
		}
	}
}
