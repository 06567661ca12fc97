using System;
using System.Text;
using Protocol_Model;
using Xunit;

public class ProtocolFrameTests
{
	private static readonly byte[] Payload = { 1, 4, 0, 0, 16, 0, 0, 0, 0xAA, 0x55 };

	[Fact]
	public void ChecksumIsCrc16CcittFalse()
	{
		Assert.Equal(0x29B1, Checksum.Crc16(Encoding.ASCII.GetBytes("123456789")));
	}

	[Fact]
	public void PlainFrameParsesBackWithCommandModePayloadAndChecksum()
	{
		byte[] frame = new FrameBuilder().BuildFrame(ProtocolEnums.CommandCode.DB_OPER, 0, Payload);

		CPS_FRAME parsed = new ProtocolResponseParser().ParseFrame(frame);

		Assert.Equal(0xA55A, parsed.usFramePrefix);
		Assert.Equal((byte)ProtocolEnums.CommandCode.DB_OPER, parsed.ucCpsCmd);
		Assert.Equal(0, parsed.ucEncyptMode);
		Assert.Equal(Payload, parsed.ucnPara);
		byte[] covered = new byte[frame.Length - 4];
		Array.Copy(frame, 4, covered, 0, covered.Length);
		Assert.Equal(Checksum.Crc16(covered), parsed.usCrcResult);
	}

	[Fact]
	public void EncryptedFrameCarriesCiphertextAndParsesBackToThePayload()
	{
		CryptoProvider.Initialize();
		CryptoProvider.SetAesKeyFromText("1234");

		byte[] frame = new FrameBuilder().BuildFrame(ProtocolEnums.CommandCode.RF_OPER_DT, 1, Payload);
		CPS_FRAME parsed = new ProtocolResponseParser().ParseFrame(frame);

		Assert.Equal(16, BitConverter.ToUInt16(frame, 6));
		Assert.Equal((byte)ProtocolEnums.CommandCode.RF_OPER_DT, parsed.ucCpsCmd);
		Assert.Equal(1, parsed.ucEncyptMode);
		Assert.Equal(Payload, parsed.ucnPara);
	}

	[Fact]
	public void ShortFrameIsRejected()
	{
		byte[] frame = new FrameBuilder().BuildFrame(ProtocolEnums.CommandCode.DEVICE_OPER, 0, new byte[3]);

		Assert.Null(new ProtocolResponseParser().ParseFrame(frame));
	}

	[Fact]
	public void ProductInfoSetFromItsCodeAloneParsesBackAndShortInputIsRefused()
	{
		DBT_PRODUCT_INFO info = new DBT_PRODUCT_INFO(null, 0, 0);
		info.DeviceCode = "AB12";
		info.usRfFreqHigh = 470;
		info.fwVer.usFwMainVer = 3;
		info.fwVer.usFwSubVer = 2;
		info.usFwModifiedVer = 5;
		ProtocolResponseParser parser = new ProtocolResponseParser();

		DBT_PRODUCT_INFO read = parser.ParseProductInfo(new FrameBuilder().BuildProductInfo(info));

		Assert.Equal("AB12", read.DeviceCode);
		Assert.Equal(470, read.usRfFreqHigh);
		Assert.Equal(new Version(3, 2, 5), read.FirmwareVer);
		Assert.Null(parser.ParseProductInfo(new byte[15]));
	}
}
