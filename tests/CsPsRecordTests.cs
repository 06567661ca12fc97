using System;
using TD930DT_Model;
using Xunit;

public class CsPsRecordTests
{
	[Fact]
	public void FlatRecordRoundTrips()
	{
		CS_DBT_DMRCONTACT_LIST source = new CS_DBT_DMRCONTACT_LIST(513, 7, 0x01020304u, new byte[] { 1, 2, 3 });
		source.ucCallType = 2;
		source.ubInUse = 1;
		source.ucnPhoneID = new byte[] { 0xFF, 0x12, 0x34 };

		CS_DBT_DMRCONTACT_LIST copy = new CS_DBT_DMRCONTACT_LIST(0, 0, 0, null);
		Assert.True(copy.ToModel(source.ToBytes()));

		Assert.Equal(513, copy.ucContactID);
		Assert.Equal(7, copy.ucNameSortID);
		Assert.Equal(0x01020304u, copy.ucCallID);
		Assert.Equal(2, copy.ucCallType);
		Assert.Equal(1, copy.ubInUse);
		Assert.Equal(34, copy.ucnName.Length);
		Assert.Equal(3, copy.ucnName[2]);
		Assert.Equal(9, copy.ucnPhoneID.Length);
		Assert.Equal(0x34, copy.ucnPhoneID[2]);
	}

	[Fact]
	public void GeneralSettingsRoundTripWithEveryPart()
	{
		CS_DBT_GS source = new CS_DBT_GS();
		source.ucCallMode = 3;
		source.ucCallerID = 123456;
		source.ulCallId = 0xA0B0C0D0;
		source.ucGroupDTransTime = 600;
		source.ucEncryptKeyId = 9;
		source.Part1.ucUrgentCall = true;
		source.Part2.ucPreempted = true;
		source.Part3.ucPTTAllow = true;
		source.Part4.ucAllowAttachment = true;
		source.Part5.ubEncrypt = true;
		source.Part5.ueEncryptType = 6;
		source.Part5.ueRandomkey = true;

		CS_DBT_GS copy = new CS_DBT_GS();
		Assert.True(copy.ToModel(source.ToBytes()));

		Assert.Equal(3, copy.ucCallMode);
		Assert.Equal(123456u, copy.ucCallerID);
		Assert.Equal(0xA0B0C0D0, copy.ulCallId);
		Assert.Equal(600, copy.ucGroupDTransTime);
		Assert.Equal(9, copy.ucEncryptKeyId);
		Assert.True(copy.Part1.ucUrgentCall);
		Assert.False(copy.Part1.ucWhileCall);
		Assert.True(copy.Part2.ucPreempted);
		Assert.True(copy.Part3.ucPTTAllow);
		Assert.True(copy.Part4.ucAllowAttachment);
		Assert.True(copy.Part5.ubEncrypt);
		Assert.Equal(6, copy.Part5.ueEncryptType);
		Assert.False(copy.Part5.ueMultikey);
		Assert.True(copy.Part5.ueRandomkey);
	}

	[Fact]
	public void PlatformSettingsCarryTheClockAndRoundTrip()
	{
		PS_DBT_GS source = new PS_DBT_GS(new byte[] { 0x41, 0 });
		source.ueLanguageType = 1;
		source.ucVoxLevel = 4;
		source.ucGMTStandard = 1;

		byte[] early = source.ToBytes(new DateTime(2024, 1, 2, 3, 4, 5));
		byte[] late = source.ToBytes(new DateTime(2024, 1, 2, 3, 4, 6));
		Assert.NotEqual(early, late);

		PS_DBT_GS copy = new PS_DBT_GS(null);
		Assert.True(copy.ToModel(late));
		Assert.Equal(0x41, copy.ucnDeviceName[0]);
		Assert.Equal(1, copy.ueLanguageType);
		Assert.Equal(4, copy.ucVoxLevel);
		Assert.Equal(1, copy.ucGMTStandard);
	}

	[Fact]
	public void ShortOrMissingBufferIsRefused()
	{
		byte[] bytes = new CS_DBT_GS().ToBytes();
		Array.Resize(ref bytes, bytes.Length - 1);

		Assert.False(new CS_DBT_GS().ToModel(bytes));
		Assert.False(new PS_DBT_BLUETOOTH().ToModel(null));
	}
}
