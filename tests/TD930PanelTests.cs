using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using Xunit;

public class TD930PanelTests : EnglishLanguageTest
{
	public TD930PanelTests()
	{
		RadioModelCatalog.PrimaryModel.OptionalFunction = HandlerRegistry.PrimaryHandler;
		// The editor hashes its document on load; without the cipher the load throws and Mono disposes the form.
		CryptoProvider.Initialize();
	}

	private static MainForm2 ShowEditor(Codeplug doc)
	{
		MainForm2 form = new MainForm2(doc, null);
		form.Show();
		return form;
	}

	// Selects the node with the key and returns the one panel of that name.
	private static Control Open(MainForm2 form, int key, out TreeNode node)
	{
		TreeView tree = ModalDialogs.All(form).OfType<TreeView>().First();
		node = tree.Nodes.Find(StringResolver.GetString(key), true)[0];
		tree.SelectedNode = node;
		return Assert.Single(form.Controls.Find(StringResolver.GetString(key), true));
	}

	[Theory]
	[InlineData(1686927150, typeof(ChannelSetPanel))]
	[InlineData(1686914860, typeof(DeviceInfoPanel2))]
	[InlineData(1686899511, typeof(ScanListPanel))]
	[InlineData(1686922624, typeof(VersionPanel))]
	public void PanelOfARecordWithoutShownFieldsOpensUnderItsNodeLabel(int key, Type type)
	{
		using (MainForm2 form = ShowEditor(new CodeplugBuilder().BuildCodeplug(RadioModelCatalog.PrimaryModel, false)))
		{
			TreeNode node;
			Control panel = Open(form, key, out node);
			Assert.IsType(type, panel);
			Assert.Equal(node.Text, ModalDialogs.All(panel).OfType<Label>().First().Text);

			// Coming back to the node shows the same panel again.
			node.TreeView.SelectedNode = node.TreeView.Nodes[0];
			Assert.False(panel.Visible);
			Assert.Same(panel, Open(form, key, out node));
			Assert.True(panel.Visible);
		}
	}

	[Fact]
	public void ScanSettingsShowTheSampleTimeAndTakeAnEdit()
	{
		Codeplug doc = new CodeplugBuilder().BuildCodeplug(RadioModelCatalog.PrimaryModel, false);
		doc.ScanBasic().usScanSampleTime = 1000;
		using (MainForm2 form = ShowEditor(doc))
		{
			TreeNode node;
			OptionPanel panel = Assert.IsType<OptionPanel>(Open(form, 1686927732, out node));
			ExNumericUpDown sampleTime = ModalDialogs.All(panel).OfType<ExNumericUpDown>().First();
			Assert.Equal(1000m, sampleTime.Value);

			sampleTime.Value = 1250;
			typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { EventArgs.Empty });
			Assert.Equal(1250, doc.ScanBasic().usScanSampleTime);
		}
	}
}
