namespace TD930_Model
{
	/// <summary>
	/// Menu visibility. Every item starts visible; a byte flag counts as visible when it is 1.
	/// </summary>
	public class DBT_MENU
	{
		public byte ucContactVisible = 1;
		public ushort usMenuHoldTime;
		public byte ucSettingVisible = 1;
		public byte ubEncryptVisible = 1;
		public byte ucZoneVisible = 1;
		public byte ucAccessory = 1;
		public byte ucContactAddVisible = 1;
		public byte ucFrequentContactVisible = 1;
		public byte ucContactListVisible = 1;
		public DBT_MENU_menuPart1 menuPart1 = new DBT_MENU_menuPart1();
		public DBT_MENU_menuPart2 menuPart2 = new DBT_MENU_menuPart2();
		public DBT_MENU_menuPart3 menuPart3 = new DBT_MENU_menuPart3();
		public DBT_MENU_menuPart4 menuPart4 = new DBT_MENU_menuPart4();
		public DBT_MENU_menuPart5 menuPart5 = new DBT_MENU_menuPart5();
		public DBT_MENU_menuPart6 menuPart6 = new DBT_MENU_menuPart6();
		public DBT_MENU_menuPart7 menuPart7 = new DBT_MENU_menuPart7();
		public DBT_MENU_menuPart8 menuPart8 = new DBT_MENU_menuPart8();
		public DBT_MENU_menuPart9 menuPart9 = new DBT_MENU_menuPart9();
		public DBT_MENU_menuPart10 menuPart10 = new DBT_MENU_menuPart10();
		public DBT_MENU_menuPart11 menuPart11 = new DBT_MENU_menuPart11();
		public DBT_MENU_menuPart12 menuPart12 = new DBT_MENU_menuPart12();
		public DBT_MENU_menuPart13 menuPart13 = new DBT_MENU_menuPart13();
		public DBT_MENU_menuPart14 menuPart14 = new DBT_MENU_menuPart14();
		public DBT_MENU_menuPart15 menuPart15 = new DBT_MENU_menuPart15();
		public DBT_MENU_menuPart16 menuPart16 = new DBT_MENU_menuPart16();
		public DBT_MENU_menuPart18 menuPart18 = new DBT_MENU_menuPart18();
		public DBT_MENU_menuPart19 menuPart19 = new DBT_MENU_menuPart19();
		public DBT_MENU_menuPart20 menuPart20 = new DBT_MENU_menuPart20();
		public DBT_MENU_menuPart21 menuPart21 = new DBT_MENU_menuPart21();
		public DBT_MENU_menuPart22 menuPart22 = new DBT_MENU_menuPart22();

		/// <summary>
		/// The layout is the same for every model label and version.
		/// </summary>
		public byte[] ToBytes(string lastLang, byte totalLang)
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucContactVisible);
			w.U16(usMenuHoldTime);
			w.U8(ucSettingVisible);
			w.U8(ubEncryptVisible);
			w.U8(ucZoneVisible);
			w.U8(ucAccessory);
			w.U8(ucContactAddVisible);
			w.U8(ucFrequentContactVisible);
			w.U8(ucContactListVisible);
			w.Bool(menuPart1.ubDeviceSetVisible);
			w.Bool(menuPart1.ubLanguageSetVisible);
			w.Bool(menuPart1.ubLedVisible);
			w.Bool(menuPart1.ubBackLightVisible);
			w.Bool(menuPart1.ubToneAlertVisible);
			w.Bool(menuPart1.ubKeypadLockVisible);
			w.Bool(menuPart1.ubVoxLevelVisible);
			w.Bool(menuPart1.ubVibraVisible);
			w.Bool(menuPart2.ubVoiceSetVisible);
			w.Bool(menuPart2.ubUpendVisible);
			w.Bool(menuPart2.ubCovertVisible);
			w.Bool(menuPart2.ubWorkAloneVisible);
			w.Bool(menuPart2.ubPowerOnPwdVisible);
			w.Bool(menuPart2.ubPowerOnUiVisible);
			w.Bool(menuPart2.ubChLockVisible);
			w.Bool(menuPart2.ubPowerPress);
			w.Bool(menuPart3.ubChannelSetVisible);
			w.Bool(menuPart3.ubChannelNameVisible);
			w.Bool(menuPart3.ubTOTVisible);
			w.Bool(menuPart3.ubPowerLevelVisible);
			w.Bool(menuPart3.ubSendFreVisible);
			w.Bool(menuPart3.ubRecvFreVisible);
			w.Bool(menuPart3.ubTalkAroundVisible);
			w.Bool(menuPart3.ubSquelchLevelVisible);
			w.Bool(menuPart4.ubScrambleVisible);
			w.Bool(menuPart4.ubSubaudioFreVisible);
			w.Bool(menuPart4.ubColorCodeVisible);
			w.Bool(menuPart4.ubRepeatSlotVisible);
			w.Bool(menuPart4.ubTxContactVisible);
			w.Bool(menuPart4.ubRxGroupListVisible);
			w.Bool(menuPart4.ubRepeaterVisible);
			w.Bool(menuPart4.ubGroupNetVisible);
			w.Bool(menuPart5.ubDeviceInfoVisible);
			w.Bool(menuPart5.ubBatteryRemainVisible);
			w.Bool(menuPart5.ubLocalIdVisible);
			w.Bool(menuPart5.ubLocalNameVisible);
			w.Bool(menuPart5.ubHwVersionVisible);
			w.Bool(menuPart5.ubCpVersionVisible);
			w.Bool(menuPart5.ubUiVersionVisible);
			w.Bool(menuPart5.ubBluetoothInfoVisible);
			w.Bool(menuPart6.ubScanVisible);
			w.Bool(menuPart6.ubScanSwitchVisible);
			w.Bool(menuPart6.ubScanEditVisible);
			w.Bool(menuPart7.ubRoamVisible);
			w.Bool(menuPart7.ubSiteLockVisible);
			w.Bool(menuPart7.ubManualSiteRoamVisible);
			w.Bool(menuPart8.ubGpsVisible);
			w.Bool(menuPart8.ubGpsSwitchVisible);
			w.Bool(menuPart8.ubGpsLocationVisible);
			w.Bool(menuPart8.ubGpsUploadVisible);
			w.Bool(menuPart9.ubPatrolVisible);
			w.Bool(menuPart9.ubPatrolScanVisible);
			w.Bool(menuPart9.ubPatrolRecordVisible);
			w.Bool(menuPart9.ubPatrolReportVisible);
			w.Bool(menuPart10.ubVoiceRecVisible);
			w.Bool(menuPart10.ubVoiceRecSwitchVisible);
			w.Bool(menuPart10.ubVoiceRecPlayVisible);
			w.Bool(menuPart11.ubGroupContactVisible);
			w.Bool(menuPart11.ubNewGroupContactVisible);
			w.Bool(menuPart11.ubNewGroupCallContactVisible);
			w.Bool(menuPart12.ubPrivateContactVisible);
			w.Bool(menuPart12.ubGrpCallContactVisible);
			w.Bool(menuPart12.ubAllContactVisible);
			w.Bool(menuPart12.ubContactViewVisible);
			w.Bool(menuPart12.ubContactEditVisible);
			w.Bool(menuPart12.ubContactDeleteVisible);
			w.Bool(menuPart13.ubManualDialVisible);
			w.Bool(menuPart13.ubPrivateDialVisible);
			w.Bool(menuPart13.ubGroupDialVisible);
			w.Bool(menuPart14.ubControlServiceVisible);
			w.Bool(menuPart14.ubDeviceCheckVisible);
			w.Bool(menuPart14.ubCallAlertVisible);
			w.Bool(menuPart14.ubRemoteMonitorVisible);
			w.Bool(menuPart14.ubRemoteKillVisible);
			w.Bool(menuPart14.ubRemoteActivateVisible);
			w.Bool(menuPart14.ubBoardModeVisible);
			w.Bool(menuPart14.ubGPSRemoteSwitch);
			w.Bool(menuPart14.ubGPSRemoteQuery);
			w.Bool(menuPart15.ubSmsVisible);
			w.Bool(menuPart15.ubNewSmsVisible);
			w.Bool(menuPart15.ubPresetSmsVisible);
			w.Bool(menuPart15.ubInboxSmsVisible);
			w.Bool(menuPart15.ubOutboxSmsVisible);
			w.Bool(menuPart15.ubDraftsSmsVisible);
			w.Bool(menuPart15.ubSysInfVisible);
			w.Bool(menuPart16.ubCallLogVisible);
			w.Bool(menuPart16.ubCallLogOutgoingVisible);
			w.Bool(menuPart16.ubCallLogAnsweredVisible);
			w.Bool(menuPart16.ubCallLogMissedVisible);
			w.Bool(menuPart18.ubGPSSend);
			w.Bool(menuPart19.ubEncryptSwitchVisible);
			w.Bool(menuPart19.ubEncryptNewVisible);
			w.Bool(menuPart19.ubEncryptKeyListVisible);
			w.Bool(menuPart20.ubPhoneBookVisible);
			w.Bool(menuPart20.ubAllPhoneContactVisible);
			w.Bool(menuPart20.ubCheckContactVisible);
			w.Bool(menuPart20.ubEditContactVisible);
			w.Bool(menuPart20.ubNewContactVisible);
			w.Bool(menuPart20.ubDeletContactVisible);
			w.Bool(menuPart20.ubcallNumVisible);
			w.Bool(menuPart21.ubBluetoothVisible);
			w.Bool(menuPart21.ubBluetoothModeVisible);
			w.Bool(menuPart21.ubBluetoothConnectVisible);
			w.Bool(menuPart22.ubRssiInfoVisible);
			return w.ToArray();
		}

		public bool ToModel(string devType, byte isChinese, byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucContactVisible = r.U8();
			usMenuHoldTime = r.U16();
			ucSettingVisible = r.U8();
			ubEncryptVisible = r.U8();
			ucZoneVisible = r.U8();
			ucAccessory = r.U8();
			ucContactAddVisible = r.U8();
			ucFrequentContactVisible = r.U8();
			ucContactListVisible = r.U8();
			menuPart1.ubDeviceSetVisible = r.Bool();
			menuPart1.ubLanguageSetVisible = r.Bool();
			menuPart1.ubLedVisible = r.Bool();
			menuPart1.ubBackLightVisible = r.Bool();
			menuPart1.ubToneAlertVisible = r.Bool();
			menuPart1.ubKeypadLockVisible = r.Bool();
			menuPart1.ubVoxLevelVisible = r.Bool();
			menuPart1.ubVibraVisible = r.Bool();
			menuPart2.ubVoiceSetVisible = r.Bool();
			menuPart2.ubUpendVisible = r.Bool();
			menuPart2.ubCovertVisible = r.Bool();
			menuPart2.ubWorkAloneVisible = r.Bool();
			menuPart2.ubPowerOnPwdVisible = r.Bool();
			menuPart2.ubPowerOnUiVisible = r.Bool();
			menuPart2.ubChLockVisible = r.Bool();
			menuPart2.ubPowerPress = r.Bool();
			menuPart3.ubChannelSetVisible = r.Bool();
			menuPart3.ubChannelNameVisible = r.Bool();
			menuPart3.ubTOTVisible = r.Bool();
			menuPart3.ubPowerLevelVisible = r.Bool();
			menuPart3.ubSendFreVisible = r.Bool();
			menuPart3.ubRecvFreVisible = r.Bool();
			menuPart3.ubTalkAroundVisible = r.Bool();
			menuPart3.ubSquelchLevelVisible = r.Bool();
			menuPart4.ubScrambleVisible = r.Bool();
			menuPart4.ubSubaudioFreVisible = r.Bool();
			menuPart4.ubColorCodeVisible = r.Bool();
			menuPart4.ubRepeatSlotVisible = r.Bool();
			menuPart4.ubTxContactVisible = r.Bool();
			menuPart4.ubRxGroupListVisible = r.Bool();
			menuPart4.ubRepeaterVisible = r.Bool();
			menuPart4.ubGroupNetVisible = r.Bool();
			menuPart5.ubDeviceInfoVisible = r.Bool();
			menuPart5.ubBatteryRemainVisible = r.Bool();
			menuPart5.ubLocalIdVisible = r.Bool();
			menuPart5.ubLocalNameVisible = r.Bool();
			menuPart5.ubHwVersionVisible = r.Bool();
			menuPart5.ubCpVersionVisible = r.Bool();
			menuPart5.ubUiVersionVisible = r.Bool();
			menuPart5.ubBluetoothInfoVisible = r.Bool();
			menuPart6.ubScanVisible = r.Bool();
			menuPart6.ubScanSwitchVisible = r.Bool();
			menuPart6.ubScanEditVisible = r.Bool();
			menuPart7.ubRoamVisible = r.Bool();
			menuPart7.ubSiteLockVisible = r.Bool();
			menuPart7.ubManualSiteRoamVisible = r.Bool();
			menuPart8.ubGpsVisible = r.Bool();
			menuPart8.ubGpsSwitchVisible = r.Bool();
			menuPart8.ubGpsLocationVisible = r.Bool();
			menuPart8.ubGpsUploadVisible = r.Bool();
			menuPart9.ubPatrolVisible = r.Bool();
			menuPart9.ubPatrolScanVisible = r.Bool();
			menuPart9.ubPatrolRecordVisible = r.Bool();
			menuPart9.ubPatrolReportVisible = r.Bool();
			menuPart10.ubVoiceRecVisible = r.Bool();
			menuPart10.ubVoiceRecSwitchVisible = r.Bool();
			menuPart10.ubVoiceRecPlayVisible = r.Bool();
			menuPart11.ubGroupContactVisible = r.Bool();
			menuPart11.ubNewGroupContactVisible = r.Bool();
			menuPart11.ubNewGroupCallContactVisible = r.Bool();
			menuPart12.ubPrivateContactVisible = r.Bool();
			menuPart12.ubGrpCallContactVisible = r.Bool();
			menuPart12.ubAllContactVisible = r.Bool();
			menuPart12.ubContactViewVisible = r.Bool();
			menuPart12.ubContactEditVisible = r.Bool();
			menuPart12.ubContactDeleteVisible = r.Bool();
			menuPart13.ubManualDialVisible = r.Bool();
			menuPart13.ubPrivateDialVisible = r.Bool();
			menuPart13.ubGroupDialVisible = r.Bool();
			menuPart14.ubControlServiceVisible = r.Bool();
			menuPart14.ubDeviceCheckVisible = r.Bool();
			menuPart14.ubCallAlertVisible = r.Bool();
			menuPart14.ubRemoteMonitorVisible = r.Bool();
			menuPart14.ubRemoteKillVisible = r.Bool();
			menuPart14.ubRemoteActivateVisible = r.Bool();
			menuPart14.ubBoardModeVisible = r.Bool();
			menuPart14.ubGPSRemoteSwitch = r.Bool();
			menuPart14.ubGPSRemoteQuery = r.Bool();
			menuPart15.ubSmsVisible = r.Bool();
			menuPart15.ubNewSmsVisible = r.Bool();
			menuPart15.ubPresetSmsVisible = r.Bool();
			menuPart15.ubInboxSmsVisible = r.Bool();
			menuPart15.ubOutboxSmsVisible = r.Bool();
			menuPart15.ubDraftsSmsVisible = r.Bool();
			menuPart15.ubSysInfVisible = r.Bool();
			menuPart16.ubCallLogVisible = r.Bool();
			menuPart16.ubCallLogOutgoingVisible = r.Bool();
			menuPart16.ubCallLogAnsweredVisible = r.Bool();
			menuPart16.ubCallLogMissedVisible = r.Bool();
			menuPart18.ubGPSSend = r.Bool();
			menuPart19.ubEncryptSwitchVisible = r.Bool();
			menuPart19.ubEncryptNewVisible = r.Bool();
			menuPart19.ubEncryptKeyListVisible = r.Bool();
			menuPart20.ubPhoneBookVisible = r.Bool();
			menuPart20.ubAllPhoneContactVisible = r.Bool();
			menuPart20.ubCheckContactVisible = r.Bool();
			menuPart20.ubEditContactVisible = r.Bool();
			menuPart20.ubNewContactVisible = r.Bool();
			menuPart20.ubDeletContactVisible = r.Bool();
			menuPart20.ubcallNumVisible = r.Bool();
			menuPart21.ubBluetoothVisible = r.Bool();
			menuPart21.ubBluetoothModeVisible = r.Bool();
			menuPart21.ubBluetoothConnectVisible = r.Bool();
			menuPart22.ubRssiInfoVisible = r.Bool();
			return r.Ok;
		}
	}

	public class DBT_MENU_menuPart1
	{
		public bool ubDeviceSetVisible = true;
		public bool ubLanguageSetVisible = true;
		public bool ubLedVisible = true;
		public bool ubBackLightVisible = true;
		public bool ubToneAlertVisible = true;
		public bool ubKeypadLockVisible = true;
		public bool ubVoxLevelVisible = true;
		public bool ubVibraVisible = true;
	}

	public class DBT_MENU_menuPart2
	{
		public bool ubVoiceSetVisible = true;
		public bool ubUpendVisible = true;
		public bool ubCovertVisible = true;
		public bool ubWorkAloneVisible = true;
		public bool ubPowerOnPwdVisible = true;
		public bool ubPowerOnUiVisible = true;
		public bool ubChLockVisible = true;
		public bool ubPowerPress = true;
	}

	public class DBT_MENU_menuPart3
	{
		public bool ubChannelSetVisible = true;
		public bool ubChannelNameVisible = true;
		public bool ubTOTVisible = true;
		public bool ubPowerLevelVisible = true;
		public bool ubSendFreVisible = true;
		public bool ubRecvFreVisible = true;
		public bool ubTalkAroundVisible = true;
		public bool ubSquelchLevelVisible = true;
	}

	public class DBT_MENU_menuPart4
	{
		public bool ubScrambleVisible = true;
		public bool ubSubaudioFreVisible = true;
		public bool ubColorCodeVisible = true;
		public bool ubRepeatSlotVisible = true;
		public bool ubTxContactVisible = true;
		public bool ubRxGroupListVisible = true;
		public bool ubRepeaterVisible = true;
		public bool ubGroupNetVisible = true;
	}

	public class DBT_MENU_menuPart5
	{
		public bool ubDeviceInfoVisible = true;
		public bool ubBatteryRemainVisible = true;
		public bool ubLocalIdVisible = true;
		public bool ubLocalNameVisible = true;
		public bool ubHwVersionVisible = true;
		public bool ubCpVersionVisible = true;
		public bool ubUiVersionVisible = true;
		public bool ubBluetoothInfoVisible = true;
	}

	public class DBT_MENU_menuPart6
	{
		public bool ubScanVisible = true;
		public bool ubScanSwitchVisible = true;
		public bool ubScanEditVisible = true;
	}

	public class DBT_MENU_menuPart7
	{
		public bool ubRoamVisible = true;
		public bool ubSiteLockVisible = true;
		public bool ubManualSiteRoamVisible = true;
	}

	public class DBT_MENU_menuPart8
	{
		public bool ubGpsVisible = true;
		public bool ubGpsSwitchVisible = true;
		public bool ubGpsLocationVisible = true;
		public bool ubGpsUploadVisible = true;
	}

	public class DBT_MENU_menuPart9
	{
		public bool ubPatrolVisible = true;
		public bool ubPatrolScanVisible = true;
		public bool ubPatrolRecordVisible = true;
		public bool ubPatrolReportVisible = true;
	}

	public class DBT_MENU_menuPart10
	{
		public bool ubVoiceRecVisible = true;
		public bool ubVoiceRecSwitchVisible = true;
		public bool ubVoiceRecPlayVisible = true;
	}

	public class DBT_MENU_menuPart11
	{
		public bool ubGroupContactVisible = true;
		public bool ubNewGroupContactVisible = true;
		public bool ubNewGroupCallContactVisible = true;
	}

	public class DBT_MENU_menuPart12
	{
		public bool ubPrivateContactVisible = true;
		public bool ubGrpCallContactVisible = true;
		public bool ubAllContactVisible = true;
		public bool ubContactViewVisible = true;
		public bool ubContactEditVisible = true;
		public bool ubContactDeleteVisible = true;
	}

	public class DBT_MENU_menuPart13
	{
		public bool ubManualDialVisible = true;
		public bool ubPrivateDialVisible = true;
		public bool ubGroupDialVisible = true;
	}

	public class DBT_MENU_menuPart14
	{
		public bool ubControlServiceVisible = true;
		public bool ubDeviceCheckVisible = true;
		public bool ubCallAlertVisible = true;
		public bool ubRemoteMonitorVisible = true;
		public bool ubRemoteKillVisible = true;
		public bool ubRemoteActivateVisible = true;
		public bool ubBoardModeVisible = true;
		public bool ubGPSRemoteSwitch = true;
		public bool ubGPSRemoteQuery = true;
	}

	public class DBT_MENU_menuPart15
	{
		public bool ubSmsVisible = true;
		public bool ubNewSmsVisible = true;
		public bool ubPresetSmsVisible = true;
		public bool ubInboxSmsVisible = true;
		public bool ubOutboxSmsVisible = true;
		public bool ubDraftsSmsVisible = true;
		public bool ubSysInfVisible = true;
	}

	public class DBT_MENU_menuPart16
	{
		public bool ubCallLogVisible = true;
		public bool ubCallLogOutgoingVisible = true;
		public bool ubCallLogAnsweredVisible = true;
		public bool ubCallLogMissedVisible = true;
	}

	public class DBT_MENU_menuPart18
	{
		public bool ubGPSSend = true;
	}

	public class DBT_MENU_menuPart19
	{
		public bool ubEncryptSwitchVisible = true;
		public bool ubEncryptNewVisible = true;
		public bool ubEncryptKeyListVisible = true;
	}

	public class DBT_MENU_menuPart20
	{
		public bool ubPhoneBookVisible = true;
		public bool ubAllPhoneContactVisible = true;
		public bool ubCheckContactVisible = true;
		public bool ubEditContactVisible = true;
		public bool ubNewContactVisible = true;
		public bool ubDeletContactVisible = true;
		public bool ubcallNumVisible = true;
	}

	public class DBT_MENU_menuPart21
	{
		public bool ubBluetoothVisible = true;
		public bool ubBluetoothModeVisible = true;
		public bool ubBluetoothConnectVisible = true;
	}

	public class DBT_MENU_menuPart22
	{
		public bool ubRssiInfoVisible = true;
	}
}
