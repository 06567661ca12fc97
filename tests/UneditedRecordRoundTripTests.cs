using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DP3800.Properties;
using Protocol_Model;
using RadioStandIn;
using Xunit;

/// <summary>
/// The tables of the records whose fields the program edits none of, read from a stand-in radio
/// that holds bytes of its own in them, through the device jobs from the step after Connect and
/// the main window's Save, New and Open.
/// </summary>
public class UneditedRecordRoundTripTests : IDisposable
{
	private const int Ui = (int)ProgrammingIds.DbIdentifier.CPS_DB_ID_UI, Gps = (int)ProgrammingIds.DbIdentifier.CPS_DB_ID_GPS,
		PatrolUpdate = (int)ProgrammingIds.DbIdentifier.CPS_DB_ID_KW, Gpio = (int)ProgrammingIds.DbIdentifier.CPS_DB_ID_GPIO,
		WorkAlone = (int)ProgrammingIds.DbIdentifier.CPS_DB_ID_LW, CsVoice = (int)DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_TONE,
		CsMenu = (int)DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_MENU;
	private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
	private readonly DeviceDescriptor currentRadio = RadioModelCatalog.CurrentRadio;
	private readonly DeviceSession session = new DeviceSession();
	private MainForm form;
	private RadioServer radio;

	public UneditedRecordRoundTripTests()
	{
		Directory.CreateDirectory(folder);
		AppBootstrap.Prepare();
	}

	public void Dispose()
	{
		DeviceConnection.ReleaseConnection();
		Settings.Default.IfUSB = true;
		radio?.Stop();
		form?.Dispose();
		RadioModelCatalog.CurrentRadio = currentRadio;
		Directory.Delete(folder, true);
	}

	[Theory]
	[InlineData("LowEndModel", new[] { Ui, Gps, PatrolUpdate, Gpio, WorkAlone })]
	[InlineData("DigitalModelA", new[] { CsVoice, CsMenu })]
	public void TheirTablesComeBackAsReadWhenWrittenAndWhenSavedOpenedAndWritten(string modelName, int[] tables)
	{
		string stateFile = Path.Combine(folder, "radio.xml");
		RadioSeed.Create((DeviceDescriptor)typeof(RadioModelCatalog).GetField(modelName).GetValue(null)).Save(stateFile);
		Start(stateFile);
		List<byte[]> held = Held(stateFile, tables);
		Assert.DoesNotContain(held, record => record.Length == 0);

		// Read (the read dialog's steps), then write back (the write dialog's).
		DBT_PRODUCT_INFO info = new DBT_PRODUCT_INFO(null, 0, 0);
		DeviceDescriptor model = RadioModelCatalog.CurrentRadio = session.ReadProductInfo(form, ref info);
		object document = RadioModelCatalog.IsLowEndModelCode(model.ModelCode) ? (object)new Codeplug() : new DeviceSettings();
		(document as Codeplug)?.SetConnectionState(model);
		(document as DeviceSettings)?.Transport(model);
		ModalDialogs.Answer(() => Assert.True(session.WriteDeviceConfig(form, model, document, string.Empty)), DialogResult.OK);
		Write(model, document);
		Assert.Equal(held, Held(stateFile, tables));

		// Save the read document, write a new one (which holds no bytes of these), open and write.
		string path = Path.Combine(folder, "read.bin");
		form.OpenEditor(document as Codeplug, document as DeviceSettings, path);
		form.SaveActive(null);
		Write(model, Document(form.OpenEditor(null, null, null)));
		Assert.All(Held(stateFile, tables), Assert.Empty);
		Write(model, Document(form.OpenFile(path)));
		Assert.Equal(held, Held(stateFile, tables));
	}

	private void Start(string stateFile)
	{
		radio = new RadioServer(0, stateFile).Start();
		form = new MainForm();
		form.Show();
		Settings.Default.IfUSB = false;
		DeviceConnection.SetIpAddress("127.0.0.1");
		DeviceConnection.SetPort((ushort)radio.Port);
		DeviceConnection.Start(form, false, null);
		DeviceConnection.ConnectWithHandler(null);
	}

	private void Write(DeviceDescriptor model, object document)
	{
		ModalDialogs.Answer(() => Assert.True(session.ApplyDeviceSettings(form, model, document, string.Empty, false, RadioModelCatalog.IsLowEndModelCode(model.ModelCode))), DialogResult.OK);
	}

	private static object Document(Form editor)
	{
		return (object)(editor as MainForm2)?.Document ?? ((ProgramEditorForm)editor).Project;
	}

	private static List<byte[]> Held(string stateFile, int[] tables)
	{
		RadioState state = RadioState.Load(stateFile);
		return tables.Select(id => state.Tables[id].Records.SelectMany(record => record).ToArray()).ToList();
	}
}
