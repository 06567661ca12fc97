using System.Linq;
using TD930_Model;
using Xunit;

public class TD930ChannelRecordTests
{
	// Model labels as CodeplugBuilder.ResolveSpecialLabel answers them: UnsupportedValue for a
	// special model, UnknownValue for one of the others.
	private static readonly string SpecialLabel = StringResolver.GetString(1686923295);

	private static readonly string OtherLabel = StringResolver.GetString(1686903210);

	private static DBT_CHANNEL MakeChannel()
	{
		DBT_CHANNEL channel = new DBT_CHANNEL(7, 2, 400125000u, 410125000u, new byte[] { 65, 0, 66, 0 });
		channel.ucAnalogCallHangTime = 3;
		channel.channelPart1.ubLocalCall = true;
		channel.tAnalog.ucSendDigtalSubtoneCode = 0x1234;
		channel.tAnalog.analogPart1.ubEndtoneEliminate = true;
		channel.tDigital.usRxGroupListId = 300;
		channel.tDigital.Part2SDC.ueEncryptType = DBV_ENCRYPT_TYPE.dbvDmrBasicEncryptTypeAes;
		channel.tDigital.Part2SDC.ueWorkMode = true;
		channel.tDigital.ucRxGroupListId = 12;
		channel.tDigital.digitalPart3.ueEncryptType = DBV_ENCRYPT_TYPE.dbvDmrBasicEncryptTypeArc4;
		channel.tDigital.digitalPart3.ubEncryptRandomKey = true;
		return channel;
	}

	[Fact]
	public void ChannelRoundTripKeepsThePartsOfItsModelLayout()
	{
		DBT_CHANNEL channel = MakeChannel();

		byte[] special = channel.ToBytes(SpecialLabel, 1, true);
		DBT_CHANNEL fromSpecial = new DBT_CHANNEL(0, 0, 0u, 0u, null);
		Assert.True(fromSpecial.ToModel(SpecialLabel, 1, special, true));
		Assert.Equal(special, fromSpecial.ToBytes(SpecialLabel, 1, true));
		Assert.Equal(410125000u, fromSpecial.ulTxFre);
		Assert.True(fromSpecial.channelPart1.ubLocalCall);
		Assert.Equal(0x1234, fromSpecial.tAnalog.ucSendDigtalSubtoneCode);
		Assert.Equal(300, fromSpecial.tDigital.usRxGroupListId);
		Assert.Equal(DBV_ENCRYPT_TYPE.dbvDmrBasicEncryptTypeAes, fromSpecial.tDigital.Part2SDC.ueEncryptType);

		byte[] other = channel.ToBytes(OtherLabel, 1, true);
		DBT_CHANNEL fromOther = new DBT_CHANNEL(0, 0, 0u, 0u, null);
		Assert.True(fromOther.ToModel(OtherLabel, 1, other, true));
		Assert.Equal(other, fromOther.ToBytes(OtherLabel, 1, true));
		Assert.Equal(12, fromOther.tDigital.ucRxGroupListId);
		Assert.True(fromOther.tDigital.digitalPart3.ubEncryptRandomKey);
	}

	[Fact]
	public void ChannelCopiesThroughTheDataContractSerializer()
	{
		DBT_CHANNEL channel = MakeChannel();

		DBT_CHANNEL copy = ObjectCloner.DeepCopy(channel);

		Assert.NotSame(channel.tDigital, copy.tDigital);
		Assert.Equal(channel.ToBytes(SpecialLabel, 1, true), copy.ToBytes(SpecialLabel, 1, true));
		Assert.Equal(channel.ToBytes(OtherLabel, 1, true), copy.ToBytes(OtherLabel, 1, true));
	}

	[Fact]
	public void ZoneOfASpecialModelCarriesUsnChIdOnlyWithoutTheLayoutFlag()
	{
		DBT_ZONE zone = new DBT_ZONE(3, null);
		zone.usnChArray[63] = 9;
		zone.usnChId[15] = 5;

		byte[] narrow = zone.ToBytes(SpecialLabel, 1, false);
		byte[] wide = zone.ToBytes(SpecialLabel, 1, true);

		Assert.Equal(wide.Length, zone.ToBytes(OtherLabel, 1, false).Length);
		DBT_ZONE fromNarrow = new DBT_ZONE(0, null);
		Assert.True(fromNarrow.ToModel(SpecialLabel, 1, narrow, false));
		Assert.Equal(5, fromNarrow.usnChId[15]);
		DBT_ZONE fromWide = new DBT_ZONE(0, null);
		Assert.True(fromWide.ToModel(SpecialLabel, 1, wide, true));
		Assert.Equal(9, fromWide.usnChArray[63]);
		Assert.Equal(3, fromWide.usZoneId);
	}

	[Fact]
	public void BasicKeyCarriesCodeAndHiddenFlagOnlyAfterProtocolTypeZero()
	{
		DBT_DMR_ENCRYPT_KEY_T key = new DBT_DMR_ENCRYPT_KEY_T(4, new byte[] { 0x31, 0x32 }, new byte[] { 65, 0 }, 9);
		key.ifHide = true;

		DBT_DMR_ENCRYPT_KEY_T fromOne = new DBT_DMR_ENCRYPT_KEY_T(0, null, null, 254);
		Assert.True(fromOne.ToModel(1, key.ToBytes(1)));
		Assert.Equal(9, fromOne.ucKeyCode);
		Assert.True(fromOne.ifHide);
		Assert.Equal(0x32, fromOne.ucKeyValue[1]);

		DBT_DMR_ENCRYPT_KEY_T fromZero = new DBT_DMR_ENCRYPT_KEY_T(0, null, null, 254);
		Assert.True(fromZero.ToModel(0, key.ToBytes(0)));
		Assert.Equal(254, fromZero.ucKeyCode);
		Assert.False(fromZero.ifHide);
		Assert.Equal(4, fromZero.ucKeyId);
		Assert.Equal(65, fromZero.ucKeyAlias[0]);
	}

	[Fact]
	public void ToModelRefusesAShortBuffer()
	{
		byte[] bytes = MakeChannel().ToBytes(OtherLabel, 1, false);

		Assert.False(new DBT_CHANNEL().ToModel(OtherLabel, 1, bytes.Take(bytes.Length - 1).ToArray(), false));
	}
}
