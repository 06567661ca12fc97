using System;
using TD930_Model;
using Xunit;

public class TD930SettingsRecordTests
{
	private static DBT_GS SampleGs()
	{
		byte[] name = new byte[34];
		name[0] = 0x41;
		name[32] = 0x42;
		DBT_GS gs = new DBT_GS(name, 1);
		gs.ucPowerOnPwd[5] = 0x39;
		gs.usVoxDelayTime = 0x1234;
		gs.GsPart1.ubAllowEraseData = true;
		gs.GsPart2.ucCallShowMode = 2;
		gs.ucPresetZone4 = 3;
		gs.ucPresetChannel4 = 0x0201;
		gs.ucGMTStandard = 1;
		return gs;
	}

	[Fact]
	public void PatrolSettingsComeBackFromTheirBytes()
	{
		DBT_PATROL_SYS source = new DBT_PATROL_SYS();
		source.ucResTimeout = 0x01020304;
		source.ucCallContact = 0xFFFE;
		source.ucMinDistance = 500;
		source.PartrolPart1.ubAnswer = true;
		source.PartrolPart1.ucPower = 2;
		source.ucChannel = 9;
		source.ucDataChannel5 = 0xFEDCBA9876543210;

		DBT_PATROL_SYS copy = new DBT_PATROL_SYS();

		Assert.True(copy.ToModel(source.ToBytes()));
		Assert.Equal(0x01020304u, copy.ucResTimeout);
		Assert.Equal(0xFFFE, copy.ucCallContact);
		Assert.Equal(500, copy.ucMinDistance);
		Assert.True(copy.PartrolPart1.ubAnswer);
		Assert.Equal(2, copy.PartrolPart1.ucPower);
		Assert.Equal(9, copy.ucChannel);
		Assert.Equal(0xFEDCBA9876543210, copy.ucDataChannel5);
	}

	[Fact]
	public void GeneralSettingsComeBackAndCarryTheTimeOfWriting()
	{
		DBT_GS source = SampleGs();
		byte[] first = source.ToBytes("L", 1, new DateTime(2024, 5, 6, 7, 8, 9));
		byte[] later = source.ToBytes("L", 1, new DateTime(2024, 5, 6, 7, 8, 10));

		DBT_GS copy = new DBT_GS(null, 0);

		Assert.True(copy.ToModel("L", 1, first));
		Assert.Equal(source.strDeviceName, copy.strDeviceName);
		Assert.Equal(source.ucPowerOnPwd, copy.ucPowerOnPwd);
		Assert.Equal(1, copy.ueLanguageType);
		Assert.Equal(0x1234, copy.usVoxDelayTime);
		Assert.True(copy.GsPart1.ubAllowEraseData);
		Assert.Equal(2, copy.GsPart2.ucCallShowMode);
		Assert.Equal(3, copy.ucPresetZone4);
		Assert.Equal(0x0201, copy.ucPresetChannel4);
		Assert.Equal(255, copy.ucPresetZone1);
		Assert.Equal(1, copy.ucGMTStandard);
		Assert.NotEqual(first, later);
	}

	[Fact]
	public void ShortGeneralSettingsAreRefused()
	{
		byte[] data = SampleGs().ToBytes("L", 1, DateTime.Now);
		Array.Resize(ref data, data.Length - 1);

		Assert.False(new DBT_GS().ToModel("L", 1, data));
	}
}
