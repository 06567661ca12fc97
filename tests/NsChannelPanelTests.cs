using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using TD930DT_Model;
using Xunit;

/// <summary>
/// The three NS channel panels, each opened on its channel of a default project (channels 0, 1 and
/// 2 are the digital, the analog and the mixed one) and hosted in a form, as the editor does.
/// </summary>
public class NsChannelPanelTests
{
	private readonly DeviceSettings settings;

	public NsChannelPanelTests()
	{
		CryptoProvider.Initialize();
		LanguageManager.LoadLanguageText(EnglishLanguageTest.LanguageFile, true);
		RadioModelCatalog.DigitalModelA.OptionalFunction = HandlerRegistry.PrimaryHandler;
		this.settings = new CodeplugHelpers().BuildCodeplug(RadioModelCatalog.DigitalModelA);
	}

	[Fact]
	public void DigitalPanelShowsAndStoresTheDigitalPart()
	{
		this.settings.NsChannels()[0].tDigital.ucCcId = 7;
		using (Form form = new Form())
		{
			ChannelEditPanel panel = Open(form, new ChannelEditPanel(), 0);
			NumericUpDown colorCode = (NumericUpDown)Field(panel, 1686934920);
			Assert.Equal(7m, colorCode.Value);
			Assert.Null(Field(panel, 1686932877));
			colorCode.Value = 3;
			Assert.Equal(3, this.settings.NsChannels()[0].tDigital.ucCcId);
			Assert.Equal(3, this.settings.NsZones()[0].LstChannel[0].tDigital.ucCcId);
		}
	}

	[Fact]
	public void AnalogPanelShowsAndStoresTheAnalogPartAndKeepsFrequenciesInTheBand()
	{
		this.settings.NsChannels()[1].tAnalog.analogPart1.ubCompandEnable = true;
		using (Form form = new Form())
		{
			ChannelEditPanel panel = Open(form, new ChannelEditPanel2(this.settings.Transport()), 1);
			CheckBox compander = (CheckBox)Field(panel, 1686932877);
			Assert.True(compander.Checked);
			Assert.Null(Field(panel, 1686934920));
			compander.Checked = false;
			Assert.False(this.settings.NsChannels()[1].tAnalog.analogPart1.ubCompandEnable);
			TextBox rx = (TextBox)Field(panel, 1686932577);
			rx.Text = "999";
			typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(rx, new object[] { new CancelEventArgs() });
			Assert.Equal((uint)this.settings.Transport().Frequency.Maximum * 1000000u, this.settings.NsChannels()[1].ulRxFre);
		}
	}

	[Fact]
	public void MixedPanelShowsBothParts()
	{
		this.settings.NsChannels()[2].tDigital.ucCcId = 5;
		this.settings.NsChannels()[2].tAnalog.analogPart1.ubWeightFlag = true;
		using (Form form = new Form())
		{
			ChannelEditPanel panel = Open(form, new ChannelEditPanel3(this.settings.Transport()), 2);
			Assert.Equal(5m, ((NumericUpDown)Field(panel, 1686934920)).Value);
			Assert.True(((CheckBox)Field(panel, 1686932922)).Checked);
			((NumericUpDown)Field(panel, 1686932671)).Value = 30;
			Assert.Equal(30, this.settings.NsChannels()[2].usTotTime);
		}
	}

	[Fact]
	public void AnotherTypeConvertsTheChannelAndIsToldToTheEditor()
	{
		this.settings.NsChannels()[0].tDigital.ucCcId = 9;
		using (Form form = new Form())
		{
			ChannelEditPanel panel = Open(form, new ChannelEditPanel(), 0);
			NS_DBT_CHANNEL told = null;
			panel.AddChannelChanged((sender, e) => told = e.GetChannel());
			((ComboBox)Field(panel, 1687014478)).SelectedValue = "1";
			Assert.Same(this.settings.NsChannels()[0], told);
			Assert.Equal(1, told.ucChType);
			Assert.Equal(0, told.tDigital.ucCcId);
		}
	}

	private ChannelEditPanel Open(Form form, ChannelEditPanel panel, int channel)
	{
		form.Controls.Add(panel);
		TreeNode zone = new TreeNode();
		zone.Tag = this.settings.NsZones()[0];
		TreeNode node = new TreeNode();
		node.Tag = this.settings.NsChannels()[channel];
		zone.Nodes.Add(node);
		panel.BindChannel(node, this.settings);
		return panel;
	}

	/// <summary>
	/// The check box with the caption, or the control beside the label with it; null if none.
	/// </summary>
	private static Control Field(ChannelEditPanel panel, int captionId)
	{
		Control.ControlCollection controls = panel.Controls[0].Controls;
		for (int i = 0; i < controls.Count; i++)
		{
			if (controls[i].Text == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(captionId)])
			{
				return controls[i] is CheckBox ? controls[i] : controls[i + 1];
			}
		}
		return null;
	}
}
