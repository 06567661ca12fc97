using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using TD930DT_Model;
using Xunit;

/// <summary>
/// The DT editor's pages, each opened on a default portable configuration: a page shows the
/// record's values, and an edit reaches the record when the page is left.
/// </summary>
public class DtPanelTests : EnglishLanguageTest
{
	private static DeviceSettings DefaultSettings()
	{
		return new CodeplugHelpers().BuildCodeplug(RadioModelCatalog.DigitalModelA);
	}

	private static ProgramEditorForm OpenEditor(DeviceSettings settings)
	{
		// The editor takes a digest of the configuration on load.
		CryptoProvider.Initialize();
		ProgramEditorForm editor = new ProgramEditorForm(settings, string.Empty);
		editor.Show();
		return editor;
	}

	/// <summary>
	/// Selects the node with this key, which makes the editor open its page.
	/// </summary>
	private static T Open<T>(ProgramEditorForm editor, int key) where T : Control
	{
		TreeView tree = ModalDialogs.All(editor).OfType<TreeView>().Single();
		tree.SelectedNode = tree.Nodes.Find(StringResolver.GetString(key), true).Single();
		return ModalDialogs.All(editor).OfType<T>().Single();
	}

	/// <summary>
	/// What leaving the page raises.
	/// </summary>
	private static void Leave(Control page)
	{
		typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { EventArgs.Empty });
	}

	[Fact]
	public void GeneralSettingsPageEditsDeviceNameVoxAndClockOffset()
	{
		DeviceSettings settings = DefaultSettings();
		PS_DBT_GS gs = settings.PsGeneralSettings();
		gs.ucVoxLevel = 5;
		gs.ucClockDiffenrence = 3;
		gs.ucGMTStandard = 0;
		using (ProgramEditorForm editor = OpenEditor(settings))
		{
			DeviceSettingsPanel page = Open<DeviceSettingsPanel>(editor, 1687013314);
			// Each number box holds a text box of its own.
			TextBox name = ModalDialogs.All(page).OfType<TextBox>().Single(box => !(box.Parent is UpDownBase));
			ExNumericUpDown[] numbers = ModalDialogs.All(page).OfType<ExNumericUpDown>().ToArray();
			Assert.Equal(new CodeplugHelpers().DecodeUnicodeField(gs.ucnDeviceName), name.Text);
			Assert.Equal(5m, numbers[0].Value);
			Assert.Equal(-3m, numbers[1].Value);

			name.Text = "R1";
			numbers[0].Value = 2;
			numbers[1].Value = 4;
			numbers[2].Value = 30;
			Leave(page);
		}
		Assert.Equal("R1", new CodeplugHelpers().DecodeUnicodeField(gs.ucnDeviceName));
		Assert.Equal(34, gs.ucnDeviceName.Length);
		Assert.Equal(2, gs.ucVoxLevel);
		Assert.Equal(4, gs.ucClockDiffenrence);
		Assert.Equal(1, gs.ucGMTStandard);
		Assert.Equal(30, gs.ucMinuteDiffenrence);
	}

	[Fact]
	public void NsScanSettingsPageEditsTheSampleTime()
	{
		DeviceSettings settings = DefaultSettings();
		settings.NsScanSetting().usScanSampleTime = 1000;
		using (ProgramEditorForm editor = OpenEditor(settings))
		{
			NsScanSettingsPanel page = Open<NsScanSettingsPanel>(editor, 1687011910);
			ExNumericUpDown sampleTime = ModalDialogs.All(page).OfType<ExNumericUpDown>().Single();
			Assert.Equal(1000m, sampleTime.Value);

			sampleTime.Value = 1250;
			Leave(page);
		}
		Assert.Equal(1250, settings.NsScanSetting().usScanSampleTime);
	}

	[Fact]
	public void AnalogAlarmPageRenamesTheAlarmButNotToATakenName()
	{
		DeviceSettings settings = DefaultSettings();
		NS_DBT_AALARM alarm = settings.NsAnalogAlarms()[0];
		NS_DBT_AALARM other = new NS_DBT_AALARM(1, null) { strAlarmName = "Taken" };
		settings.NsAnalogAlarms().Add(other);
		using (ProgramEditorForm editor = OpenEditor(settings))
		{
			// Alarm nodes are named by a key prefix that the string stand-in does not let the
			// editor cut back to the key, so the page is put on the editor as the node would.
			AnalogAlarmEditor page = new AnalogAlarmEditor(alarm);
			ModalDialogs.All(editor).OfType<SplitContainer>().First().Panel2.Controls.Add(page);
			TextBox name = ModalDialogs.All(page).OfType<TextBox>().Single();
			Assert.Equal(alarm.strAlarmName, name.Text);

			string stored = alarm.strAlarmName;
			name.Text = "Taken";
			Leave(page);
			Assert.Equal(stored, alarm.strAlarmName);

			name.Text = "Fire";
			Leave(page);
		}
		Assert.Equal("Fire", alarm.strAlarmName);
	}

	[Fact]
	public void SecondContactPageListsCallType1ContactsAndDeletesThem()
	{
		// The default configuration holds one contact of each call type, the call type 1 one first.
		DeviceSettings settings = DefaultSettings();
		CS_DBT_DMRCONTACT_LIST listed = settings.CsDmrContactLists()[0];
		CS_DBT_DMRCONTACT_LIST other = settings.CsDmrContactLists()[1];
		using (ProgramEditorForm editor = OpenEditor(settings))
		{
			ContactListControl4 page = Open<ContactListControl4>(editor, 1686907521);
			DataGridView grid = ModalDialogs.All(page).OfType<DataGridView>().Single();
			Assert.Equal(listed.strDMRName, grid.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);

			grid.Rows[0].Selected = true;
			ModalDialogs.All(page).OfType<Button>().Last().PerformClick();
			Assert.Equal(0, grid.Rows.Count);
		}
		Assert.Equal(new[] { other }, settings.CsDmrContactLists());
	}
}
