using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BFDX_Common;
using Xunit;

public class CoreRulesTests : EnglishLanguageTest
{
	public CoreRulesTests()
	{
		CryptoProvider.Initialize();
	}

	[Fact]
	public void ReportedCodeFindsAFreshDescriptorAndFirmwarePicksTheEntry()
	{
		RadioModelCatalog catalog = new RadioModelCatalog();
		byte[] primary = Encoding.ASCII.GetBytes(RadioModelCatalog.PrimaryModel.ModelCode);

		DeviceDescriptor found = catalog.FindModelFromBytes(primary, new Version(1, 0, 50));
		Assert.NotSame(RadioModelCatalog.PrimaryModel, found);
		Assert.Equal(RadioModelCatalog.PrimaryModel.ModelCode, found.ModelCode);
		Assert.Equal(1, found.Version);
		Assert.Same(HandlerRegistry.PrimaryHandler, found.OptionalFunction);
		Assert.Equal(0, catalog.FindModelFromBytes(primary, new Version(1, 0, 49)).Version);

		// Two entries share this code; the firmware threshold chooses between them.
		byte[] shared = Encoding.ASCII.GetBytes(RadioModelCatalog.PrimaryAltModel.ModelCode);
		Assert.Same(RadioModelCatalog.PrimaryAltModel.ModelFunction, catalog.FindModelFromBytes(shared, new Version(2, 2, 0)).ModelFunction);
		Assert.Same(RadioModelCatalog.StandardModel.ModelFunction, catalog.FindModelFromBytes(shared, new Version(2, 1, 9)).ModelFunction);

		Assert.Null(catalog.FindModelFromBytes(Encoding.ASCII.GetBytes("NOMODEL0"), new Version(2, 2, 0)));
	}

	[Fact]
	public void FamilyPredicatesSortCodesByEditor()
	{
		string lowEnd = RadioModelCatalog.LowEndModel.ModelCode;
		Assert.True(RadioModelCatalog.IsPrimaryModelCode(lowEnd));
		Assert.True(RadioModelCatalog.IsLowEndModelCode(lowEnd));

		string mobileB = RadioModelCatalog.MobileModelB.ModelCode;
		Assert.True(RadioModelCatalog.IsSpecialModelCode(mobileB));
		Assert.False(RadioModelCatalog.IsPrimaryModelCode(mobileB) || RadioModelCatalog.IsSecondaryModelCode(mobileB));

		string portable = RadioModelCatalog.DigitalModelA.ModelCode;
		Assert.True(RadioModelCatalog.IsPortableModelCode(portable));
		Assert.False(RadioModelCatalog.IsPrimaryModelCode(portable) || RadioModelCatalog.IsSecondaryModelCode(portable) || RadioModelCatalog.IsSpecialModelCode(portable));
		Assert.True(RadioModelCatalog.IsMobileModelCode(RadioModelCatalog.DigitalModelB.ModelCode));
		Assert.True(RadioModelCatalog.IsLegacyModelCode(RadioModelCatalog.LegacyModel.ModelCode));
	}

	[Fact]
	public void OptionalFunctionCodeCarriesItsThreeFlags()
	{
		BaseForm all = HandlerRegistry.FindHandler(7);
		Assert.Same(HandlerRegistry.SenaryHandler, all);
		Assert.True(all.FirstFlag() && all.SecondFlag() && all.ThirdFlag());
		Assert.Equal(7, all.GetCode());

		// Code 5 has no registered handler, so one is built from its bits; its text comes from the
		// language table.
		Dictionary<string, string> table = RadioModelCatalog.LookupTable;
		RadioModelCatalog.LookupTable = new Dictionary<string, string> { { StringResolver.GetString(1686954872), "text" } };
		try
		{
			BaseForm built = HandlerRegistry.FindHandler(5);
			Assert.True(built.HasExtendedFunction());
			Assert.False(built.HasAdvancedFunction());
			Assert.True(built.isHaveBuldRectifier());
			Assert.Equal(5, built.ToCode());
			Assert.Equal("text", built.ToCommonString());
		}
		finally
		{
			RadioModelCatalog.LookupTable = table;
		}
	}

	[Fact]
	public void ModelFlagsAreReadUnderTheirShortNames()
	{
		// Only the models with virtual clusters and sites carry the tables 0x2D and 0x2E.
		FeatureOptions sites = RadioModelCatalog.MobileModelB.ModelFunction;
		Assert.True(sites.BodyOptions().GetGeneralFunction().dlr());
		Assert.True(sites.BodyOptions().GetDataFunction().dns());
		FeatureOptions plain = RadioModelCatalog.PrimaryModel.ModelFunction;
		Assert.False(plain.BodyOptions().GetGeneralFunction().dlr());
		Assert.False(plain.BodyOptions().GetDataFunction().dns());

		FeatureOptions digital = RadioModelCatalog.DigitalModelA.ModelFunction;
		Assert.True(digital.ReceiveOptions().kho().IsScanBand());
		Assert.False(plain.ReceiveOptions().kho().IsScanBand());
		Assert.True(plain.HeaderOptions().kic().doc());
		Assert.True(plain.BodyOptions().GetChannelFeatures().dmq());
		Assert.False(plain.BodyOptions().GetChannelFeatures().dmf());
	}

	[Fact]
	public void ChangingTheGroupTypeLeavesChannelsWithoutDefaultContactEmpty()
	{
		DeviceSettings settings = new CodeplugHelpers().BuildCodeplug(RadioModelCatalog.DigitalModelB);
		// In call mode 0 the all-call contact's number reads as 0xFFFF, the mark of no default
		// contact, so removing it touches the channels that have none.
		settings.NsDigitalContacts().Add(new ModelBuilder().BuildNsContact(DeviceProgrammingIds.ContactKind.AllCall, settings));
		settings.NsChannels()[0].tDigital.usDefContactId = ushort.MaxValue;
		using (ProgramEditorForm editor = new ProgramEditorForm(settings, string.Empty))
		{
			editor.Show();
			TreeView tree = ModalDialogs.All(editor).OfType<TreeView>().Single();
			tree.SelectedNode = tree.Nodes.Find(StringResolver.GetString(1687015130), true).Single();
			SettingsPanel page = ModalDialogs.All(editor).OfType<SettingsPanel>().Single();
			ComboBox groupType = (ComboBox)typeof(SettingsPanel).GetField("callGroupTypeComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
			Assert.NotEmpty(ModalDialogs.Answer(() => groupType.SelectedIndex = 1, DialogResult.OK));
		}
		Assert.Equal(1, settings.NsDmrSetting().ucGroupQueue);
		Assert.Equal(ushort.MaxValue, settings.NsChannels()[0].tDigital.usDefContactId);
	}

	/// <summary>
	/// A channel page's list of revert channels, which starts with its "none" entry, offers all
	/// channels first only when every zone channel can be one.
	/// </summary>
	[Theory]
	[InlineData(false, new[] { "65534", "65535", "0", "2" })]
	[InlineData(true, new[] { "65535", "2" })]
	public void RevertChannelListOffersAllChannelsOnlyWhenEveryZoneChannelQualifies(bool receiveOnly, string[] keys)
	{
		Codeplug doc = new CodeplugBuilder().BuildCodeplug(RadioModelCatalog.MobileModelB, false);
		// A group call contact as the channels' default contact makes each a revert channel.
		doc.DigitalContacts()[0].ulCallerId = 0x01000001;
		doc.Channels()[0].channelPart1.ubRcvOnly = receiveOnly;
		IList<ListItem> items = new AlarmManager2().BuildChannelItems(new CodeplugBuilder().GetChannelsInZones(doc), true, doc);
		Assert.Equal(keys, items.Select(item => item.Key));
	}
}
