using System;
using System.IO;
using System.Windows.Forms;
using Protocol_Model;
using RadioStandIn;
using Xunit;

/// <summary>
/// Radio jobs from the step after the signature check (which the closed KeyAccess gate refuses),
/// against the stand-in radio on loopback, through the program's UDP link.
/// </summary>
public class RadioLinkTests : IDisposable
{
	private readonly string stateFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
	private readonly Form form = new Form();
	private readonly FrameBuilder frames = new FrameBuilder();
	private readonly ProtocolResponseParser parser = new ProtocolResponseParser();
	private readonly RadioServer radio;

	public RadioLinkTests()
	{
		radio = new RadioServer(0, stateFile).Start();
		CryptoProvider.Initialize();
		CryptoProvider.SetAesKeyFromText(string.Empty);
		DP3800.Properties.Settings.Default.IfUSB = false;
		DeviceConnection.SetIpAddress("127.0.0.1");
		DeviceConnection.SetPort((ushort)radio.Port);
		DeviceConnection.Start(form, false, null);
		DeviceConnection.ConnectWithHandler(null);
	}

	public void Dispose()
	{
		DeviceConnection.ReleaseConnection();
		DP3800.Properties.Settings.Default.IfUSB = true;
		radio.Stop();
		form.Dispose();
		File.Delete(stateFile);
	}

	private CPS_FRAME Exchange(ProtocolEnums.CommandCode code, byte mode, byte[] payload)
	{
		DeviceConnection.SendData(frames.BuildFrame(code, mode, payload));
		DeviceConnection.PollConnection();
		return parser.ParseFrame(DeviceConnection.ReceivedData);
	}

	private void Operate(ProtocolEnums.DeviceCommand command, byte mode)
	{
		CPS_FRAME reply = Exchange(ProtocolEnums.CommandCode.DEVICE_OPER, mode, frames.BuildOneByteMessage(command));
		Assert.Equal(0x81, reply.ucCpsCmd);
		Assert.Equal(0, parser.ParseCommon(reply.ucnPara).ucRet);
	}

	[Fact]
	public void ReadSessionGetsTheProductRecordAndAnRfTable()
	{
		Operate(ProtocolEnums.DeviceCommand.ENTER_READ, 2);
		CPS_FRAME reply = Exchange(ProtocolEnums.CommandCode.DB_OPER, 2, frames.BuildStatusPacket(1, 0));
		DBT_PRODUCT_INFO product = parser.ParseProductInfo(parser.ParseDbOper(reply.ucnPara).ucnData);
		Assert.Equal(RadioModelCatalog.LowEndModel.ModelCode, product.DeviceCode);
		reply = Exchange(ProtocolEnums.CommandCode.DB_OPER, 0, frames.BuildRfInitPacket(0x30));
		DBT_RF_DATA rf = parser.ParseRfDataFrame(reply.ucnPara);
		Assert.Equal(0x30, rf.ucTableId);
		Assert.Equal(product.usRfFreqLow * 1000000u, rf.lstRMPara[0].ulFreq);
		Operate(ProtocolEnums.DeviceCommand.EXIT, 2);
	}

	[Fact]
	public void WriteSessionStoresATableThatAReadReturns()
	{
		Operate(ProtocolEnums.DeviceCommand.ENTER_WRITE, 1);
		DBT_IDENTITY_INFO identity = new DBT_IDENTITY_INFO();
		identity.ucnSerialNumber[0] = 0x5A;
		byte[] data = frames.BuildIdentityInfo(identity);
		CCP_IND_DB_OPER write = new DbOperationBuilder().CreateRequest(ProtocolEnums.DbTableKind.IDENTITY_INFO, 1, 0, data.Length, data);
		CPS_FRAME reply = Exchange(ProtocolEnums.CommandCode.DB_OPER, 1, frames.BuildDbOperation(write));
		Assert.Equal(0, parser.ParseDbOper(reply.ucnPara).usRspPara);
		reply = Exchange(ProtocolEnums.CommandCode.DB_OPER, 1, frames.BuildStatusPacket(2, 0));
		Assert.Equal(data, parser.ParseDbOper(reply.ucnPara).ucnData);
		Operate(ProtocolEnums.DeviceCommand.EXIT, 1);
	}

	[Fact]
	public void EmptyUpdateStoresATableOfEmptyRecords()
	{
		Operate(ProtocolEnums.DeviceCommand.ENTER_WRITE, 1);
		byte table = (byte)ProgrammingIds.DbIdentifier.CPS_DB_ID_UI;
		CPS_FRAME reply = Exchange(ProtocolEnums.CommandCode.DB_OPER, 1, frames.BuildPayloadPacketMode3(table, 1, 0, 0, new byte[0]));
		Assert.Equal(0, parser.ParseDbOper(reply.ucnPara).usRspPara);
		reply = Exchange(ProtocolEnums.CommandCode.DB_OPER, 1, frames.BuildStatusPacket(table, 0));
		CCP_RSP_DB_OPER read = parser.ParseDbOper(reply.ucnPara);
		Assert.Equal(1, read.usRspPara);
		Assert.Equal(0, read.usItemSize);
		Operate(ProtocolEnums.DeviceCommand.EXIT, 1);
	}
}
