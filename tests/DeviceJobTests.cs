using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DP3800.Properties;
using Protocol_Model;
using RadioStandIn;
using Xunit;

/// <summary>
/// The device jobs behind the KeyAccess gate: each test makes the DeviceSession calls of a dialog,
/// from the step after Connect, against the stand-in radio on 127.0.0.1 (a fresh one per test).
/// The last test checks that each gated dialog refuses while KeyAccess refuses.
/// </summary>
public class DeviceJobTests : IDisposable
{
	private const byte PowerLow = (byte)ProgrammingIds.DbIdentifier.AT_POWER_L;
	private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
	private readonly Dictionary<string, string> languageTable = RadioModelCatalog.LookupTable;
	private readonly Dictionary<string, string> itemNames = CodeplugBuilder.ListItemNames;
	private readonly Dictionary<string, string> localizedStrings = CodeplugHelpers.LocalizedStrings;
	private readonly DeviceDescriptor currentRadio = RadioModelCatalog.CurrentRadio;
	private readonly Form form = new Form();
	private readonly DeviceSession session;
	private readonly RadioServer radio;
	private readonly Timer messageTimer = new Timer();
	private readonly List<string> messages = new List<string>();

	public DeviceJobTests()
	{
		Directory.CreateDirectory(folder);
		LanguageManager.LoadLanguageText(EnglishLanguageTest.LanguageFile, true);
		CryptoProvider.Initialize();
		radio = new RadioServer(0, Path.Combine(folder, "radio.xml")).Start();
		Settings.Default.IfUSB = false;
		DeviceConnection.SetIpAddress("127.0.0.1");
		DeviceConnection.SetPort((ushort)radio.Port);
		DeviceConnection.Start(form, false, null);
		DeviceConnection.ConnectWithHandler(null);
		session = new DeviceSession();
		messageTimer.Interval = 50;
		messageTimer.Tick += AnswerMessages;
		messageTimer.Start();
	}

	public void Dispose()
	{
		messageTimer.Dispose();
		DeviceConnection.ReleaseConnection();
		Settings.Default.IfUSB = true;
		radio.Stop();
		form.Dispose();
		RadioModelCatalog.LookupTable = languageTable;
		CodeplugBuilder.ListItemNames = itemNames;
		CodeplugHelpers.LocalizedStrings = localizedStrings;
		RadioModelCatalog.CurrentRadio = currentRadio;
		Directory.Delete(folder, true);
	}

	[Fact]
	public void CodeplugReadFromTheRadioIsWrittenAndReadBack()
	{
		// Read (the read dialog): identify the radio, then read its tables into a Codeplug.
		Assert.True(session.ExecuteOperation(form, ProtocolEnums.DeviceCommand.EnterProgramMode, 0));
		DBT_PRODUCT_INFO info = new DBT_PRODUCT_INFO(null, 0, 0);
		Assert.True(session.ReadProductInfoRecord(form, ref info, 0));
		Assert.True(session.ExecuteOperation(form, ProtocolEnums.DeviceCommand.Acknowledge, 0));
		DeviceDescriptor model = new RadioModelCatalog().FindModelFromBytes(info.ucnDeviceInfo, info.FirmwareVer);
		Codeplug codeplug = Read(model);
		Assert.Equal(new CodeplugBuilder().BuildCodeplug(RadioModelCatalog.LowEndModel, false).Channels().Count, codeplug.Channels().Count);

		// Write (the write dialog, with the next radio ID), then read again.
		TD930_Model.DBT_DMR_BASIC basic = codeplug.DmrBasic();
		basic.ulRadioId += 1;
		codeplug.SetDmrBasic(basic);
		Assert.True(session.CheckProductCompatibility(form, codeplug.ProductInfo(), out info));
		Assert.True(session.ApplyDeviceSettings(form, model, codeplug, string.Empty, false, RadioModelCatalog.IsLowEndModelCode(info.DeviceCode)));
		Assert.Equal(basic.ulRadioId, Read(model).DmrBasic().ulRadioId);
	}

	[Fact]
	public void DeviceSettingsWrittenAreReadBack()
	{
		// The write dialog's compatibility check lets only four codeplug models through, so the
		// settings are written without it.
		DeviceDescriptor model = RadioModelCatalog.DigitalModelA;
		DeviceSettings written = new CodeplugHelpers().BuildCodeplug(model);
		TD930DT_Model.NS_DBT_DMRSETTING dmr = written.NsDmrSetting();
		dmr.ulRadioId = 4321;
		written.NsDmrSetting(dmr);
		Assert.True(session.ApplyDeviceSettings(form, model, written, string.Empty, false, false));

		DeviceSettings read = new DeviceSettings();
		read.Transport(model);
		Assert.True(session.WriteDeviceConfig(form, model, read, string.Empty));
		Assert.Equal(4321u, read.NsDmrSetting().ulRadioId);
		Assert.Equal(written.NsChannels().Count, read.NsChannels().Count);
	}

	[Fact]
	public void BackupFileRestoresTheRadio()
	{
		DBT_PRODUCT_INFO info = new DBT_PRODUCT_INFO(null, 0, 0);
		DeviceDescriptor model = session.ReadProductInfo(form, ref info);
		string backup = Path.Combine(folder, "backup");
		Assert.True(session.DownloadRfData(form, Worker(), string.Empty, backup, model));

		CCP_DB_RF_PARA point = session.ReadRfData(PowerLow).lstRMPara[0];
		Assert.True(session.WriteRfPara(form, PowerLow, new CCP_DB_RF_PARA { ulFreq = point.ulFreq, usParaValue = (ushort)(point.usParaValue + 9) }));
		Assert.True(session.UploadRfData(form, Worker(), string.Empty, backup, session.ReadProductInfo(form, ref info), RadioModelCatalog.IsLowEndModelCode(info.DeviceCode)));
		Assert.Equal(point.usParaValue, session.ReadRfData(PowerLow).lstRMPara[0].usParaValue);
	}

	[Fact]
	public void FirmwareFilesUploadedAreReadBack()
	{
		DBT_PRODUCT_INFO info = new DBT_PRODUCT_INFO(null, 0, 0);
		RadioModelCatalog.CurrentRadio = session.ReadProductInfo(form, ref info);
		byte[] firmware = Enumerable.Range(0, 300).Select(i => (byte)i).ToArray();
		File.WriteAllBytes(Path.Combine(folder, "fw.bin"), firmware);
		Assert.True(session.UploadFiles(form, Worker(), new[] { new FileInfo(Path.Combine(folder, "fw.bin")) }, string.Empty));

		// The download replaces a longer file already at the path.
		string copy = Path.Combine(folder, "copy.bin");
		File.WriteAllBytes(copy, new byte[1000]);
		Assert.True(session.DownloadFile(form, Worker(), "fw.bin", string.Empty, copy));
		Assert.Equal(firmware, File.ReadAllBytes(copy));
	}

	[Fact]
	public void NewPasswordsOpenTheRadioAndTheOldOneNoLonger()
	{
		// The password dialog: authenticate with the old password, check the model, write both
		// digests, restart.
		CryptoProvider.SetAesKeyFromText(string.Empty);
		Assert.True(session.ExecuteOperation(form, ProtocolEnums.DeviceCommand.Authenticate, 1));
		DBT_PRODUCT_INFO info = new DBT_PRODUCT_INFO(null, 0, 0);
		Assert.True(session.ReadProductInfoRecord(form, ref info, 1));
		RadioModelCatalog catalog = new RadioModelCatalog();
		RadioModelCatalog.CurrentRadio = catalog.FindModelFromBytes(info.ucnDeviceInfo, info.FirmwareVer);
		Assert.True(catalog.IsCurrentModel(RadioModelCatalog.CurrentRadio.ModelCode));
		byte[] firmware = session.ComputeMd5("fw123");
		Assert.True(session.SendDbOperation(form, ProtocolEnums.DbTableKind.FirmwarePassword, 1, 0, firmware.Length, firmware, 1));
		byte[] config = session.ComputeMd5("cfg456");
		Assert.True(session.SendDbOperation(form, ProtocolEnums.DbTableKind.ConfigPassword, 1, 0, config.Length, config, 1));
		Assert.True(session.RebootDevice(form));

		CryptoProvider.SetAesKeyFromText("cfg456");
		Assert.True(session.ExecuteOperation(form, ProtocolEnums.DeviceCommand.ENTER_READ, 2));
		Assert.True(session.ExecuteOperation(form, ProtocolEnums.DeviceCommand.EXIT, 2));
		CryptoProvider.SetAesKeyFromText(string.Empty);
		Assert.False(session.ExecuteOperation(form, ProtocolEnums.DeviceCommand.ENTER_READ, 2));
	}

	[Fact]
	public void RestartReadsTheStateThenReboots()
	{
		Assert.True(session.ReadRuntimeState(form));
		Assert.True(session.RebootDevice(form));
	}

	[Fact]
	public void CalibrationValuesWrittenAreReadBack()
	{
		// Tables of the tuning dialog for Codeplug models.
		Assert.True(session.ExecuteOperation(form, ProtocolEnums.DeviceCommand.EnterTuning, 0));
		CCP_DB_RF_PARA point = session.ReadRfData(PowerLow).lstRMPara[0];
		Assert.True(session.WriteRfPara(form, PowerLow, new CCP_DB_RF_PARA { ulFreq = point.ulFreq, usParaValue = 1234 }));
		Assert.True(session.SaveRfData(form, 0));
		Assert.Equal(1234, session.ReadRfData(PowerLow).lstRMPara[0].usParaValue);

		// Tables of the tuning dialogs for DeviceSettings models.
		Assert.True(session.ExecuteOperation(form, ProtocolEnums.DeviceCommand.EnterTuneMode, 0));
		DBT_RF_DATA_DT tuning = session.ReadRfDataDt(form, 0x47);
		tuning.lstRMPara[0].usParaValue = 567;
		Assert.True(session.WriteRfDataDt(form, tuning));
		Assert.Equal(567, session.ReadRfDataDt(form, 0x47).lstRMPara[0].usParaValue);
	}

	[Fact]
	public void TuningRowsGoBackWhenTheRadioDoesNotTakeAWrite()
	{
		// The rows of the tuning dialog for DeviceSettings models, built as DeviceConfigForm builds
		// them: a receive mode row, and slider rows on a tab page.
		Assert.True(session.ExecuteOperation(form, ProtocolEnums.DeviceCommand.EnterTuneMode, 0));
		uint frequency = session.ReadRfDataDt(form, 0x47).lstRMPara[0].ulRxFreq;
		FrequencyChannelControl modeRow = new FrequencyChannelControl(frequency, 1, session);
		RfFrequencyControl sliderRow = new RfFrequencyControl((int)frequency, 900, 100, 300, 1, 0x48, session, false);
		RfFrequencyControl otherRow = new RfFrequencyControl((int)frequency + 1, 900, 100, 300, 1, 0x48, session, false);
		TabControl tabs = new TabControl();
		tabs.TabPages.Add(new TabPage());
		tabs.TabPages[0].Controls.Add(sliderRow);
		tabs.TabPages[0].Controls.Add(otherRow);
		form.Controls.Add(modeRow);
		form.Controls.Add(tabs);
		form.Show();
		ComboBox mode = Field<ComboBox>(modeRow, "modeComboBox");
		Button read = Field<Button>(modeRow, "readButton");
		NumericUpDown number = Field<NumericUpDown>(sliderRow, "numericUpDown");
		Button send = Field<Button>(sliderRow, "buttonSamSend");
		Button otherSend = Field<Button>(otherRow, "buttonSamSend");
		string idleText = otherSend.Text;
		mode.SelectedIndex = 2;
		Assert.Contains(session.ReadRfDataDt(form, 0x47).lstRMPara, point => point.ulRxFreq == frequency && point.usParaValue == 2);
		number.Focus();
		number.Value = 400;
		Wait(700);
		Assert.Contains(session.ReadRfDataDt(form, 0x48).lstRMPara, point => point.ulTxFreq == frequency && point.usParaValue == 400);
		read.PerformClick();
		string readingText = read.Text;
		send.PerformClick();
		string sendingText = send.Text;

		// The link is gone: nothing the user asks for reaches the radio, and each row goes on
		// showing what the radio has.
		DeviceConnection.ReleaseConnection();
		mode.SelectedIndex = 3;
		Assert.Equal(2, mode.SelectedIndex);
		number.Value = 500;
		Wait(700);
		Assert.Equal(400, number.Value);
		otherSend.PerformClick();
		Assert.Equal(idleText, otherSend.Text);
		Assert.Equal(sendingText, send.Text);
		send.PerformClick();
		Assert.Equal(sendingText, send.Text);
		read.PerformClick();
		Assert.Equal(readingText, read.Text);
		mode.Focus();
		number.Focus();
		Application.DoEvents();
		Assert.Equal(readingText, read.Text);
	}

	private static T Field<T>(object owner, string name)
	{
		return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
	}

	private static void Wait(int milliseconds)
	{
		int start = Environment.TickCount;
		while (Environment.TickCount - start < milliseconds)
		{
			Application.DoEvents();
		}
	}

	[Fact]
	public void ModelCodeAndBandWrittenAreReadBack()
	{
		DBT_PRODUCT_INFO info = new DBT_PRODUCT_INFO(null, 0, 0);
		Assert.NotNull(session.ReadProductInfo(form, ref info));
		Assert.True(session.ExecuteOperation(form, ProtocolEnums.DeviceCommand.EnterWriteMode, 0));
		info = new DBT_PRODUCT_INFO(null, 0, 0);
		info.DeviceCode = RadioModelCatalog.PrimaryAltModel.ModelCode;
		info.usRfFreqLow = 350;
		info.usRfFreqHigh = 390;
		Assert.True(session.WriteProductInfo(form, info, 0));

		Assert.NotNull(session.ReadProductInfo(form, ref info));
		Assert.Equal(RadioModelCatalog.PrimaryAltModel.ModelCode, info.DeviceCode);
		Assert.Equal(390, info.usRfFreqHigh);
	}

	[Fact]
	public void GatedDialogsRefuseWhileKeyAccessRefuses()
	{
		Codeplug codeplug = new CodeplugBuilder().BuildCodeplug(RadioModelCatalog.LowEndModel, false);
		string gate = StringResolver.GetString(1686951987);
		Refuses(new DataTransferForm(ProtocolEnums.DeviceCommand.Write), "txtPath", "QZHFMXLJ");
		Refuses(new UpdateForm(ProtocolEnums.DeviceModel.B204), "textBox3", gate);
		Refuses(new ConfigForm(), null, gate);
		Refuses(new PasswordForm(), null, gate);
		Refuses(new DeviceIdForm(codeplug, RadioModelCatalog.LowEndModel), null, StringResolver.GetString(30));
	}

	/// <summary>
	/// Opens the dialog, fills its path box if it has one, presses its OK button and expects the
	/// text of the refusal key as the last message. The dialog is disposed without closing, so
	/// its closing handler does not save the user settings.
	/// </summary>
	private void Refuses(Form dialog, string pathBox, string refusal)
	{
		using (dialog)
		{
			dialog.Show();
			Application.DoEvents();
			if (pathBox != null)
			{
				((TextBox)dialog.GetType().GetField(pathBox, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = folder;
			}
			messages.Clear();
			((Button)dialog.AcceptButton).PerformClick();
			Assert.Equal(RadioModelCatalog.LookupTable[refusal], messages.LastOrDefault());
		}
	}

	private Codeplug Read(DeviceDescriptor model)
	{
		Codeplug codeplug = new Codeplug();
		codeplug.SetConnectionState(model);
		Assert.True(session.WriteDeviceConfig(form, model, codeplug, string.Empty));
		return codeplug;
	}

	private static BackgroundWorker Worker()
	{
		return new BackgroundWorker { WorkerReportsProgress = true };
	}

	/// <summary>
	/// Answers each open message box (Mono's) with its first button, keeping its text.
	/// </summary>
	private void AnswerMessages(object sender, EventArgs e)
	{
		foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
		{
			FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
			if (text != null)
			{
				messages.Add((string)text.GetValue(open));
				((Button[])open.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open))[0].PerformClick();
			}
		}
	}
}
