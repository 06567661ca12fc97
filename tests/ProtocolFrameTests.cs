using System;
using System.Text;
using Protocol_Model;
using Xunit;

public class ProtocolFrameTests
{
	[Fact]
	public void ChecksumIsCrc16CcittFalse()
	{
		Assert.Equal(0x29B1, Checksum.def(Encoding.ASCII.GetBytes("123456789")));
	}

	[Fact]
	public void ProductInfoSetFromItsCodeAloneReadsBackAndShortInputIsRefused()
	{
		DBT_PRODUCT_INFO info = new DBT_PRODUCT_INFO(null, 0, 0);
		info.DeviceCode = "AB12";
		info.usRfFreqHigh = 470;
		info.fwVer.usFwMainVer = 3;
		info.fwVer.usFwSubVer = 2;
		info.usFwModifiedVer = 5;

		DBT_PRODUCT_INFO read = new DBT_PRODUCT_INFO(null, 0, 0);

		Assert.True(read.ToModel(info.ToBytes()));
		Assert.Equal("AB12\0\0\0\0", Encoding.ASCII.GetString(read.ucnDeviceInfo));
		Assert.Equal(470, read.usRfFreqHigh);
		Assert.Equal(new Version(3, 2, 5), read.FirmwareVer);
		Assert.False(read.ToModel(new byte[15]));
	}
}
