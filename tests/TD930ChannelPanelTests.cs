using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using TD930_Model;
using Xunit;

public class TD930ChannelPanelTests : EnglishLanguageTest
{
	public TD930ChannelPanelTests()
	{
		CryptoProvider.Initialize();
	}

	/// <summary>
	/// The default codeplug of the model as a radio reporting its code would get it.
	/// </summary>
	private static Codeplug DefaultCodeplug(DeviceDescriptor model)
	{
		return new CodeplugBuilder().BuildCodeplug(new RadioModelCatalog().FindModelOrDefault(model.ModelCode, new Version(2, 2, 0), false), false);
	}

	/// <summary>
	/// The editor of the field with the caption: a check box carries it, any other editor stands
	/// beside the label that carries it.
	/// </summary>
	private static T Field<T>(Control panel, int captionId) where T : Control
	{
		string caption = CodeplugBuilder.ListItemNames[StringResolver.GetString(captionId)];
		Control found = ModalDialogs.All(panel).First(c => c.Text == caption && (c is Label || c is CheckBox));
		if (found is CheckBox)
		{
			return (T)found;
		}
		Control.ControlCollection row = found.Parent.Controls;
		return (T)row[row.GetChildIndex(found) + 1];
	}

	/// <summary>
	/// Selects the node of the channel under the node type key and returns the panel shown for it.
	/// </summary>
	private static Control Open(Form form, int key, DBT_CHANNEL channel, out TreeNode node)
	{
		TreeView tree = (TreeView)ModalDialogs.All(form).First(c => c is TreeView);
		node = tree.Nodes.Find(StringResolver.GetString(key) + StringResolver.GetString(1686948076) + channel.usChId, true)[0];
		tree.SelectedNode = node;
		return ModalDialogs.All(form).Single(c => c.Name == StringResolver.GetString(key) && c.Visible);
	}

	[Fact]
	public void AnalogChannelShowsItsFieldsAndTakesEdits()
	{
		Codeplug doc = DefaultCodeplug(RadioModelCatalog.PrimaryModel);
		DBT_CHANNEL channel = doc.Channels().First(c => c.ucChType == 1);
		channel.tAnalog.ucChannelBand = 1;
		channel.channelPart1.ubAutoScan = true;
		using (MainForm2 form = new MainForm2(doc, null))
		{
			form.Show();
			TreeNode node;
			AnalogChannelPanel panel = Assert.IsType<AnalogChannelPanel>(Open(form, 1686931345, channel, out node));
			Assert.Equal("1", Field<ComboBox>(panel, 1686932891).SelectedValue);
			Assert.True(Field<CheckBox>(panel, 1686932908).Checked);
			// The channels of this editor sit in folders by type, so the type is not offered.
			Assert.False(Field<ComboBox>(panel, 1687014478).Visible);

			Field<ComboBox>(panel, 1686932891).SelectedIndex = 0;
			Field<CheckBox>(panel, 1686932864).Checked = true;
			TextBox rx = Field<TextBox>(panel, 1686932577);
			rx.Text = (doc.ProductInfo().usRfFreqLow + 1.23456m).ToString();
			typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(rx, new object[] { new CancelEventArgs() });
			Assert.Equal(0, channel.tAnalog.ucChannelBand);
			Assert.True(channel.channelPart1.ubRcvOnly);
			Assert.Equal(doc.ProductInfo().usRfFreqLow * 1000000u + 1234500u, channel.ulRxFre);
		}
	}

	[Fact]
	public void MixedChannelShowsBothPartsAndTakesEdits()
	{
		Codeplug doc = DefaultCodeplug(RadioModelCatalog.PrimaryModel);
		DBT_CHANNEL channel = doc.Channels().First(c => c.ucChType == 2);
		channel.tDigital.ucCcId = 7;
		channel.tAnalog.ucSqSwitch = 1;
		using (MainForm2 form = new MainForm2(doc, null))
		{
			form.Show();
			TreeNode node;
			ContactEditorPanel panel = Assert.IsType<ContactEditorPanel>(Open(form, 1686941061, channel, out node));
			Assert.Equal(7m, Field<ExNumericUpDown>(panel, 1686934920).Value);
			Assert.Equal("1", Field<ComboBox>(panel, 1686932515).SelectedValue);

			Field<ComboBox>(panel, 1686934977).SelectedIndex = 1;
			Assert.True(channel.tDigital.digitalPart1.ueWorkMode);
		}
	}

	[Fact]
	public void TreeEditorOfZonesIsOfferedTheChannelType()
	{
		Codeplug doc = new CodeplugBuilder().BuildCodeplug(RadioModelCatalog.MobileModelB, false);
		DBT_CHANNEL channel = doc.Channels().First(c => c.ucChType == 1);
		using (ConfigTreeForm form = new ConfigTreeForm(doc, null))
		{
			form.Show();
			TreeNode node;
			AnalogChannelPanel panel = Assert.IsType<AnalogChannelPanel>(Open(form, 1686931345, channel, out node));
			ComboBox type = Field<ComboBox>(panel, 1687014478);
			Assert.True(type.Visible);
			Assert.Equal("1", type.SelectedValue);
		}
	}

	[Fact]
	public void PhoneBookContactIsAddedWithItsNameAndNumber()
	{
		Codeplug doc = new CodeplugBuilder().BuildCodeplug(RadioModelCatalog.MobileModelB, false);
		DBT_PCONTACT contact = new RadioModelFactory().CreatePContact(doc);
		using (HostForm host = new HostForm())
		{
			ContactEditor3 editor = new ContactEditor3(host, contact, doc, true);
			host.Controls.Add(editor);
			host.Show();
			TextBox name = Field<TextBox>(editor, 1687016835);
			Assert.Equal(contact.strName, name.Text);
			Assert.Empty(doc.PersonalContacts);

			name.Text = name.Text + "0";
			Field<TextBox>(editor, 1686939451).Text = "12345";
			host.AcceptButton.PerformClick();
			Assert.Same(contact, Assert.Single(doc.PersonalContacts));
			Assert.Equal("12345", contact.strPhoneNum);
			Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xF1, 0x23, 0x45 }, contact.ucnPhoneID);
			Assert.False(host.Visible);
		}
	}
}
