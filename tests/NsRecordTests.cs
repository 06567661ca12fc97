using TD930DT_Model;
using Xunit;

public class NsRecordTests
{
	[Fact]
	public void ChannelRoundTripsWithItsAnalogAndDigitalParts()
	{
		NS_DBT_CHANNEL source = new NS_DBT_CHANNEL(300, 2, 400012500u, 410025000u, new byte[] { 0x41, 0 });
		source.usTotTime = 180;
		source.ucDefTxChType = 1;
		source.channelPart1.ubEmergencyCallInd = true;
		source.tAnalog.usScrambleFre = 3290;
		source.tAnalog.analogPart1.ubEndtoneEliminate = true;
		source.tAnalog.ueAnalogAllowMode = 4;
		source.tDigital.usDefContactId = 1025;
		source.tDigital.ueChCompatibleMode = 3;
		source.tDigital.digitalPart1.ucIpSiteConnect = true;
		source.tDigital.digitalPart1.ueWorkMode = 2;
		source.tDigital.digitalPart2.ubSingleTransfer = true;
		source.tDigital.digitalPart3.ueEncryptType = NS_DBT_CHANNEL_ENCRYPT_TYPE_3800.NS_DBT_CET_DMR_ENCRYPT_54_AES;
		source.tDigital.digitalPart3.ueRandomkey = true;

		NS_DBT_CHANNEL copy = new NS_DBT_CHANNEL(0, 0, 0u, 0u, null);
		Assert.True(copy.ToModel(source.ToBytes()));

		Assert.Equal(300, copy.usChId);
		Assert.Equal(2, copy.ucChType);
		Assert.Equal(400012500u, copy.ulRxFre);
		Assert.Equal(410025000u, copy.ulTxFre);
		Assert.Equal(0x41, copy.ucnChName[0]);
		Assert.Equal(180, copy.usTotTime);
		Assert.Equal(1, copy.ucDefTxChType);
		Assert.True(copy.channelPart1.ubEmergencyCallInd);
		Assert.False(copy.channelPart1.ubRcvOnly);
		Assert.Equal(3290, copy.tAnalog.usScrambleFre);
		Assert.True(copy.tAnalog.analogPart1.ubEndtoneEliminate);
		Assert.Equal(4, copy.tAnalog.ueAnalogAllowMode);
		Assert.Equal(1025, copy.tDigital.usDefContactId);
		Assert.Equal(3, copy.tDigital.ueChCompatibleMode);
		Assert.True(copy.tDigital.digitalPart1.ucIpSiteConnect);
		Assert.Equal(2, copy.tDigital.digitalPart1.ueWorkMode);
		Assert.True(copy.tDigital.digitalPart2.ubSingleTransfer);
		Assert.Equal(6, copy.tDigital.digitalPart3.ueEncryptType);
		Assert.True(copy.tDigital.digitalPart3.ueRandomkey);
		Assert.False(copy.tDigital.digitalPart3.ueMultikey);
	}

	[Fact]
	public void ZoneRoundTripsItsChannelListInTheWidthItWasBuiltWith()
	{
		NS_DBT_ZONE source = new NS_DBT_ZONE(7, new byte[] { 0x5A, 0 }, 16);
		source.usnChArray[0] = 12;
		source.usnChArray[1] = 3;
		source.usnChArray[15] = 40;
		source.ucChNum = 3;
		byte[] record = source.ToBytes();

		NS_DBT_ZONE copy = new NS_DBT_ZONE(0, null, 16);
		Assert.True(copy.ToModel(record));

		Assert.Equal(7, copy.ucZoneId);
		Assert.Equal(0x5A, copy.ucnName[0]);
		Assert.Equal(3, copy.ucChNum);
		Assert.Equal(64, copy.usnChArray.Length);
		Assert.Equal(new ushort[] { 12, 3, 65535 }, new[] { copy.usnChArray[0], copy.usnChArray[1], copy.usnChArray[2] });
		Assert.Equal(40, copy.usnChArray[15]);
		Assert.Equal(65535, copy.usnChArray[16]);
		Assert.False(new NS_DBT_ZONE(0, null, 32).ToModel(record));
	}

	[Fact]
	public void KeyRowRoundTrips()
	{
		byte[] value = new byte[33];
		value[0] = 0xAB;
		value[32] = 0xCD;
		NS_DBT_DMR_ENCRYPT_KEY_T_AES source = new NS_DBT_DMR_ENCRYPT_KEY_T_AES(4, 9, value, new byte[] { 0x4B, 0 });
		source.ucReserve_1 = new byte[] { 1, 2 };
		source.ifHide = true;

		NS_DBT_DMR_ENCRYPT_KEY_T_AES copy = new NS_DBT_DMR_ENCRYPT_KEY_T_AES(0, 0, null, null);
		Assert.True(copy.ToModel(source.ToBytes()));

		Assert.Equal(4, copy.ucKeyId);
		Assert.Equal(9, copy.ucKeyCode);
		Assert.Equal(value, copy.ucKeyValue);
		Assert.Equal(new byte[] { 1, 2 }, copy.ucReserve_1);
		Assert.Equal(0x4B, copy.ucKeyAlias[0]);
		Assert.True(copy.ifHide);
	}

	[Fact]
	public void ToModelRefusesAShortOrMissingBuffer()
	{
		byte[] record = new NS_DBT_CHANNEL(1, 0, 0u, 0u, null).ToBytes();
		byte[] shortRecord = new byte[record.Length - 1];

		Assert.False(new NS_DBT_CHANNEL(0, 0, 0u, 0u, null).ToModel(shortRecord));
		Assert.False(new NS_DBT_DMRSETTING().ToModel(null));
	}

	[Fact]
	public void VoiceSettingsReadAreWrittenBackUnchanged()
	{
		NS_DBT_VOICE voice = new NS_DBT_VOICE();

		Assert.True(voice.ToModel(new byte[] { 3, 0, 7 }));
		Assert.Equal(new byte[] { 3, 0, 7 }, voice.ToBytes());
		Assert.False(voice.ToModel(null));
	}
}
