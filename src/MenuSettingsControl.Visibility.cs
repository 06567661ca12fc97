/*
 * Keeps a radio codeplug's menu-visibility record and a form of nested check boxes in step.
 * LoadDevice stores the codeplug and fills the boxes through LoadMenuVisibility while
 * suppressEvents blocks every handler. It then replays the handler of each unchecked parent box so
 * that box's child rows match it. After that, each parent's toggle handler pushes its state down
 * to its rows, and each Sync handler recomputes a parent from its rows; some parents also feed a
 * grandparent such as enableCheck, optionAk or optionJ. SaveMenuVisibility copies every box back
 * into the record and hands it to the codeplug, and OnMenuEdited triggers that save.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using TD930_Model;

public sealed partial class MenuSettingsControl : UserControl
{
	/// <summary>
	/// Copies each field of the menu record into its check box, and the hold time into the up-down.
	/// Byte-valued flags count as visible only when exactly 1, so a stored 2 loads as unchecked;
	/// the other fields are booleans and are assigned directly. LoadDevice sets suppressEvents
	/// around this call, so these assignments start no cascades.
	/// </summary>
	private void LoadMenuVisibility(DBT_MENU menuData)
	{
		valueUpDown.Value = (decimal)menuData.usMenuHoldTime;
		enableCheck.Checked = menuData.ucSettingVisible == 1;
		optionAlpha.Checked = menuData.menuPart1.ubDeviceSetVisible;
		optionBravo.Checked = menuData.menuPart1.ubLanguageSetVisible;
		optionUmber.Checked = menuData.menuPart2.ubVoiceSetVisible;
		optionCharlie.Checked = menuData.menuPart1.ubLedVisible;
		optionDelta.Checked = menuData.menuPart1.ubBackLightVisible;
		optionEcho.Checked = menuData.menuPart1.ubToneAlertVisible;
		optionFoxtrot.Checked = menuData.menuPart1.ubKeypadLockVisible;
		optionIndigo.Checked = menuData.menuPart1.ubVoxLevelVisible;
		optionGolf.Checked = menuData.menuPart1.ubVibraVisible;
		optionSpruce.Checked = menuData.menuPart2.ubUpendVisible;
		optionHotel.Checked = menuData.menuPart2.ubCovertVisible;
		optionIndia.Checked = menuData.menuPart2.ubWorkAloneVisible;
		optionJuliet.Checked = menuData.menuPart2.ubPowerOnPwdVisible;
		optionKilo.Checked = menuData.menuPart2.ubPowerOnUiVisible;
		optionBf.Checked = menuData.menuPart2.ubChLockVisible;
		optionBl.Checked = menuData.menuPart2.ubPowerPress;
		optionNovember.Checked = menuData.menuPart3.ubChannelSetVisible;
		optionOscar.Checked = menuData.menuPart3.ubChannelNameVisible;
		optionPapa.Checked = menuData.menuPart3.ubTOTVisible;
		optionTeal.Checked = menuData.menuPart3.ubPowerLevelVisible;
		optionQuebec.Checked = menuData.menuPart3.ubSendFreVisible;
		optionRomeo.Checked = menuData.menuPart3.ubRecvFreVisible;
		optionLima.Checked = menuData.menuPart3.ubTalkAroundVisible;
		optionMike.Checked = menuData.menuPart3.ubSquelchLevelVisible;
		optionXray.Checked = menuData.menuPart4.ubScrambleVisible;
		optionSierra.Checked = menuData.menuPart4.ubSubaudioFreVisible;
		optionTango.Checked = menuData.menuPart4.ubColorCodeVisible;
		optionUniform.Checked = menuData.menuPart4.ubRepeatSlotVisible;
		optionVictor.Checked = menuData.menuPart4.ubTxContactVisible;
		optionWhiskey.Checked = menuData.menuPart4.ubRxGroupListVisible;
		optionViolet.Checked = menuData.menuPart4.ubRepeaterVisible;
		optionWalnut.Checked = menuData.menuPart4.ubGroupNetVisible;
		// The group-level encryption flag is a byte tested against 1, unlike its three sub-items
		// in menuPart19, which are booleans.
		optionYankee.Checked = menuData.ubEncryptVisible == 1;
		optionZulu.Checked = menuData.menuPart19.ubEncryptSwitchVisible;
		optionAmber.Checked = menuData.menuPart19.ubEncryptNewVisible;
		optionBasil.Checked = menuData.menuPart19.ubEncryptKeyListVisible;
		optionCedar.Checked = menuData.menuPart5.ubDeviceInfoVisible;
		optionHaze.Checked = menuData.menuPart5.ubBatteryRemainVisible;
		optionDune.Checked = menuData.menuPart5.ubLocalIdVisible;
		optionEbony.Checked = menuData.menuPart5.ubLocalNameVisible;
		optionFern.Checked = menuData.menuPart5.ubHwVersionVisible;
		optionGlade.Checked = menuData.menuPart5.ubCpVersionVisible;
		optionIvory.Checked = menuData.menuPart5.ubUiVersionVisible;
		optionAy.Checked = menuData.menuPart5.ubBluetoothInfoVisible;
		optionBg.Checked = menuData.menuPart22.ubRssiInfoVisible;
		optionE.Checked = menuData.ucZoneVisible == 1;
		optionJade.Checked = menuData.menuPart6.ubScanVisible;
		optionKelp.Checked = menuData.menuPart6.ubScanSwitchVisible;
		optionLilac.Checked = menuData.menuPart6.ubScanEditVisible;
		optionMaple.Checked = menuData.menuPart7.ubRoamVisible;
		optionNutmeg.Checked = menuData.menuPart7.ubSiteLockVisible;
		optionOlive.Checked = menuData.menuPart7.ubManualSiteRoamVisible;
		optionPine.Checked = menuData.menuPart16.ubCallLogVisible;
		optionQuartz.Checked = menuData.menuPart16.ubCallLogOutgoingVisible;
		optionRust.Checked = menuData.menuPart16.ubCallLogAnsweredVisible;
		optionSage.Checked = menuData.menuPart16.ubCallLogMissedVisible;
		// The accessory group flag is also a byte; its GPS, Bluetooth, voice-record and patrol
		// sub-items below are booleans.
		optionAk.Checked = menuData.ucAccessory == 1;
		optionF.Checked = menuData.menuPart8.ubGpsVisible;
		optionG.Checked = menuData.menuPart8.ubGpsSwitchVisible;
		optionH.Checked = menuData.menuPart8.ubGpsLocationVisible;
		optionI.Checked = menuData.menuPart8.ubGpsUploadVisible;
		optionBb.Checked = menuData.menuPart21.ubBluetoothVisible;
		optionBa.Checked = menuData.menuPart21.ubBluetoothModeVisible;
		optionAz.Checked = menuData.menuPart21.ubBluetoothConnectVisible;
		optionBi.Checked = menuData.menuPart10.ubVoiceRecVisible;
		optionBj.Checked = menuData.menuPart10.ubVoiceRecSwitchVisible;
		optionBk.Checked = menuData.menuPart10.ubVoiceRecPlayVisible;
		optionAl.Checked = menuData.menuPart9.ubPatrolVisible;
		optionAm.Checked = menuData.menuPart9.ubPatrolScanVisible;
		optionAn.Checked = menuData.menuPart9.ubPatrolRecordVisible;
		optionAo.Checked = menuData.menuPart9.ubPatrolReportVisible;
		// These three contact flags and the contact-list flag further down are bytes, while their
		// sub-items in menuPart11 to menuPart13 are booleans.
		optionJ.Checked = menuData.ucContactVisible == 1;
		optionK.Checked = menuData.ucContactAddVisible == 1;
		optionL.Checked = menuData.ucFrequentContactVisible == 1;
		optionAi.Checked = menuData.menuPart11.ubGroupContactVisible;
		optionAj.Checked = menuData.menuPart11.ubNewGroupContactVisible;
		optionBh.Checked = menuData.menuPart11.ubNewGroupCallContactVisible;
		optionM.Checked = menuData.ucContactListVisible == 1;
		optionN.Checked = menuData.menuPart12.ubPrivateContactVisible;
		optionO.Checked = menuData.menuPart12.ubGrpCallContactVisible;
		optionP.Checked = menuData.menuPart12.ubAllContactVisible;
		optionQ.Checked = menuData.menuPart12.ubContactViewVisible;
		optionR.Checked = menuData.menuPart12.ubContactEditVisible;
		optionS.Checked = menuData.menuPart12.ubContactDeleteVisible;
		optionT.Checked = menuData.menuPart13.ubManualDialVisible;
		optionU.Checked = menuData.menuPart13.ubPrivateDialVisible;
		optionV.Checked = menuData.menuPart13.ubGroupDialVisible;
		optionW.Checked = menuData.menuPart14.ubControlServiceVisible;
		optionX.Checked = menuData.menuPart14.ubDeviceCheckVisible;
		optionY.Checked = menuData.menuPart14.ubCallAlertVisible;
		optionZ.Checked = menuData.menuPart14.ubRemoteMonitorVisible;
		optionAa.Checked = menuData.menuPart14.ubRemoteKillVisible;
		optionAb.Checked = menuData.menuPart14.ubRemoteActivateVisible;
		optionAp.Checked = menuData.menuPart14.ubBoardModeVisible;
		optionBc.Checked = menuData.menuPart14.ubGPSRemoteSwitch;
		optionBd.Checked = menuData.menuPart14.ubGPSRemoteQuery;
		optionBe.Checked = menuData.menuPart18.ubGPSSend;
		optionAc.Checked = menuData.menuPart15.ubSmsVisible;
		optionAe.Checked = menuData.menuPart15.ubNewSmsVisible;
		optionAd.Checked = menuData.menuPart15.ubPresetSmsVisible;
		optionAf.Checked = menuData.menuPart15.ubInboxSmsVisible;
		optionAg.Checked = menuData.menuPart15.ubOutboxSmsVisible;
		optionAh.Checked = menuData.menuPart15.ubDraftsSmsVisible;
		optionAq.Checked = menuData.menuPart15.ubSysInfVisible;
		optionAr.Checked = menuData.menuPart20.ubPhoneBookVisible;
		optionAu.Checked = menuData.menuPart20.ubAllPhoneContactVisible;
		optionAv.Checked = menuData.menuPart20.ubCheckContactVisible;
		optionAw.Checked = menuData.menuPart20.ubEditContactVisible;
		optionAt.Checked = menuData.menuPart20.ubNewContactVisible;
		optionAx.Checked = menuData.menuPart20.ubDeletContactVisible;
		optionAs.Checked = menuData.menuPart20.ubcallNumVisible;
	}

	/// <summary>
	/// Binds the control to a codeplug and shows its menu settings. It must run before any save or
	/// toggle handler, because those read modelContext.
	/// </summary>
	public void LoadDevice(Codeplug codeplug)
	{
		modelContext = codeplug;
		menu = modelContext.MenuConfig();
		currentModelCode = modelContext.ConnectionState().ModelCode;
		// Only the caption prefix depends on IsPDT; both branches append the same list item name.
		if (codeplug.ConnectionState().IsPDT)
		{
			captionL.Text = StringResolver.GetString(1686919868) + CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919340)];
		}
		else
		{
			captionL.Text = StringResolver.GetString(1686919385) + CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919340)];
		}
		// Every handler returns early while suppressEvents is true. The bulk assignments in
		// RefreshFromModel and LoadMenuVisibility therefore change boxes without cascading into
		// child rows or parent syncs.
		suppressEvents = true;
		RefreshFromModel();
		LoadMenuVisibility(menu);
		suppressEvents = false;
		// Because the cascade was suppressed, the rows under an unchecked parent were not updated.
		// Calling that parent's handler now pushes its off state down. Checked parents are not
		// replayed, so their rows keep the values loaded from the record. enableCheck goes first,
		// ahead of the group boxes beneath it.
		if (!enableCheck.Checked)
		{
			OnSettingToggled(enableCheck, null);
		}
		if (!optionAlpha.Checked)
		{
			OnDeviceSetToggled(optionAlpha, null);
		}
		if (!optionNovember.Checked)
		{
			OnChannelSetToggled(optionNovember, null);
		}
		if (!optionYankee.Checked)
		{
			OnEncryptToggled(optionYankee, null);
		}
		if (!optionCedar.Checked)
		{
			OnDeviceInfoToggled(optionCedar, null);
		}
		if (!optionJade.Checked)
		{
			OnScanToggled(optionJade, null);
		}
		if (!optionMaple.Checked)
		{
			OnRoamToggled(optionMaple, null);
		}
		if (!optionPine.Checked)
		{
			OnCallLogToggled(optionPine, null);
		}
		if (!optionAk.Checked)
		{
			OnAccessoryToggled(optionAk, null);
		}
		if (!optionF.Checked)
		{
			OnGpsToggled(optionF, null);
		}
		// OnBluetoothToggled ignores its sender and reads optionBb itself, so passing optionF here
		// does not change the result.
		if (!optionBb.Checked)
		{
			OnBluetoothToggled(optionF, null);
		}
		if (!optionBi.Checked)
		{
			OnVoiceRecToggled(optionBi, null);
		}
		if (!optionAl.Checked)
		{
			OnPatrolToggled(optionAl, null);
		}
		if (!optionJ.Checked)
		{
			OnContactToggled(optionJ, null);
		}
		if (!optionAi.Checked)
		{
			OnGroupContactToggled(optionAi, null);
		}
		if (!optionM.Checked)
		{
			OnContactListToggled(optionM, null);
		}
		if (!optionT.Checked)
		{
			OnDialToggled(optionT, null);
		}
		if (!optionW.Checked)
		{
			OnControlToggled(optionW, null);
		}
		if (!optionAc.Checked)
		{
			OnSmsToggled(optionAc, null);
		}
		if (!optionAr.Checked)
		{
			OnPhoneBookToggled(optionAr, null);
		}
		// With no stored power-on password (it decodes to an empty string), the power-on password
		// item is forced off and locked. This runs after the replays above, so it overrides
		// whatever they left on that box.
		if (stringTable.DecodeAsciiTrimmed(modelContext.GlobalSettings().ucPowerOnPwd) == string.Empty)
		{
			optionJuliet.Checked = false;
			optionJuliet.Enabled = false;
		}
		else
		{
			optionJuliet.Enabled = true;
		}
		headerLabel.Focus();
		// A non-null Tag asks for the freshly loaded state, including the password adjustment
		// above, to be written back once. Clearing Tag stops later loads from saving again unless
		// a caller sets it again.
		if (base.Tag != null)
		{
			CommitMenuVisibility();
			base.Tag = null;
		}
	}

	/// <summary>
	/// Fetches the current menu record from the codeplug, overwrites every visibility field from
	/// the boxes, and stores the record back with SetMenuConfig. Any field not assigned here keeps
	/// the value that was fetched.
	/// </summary>
	private void SaveMenuVisibility()
	{
		DBT_MENU menu = modelContext.MenuConfig();
		// Explicit decimal-to-byte conversion drops any fraction and throws OverflowException
		// outside 0 to 255. For example, 12.7 is stored as 12, and 300 throws, so the up-down's
		// range must stay within a byte.
		menu.usMenuHoldTime = (byte)valueUpDown.Value;
		// Byte flags are written as 1 or 0, which matches the == 1 test used when loading.
		menu.ucSettingVisible = (byte)(enableCheck.Checked ? 1u : 0u);
		menu.menuPart1.ubDeviceSetVisible = optionAlpha.Checked;
		menu.menuPart1.ubLanguageSetVisible = optionBravo.Checked;
		menu.menuPart2.ubVoiceSetVisible = optionUmber.Checked;
		menu.menuPart1.ubLedVisible = optionCharlie.Checked;
		menu.menuPart1.ubBackLightVisible = optionDelta.Checked;
		menu.menuPart1.ubToneAlertVisible = optionEcho.Checked;
		menu.menuPart1.ubKeypadLockVisible = optionFoxtrot.Checked;
		menu.menuPart1.ubVoxLevelVisible = optionIndigo.Checked;
		menu.menuPart1.ubVibraVisible = optionGolf.Checked;
		menu.menuPart2.ubUpendVisible = optionSpruce.Checked;
		menu.menuPart2.ubCovertVisible = optionHotel.Checked;
		menu.menuPart2.ubWorkAloneVisible = optionIndia.Checked;
		menu.menuPart2.ubPowerOnPwdVisible = optionJuliet.Checked;
		menu.menuPart2.ubPowerOnUiVisible = optionKilo.Checked;
		menu.menuPart2.ubChLockVisible = optionBf.Checked;
		menu.menuPart2.ubPowerPress = optionBl.Checked;
		menu.menuPart3.ubChannelSetVisible = optionNovember.Checked;
		menu.menuPart3.ubChannelNameVisible = optionOscar.Checked;
		menu.menuPart3.ubTOTVisible = optionPapa.Checked;
		menu.menuPart3.ubPowerLevelVisible = optionTeal.Checked;
		menu.menuPart3.ubSendFreVisible = optionQuebec.Checked;
		menu.menuPart3.ubRecvFreVisible = optionRomeo.Checked;
		menu.menuPart3.ubTalkAroundVisible = optionLima.Checked;
		menu.menuPart3.ubSquelchLevelVisible = optionMike.Checked;
		menu.menuPart4.ubScrambleVisible = optionXray.Checked;
		menu.menuPart4.ubSubaudioFreVisible = optionSierra.Checked;
		menu.menuPart4.ubColorCodeVisible = optionTango.Checked;
		menu.menuPart4.ubRepeatSlotVisible = optionUniform.Checked;
		menu.menuPart4.ubTxContactVisible = optionVictor.Checked;
		menu.menuPart4.ubRxGroupListVisible = optionWhiskey.Checked;
		menu.menuPart4.ubRepeaterVisible = optionViolet.Checked;
		menu.menuPart4.ubGroupNetVisible = optionWalnut.Checked;
		menu.ubEncryptVisible = (byte)(optionYankee.Checked ? 1u : 0u);
		menu.menuPart19.ubEncryptSwitchVisible = optionZulu.Checked;
		menu.menuPart19.ubEncryptNewVisible = optionAmber.Checked;
		menu.menuPart19.ubEncryptKeyListVisible = optionBasil.Checked;
		menu.menuPart5.ubDeviceInfoVisible = optionCedar.Checked;
		menu.menuPart5.ubBatteryRemainVisible = optionHaze.Checked;
		menu.menuPart5.ubLocalIdVisible = optionDune.Checked;
		menu.menuPart5.ubLocalNameVisible = optionEbony.Checked;
		menu.menuPart5.ubHwVersionVisible = optionFern.Checked;
		menu.menuPart5.ubCpVersionVisible = optionGlade.Checked;
		menu.menuPart5.ubUiVersionVisible = optionIvory.Checked;
		menu.menuPart5.ubBluetoothInfoVisible = optionAy.Checked;
		menu.menuPart22.ubRssiInfoVisible = optionBg.Checked;
		menu.ucZoneVisible = (byte)(optionE.Checked ? 1u : 0u);
		menu.menuPart6.ubScanVisible = optionJade.Checked;
		menu.menuPart6.ubScanSwitchVisible = optionKelp.Checked;
		menu.menuPart6.ubScanEditVisible = optionLilac.Checked;
		menu.menuPart7.ubRoamVisible = optionMaple.Checked;
		menu.menuPart7.ubSiteLockVisible = optionNutmeg.Checked;
		menu.menuPart7.ubManualSiteRoamVisible = optionOlive.Checked;
		menu.menuPart16.ubCallLogVisible = optionPine.Checked;
		menu.menuPart16.ubCallLogOutgoingVisible = optionQuartz.Checked;
		menu.menuPart16.ubCallLogAnsweredVisible = optionRust.Checked;
		menu.menuPart16.ubCallLogMissedVisible = optionSage.Checked;
		menu.ucAccessory = (byte)(optionAk.Checked ? 1u : 0u);
		menu.menuPart8.ubGpsVisible = optionF.Checked;
		menu.menuPart8.ubGpsSwitchVisible = optionG.Checked;
		menu.menuPart8.ubGpsLocationVisible = optionH.Checked;
		menu.menuPart8.ubGpsUploadVisible = optionI.Checked;
		menu.menuPart21.ubBluetoothVisible = optionBb.Checked;
		menu.menuPart21.ubBluetoothModeVisible = optionBa.Checked;
		menu.menuPart21.ubBluetoothConnectVisible = optionAz.Checked;
		menu.menuPart10.ubVoiceRecVisible = optionBi.Checked;
		menu.menuPart10.ubVoiceRecSwitchVisible = optionBj.Checked;
		menu.menuPart10.ubVoiceRecPlayVisible = optionBk.Checked;
		menu.menuPart9.ubPatrolVisible = optionAl.Checked;
		menu.menuPart9.ubPatrolScanVisible = optionAm.Checked;
		menu.menuPart9.ubPatrolRecordVisible = optionAn.Checked;
		menu.menuPart9.ubPatrolReportVisible = optionAo.Checked;
		menu.ucContactVisible = (byte)(optionJ.Checked ? 1u : 0u);
		menu.ucFrequentContactVisible = (byte)(optionL.Checked ? 1u : 0u);
		menu.menuPart11.ubGroupContactVisible = optionAi.Checked;
		menu.menuPart11.ubNewGroupContactVisible = optionAj.Checked;
		menu.menuPart11.ubNewGroupCallContactVisible = optionBh.Checked;
		menu.ucContactListVisible = (byte)(optionM.Checked ? 1u : 0u);
		menu.menuPart12.ubPrivateContactVisible = optionN.Checked;
		menu.menuPart12.ubGrpCallContactVisible = optionO.Checked;
		menu.menuPart12.ubAllContactVisible = optionP.Checked;
		menu.menuPart12.ubContactViewVisible = optionQ.Checked;
		menu.menuPart12.ubContactEditVisible = optionR.Checked;
		menu.menuPart12.ubContactDeleteVisible = optionS.Checked;
		// This flag is written apart from the other contact flags; each line targets its own
		// field, so the order of assignments has no effect.
		menu.ucContactAddVisible = (byte)(optionK.Checked ? 1u : 0u);
		menu.menuPart13.ubManualDialVisible = optionT.Checked;
		menu.menuPart13.ubPrivateDialVisible = optionU.Checked;
		menu.menuPart13.ubGroupDialVisible = optionV.Checked;
		menu.menuPart14.ubControlServiceVisible = optionW.Checked;
		menu.menuPart14.ubDeviceCheckVisible = optionX.Checked;
		menu.menuPart14.ubCallAlertVisible = optionY.Checked;
		menu.menuPart14.ubRemoteMonitorVisible = optionZ.Checked;
		menu.menuPart14.ubRemoteKillVisible = optionAa.Checked;
		menu.menuPart14.ubRemoteActivateVisible = optionAb.Checked;
		menu.menuPart14.ubBoardModeVisible = optionAp.Checked;
		menu.menuPart14.ubGPSRemoteSwitch = optionBc.Checked;
		menu.menuPart14.ubGPSRemoteQuery = optionBd.Checked;
		menu.menuPart18.ubGPSSend = optionBe.Checked;
		menu.menuPart15.ubSmsVisible = optionAc.Checked;
		menu.menuPart15.ubNewSmsVisible = optionAe.Checked;
		menu.menuPart15.ubPresetSmsVisible = optionAd.Checked;
		menu.menuPart15.ubInboxSmsVisible = optionAf.Checked;
		menu.menuPart15.ubOutboxSmsVisible = optionAg.Checked;
		menu.menuPart15.ubDraftsSmsVisible = optionAh.Checked;
		menu.menuPart15.ubSysInfVisible = optionAq.Checked;
		menu.menuPart20.ubPhoneBookVisible = optionAr.Checked;
		menu.menuPart20.ubAllPhoneContactVisible = optionAu.Checked;
		menu.menuPart20.ubCheckContactVisible = optionAv.Checked;
		menu.menuPart20.ubEditContactVisible = optionAw.Checked;
		menu.menuPart20.ubNewContactVisible = optionAt.Checked;
		menu.menuPart20.ubDeletContactVisible = optionAx.Checked;
		menu.menuPart20.ubcallNumVisible = optionAs.Checked;
		modelContext.SetMenuConfig(menu);
	}

	/// <summary>
	/// Single save entry point, used by OnMenuEdited and by the Tag-driven write at the end of
	/// LoadDevice.
	/// </summary>
	private void CommitMenuVisibility()
	{
		SaveMenuVisibility();
	}

	/// <summary>
	/// Any edit saves the whole record at once, not just the field that changed.
	/// </summary>
	private void OnMenuEdited(object sender, EventArgs e)
	{
		CommitMenuVisibility();
	}

	private void FocusFirstTab(object sender, EventArgs e)
	{
		mainLayout.Select();
	}

	/// <summary>
	/// Handles the top-level setting box. It applies the box's state to rows A, B and D, and to row
	/// C only while C is shown. It then re-applies the password rule, so optionJuliet ends
	/// unchecked and disabled whenever no password is stored, whatever the row update did to it.
	/// </summary>
	private void OnSettingToggled(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = (enableCheck.Checked ? true : false);
			SetPanelSelection(rowPanelA, flag);
			SetPanelSelection(rowPanelB, flag);
			SetPanelSelection(rowPanelD, flag);
			if (rowPanelC.Visible)
			{
				SetPanelSelection(rowPanelC, flag);
			}
			if (stringTable.DecodeAsciiTrimmed(modelContext.GlobalSettings().ucPowerOnPwd) == string.Empty)
			{
				optionJuliet.Checked = false;
				optionJuliet.Enabled = false;
			}
			else
			{
				optionJuliet.Enabled = true;
			}
		}
	}

	/// <summary>
	/// Clears enableCheck once rows A, B and D all lack a checked tagged item. It never sets the
	/// box back on, and it does not consult row C. For example, after the last device-set and
	/// device-info items are cleared with row B already empty, enableCheck turns off.
	/// </summary>
	private void SyncSettingCheck()
	{
		if (!suppressEvents)
		{
			bool flag = HasCheckedTaggedItem(rowPanelA);
			bool flag2 = HasCheckedTaggedItem(rowPanelB);
			bool flag3 = HasCheckedTaggedItem(rowPanelD);
			// The enableCheck.Checked test means an already-cleared box is not selected or written
			// again.
			if (!flag && !flag2 && !flag3 && enableCheck.Checked)
			{
				enableCheck.Select();
				enableCheck.Checked = false;
			}
		}
	}

	/// <summary>
	/// Device-set parent over row A. The password rule runs only when switching on; switching off
	/// leaves optionJuliet as the row update left it. The final SyncSettingCheck clears enableCheck
	/// if this emptied the last setting row.
	/// </summary>
	private void OnDeviceSetToggled(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = (optionAlpha.Checked ? true : false);
			ApplyPanelSelection(rowPanelA, flag);
			if (flag)
			{
				if (stringTable.DecodeAsciiTrimmed(modelContext.GlobalSettings().ucPowerOnPwd) == string.Empty)
				{
					optionJuliet.Checked = false;
					optionJuliet.Enabled = false;
				}
				else
				{
					optionJuliet.Enabled = true;
				}
			}
			SyncSettingCheck();
		}
	}

	/// <summary>
	/// Row A child handler. It sets optionAlpha to whether any untagged item in the row is checked.
	/// The comparison skips the write when nothing would change, and Select moves focus to the
	/// parent box before it flips.
	/// </summary>
	private void SyncDeviceSetCheck(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = HasCheckedUntaggedItem(rowPanelA);
			if (optionAlpha.Checked != flag)
			{
				optionAlpha.Select();
				optionAlpha.Checked = flag;
			}
		}
	}

	/// <summary>
	/// Channel-set parent. It drives row B through ApplyPanelSelection and the encryption row C
	/// through SetPanelSelection, then lets SyncSettingCheck clear enableCheck if all setting rows
	/// are now empty.
	/// </summary>
	private void OnChannelSetToggled(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = (optionNovember.Checked ? true : false);
			ApplyPanelSelection(rowPanelB, flag);
			SetPanelSelection(rowPanelC, flag);
			SyncSettingCheck();
		}
	}

	private void SyncChannelSetCheck(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = HasCheckedUntaggedItem(rowPanelB);
			bool num = HasCheckedTaggedItem(rowPanelC);
			// Equivalent to flag OR num. For example, row B empty and row C holding one checked
			// item gives true, so the channel-set box stays on while either row has something.
			bool flag2 = ((flag == num) ? flag : true);
			if (optionNovember.Checked != flag2)
			{
				optionNovember.Select();
				optionNovember.Checked = flag2;
			}
		}
	}

	/// <summary>
	/// Encryption parent over row C. Afterwards it runs the full channel-set sync, which can turn
	/// optionNovember on or off, unlike the off-only SyncSettingCheck.
	/// </summary>
	private void OnEncryptToggled(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = (optionYankee.Checked ? true : false);
			ApplyPanelSelection(rowPanelC, flag);
			SyncChannelSetCheck(null, null);
		}
	}

	/// <summary>
	/// Row C child handler; it sets optionYankee to whether any untagged item in row C is checked.
	/// </summary>
	private void SyncEncryptCheck(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = HasCheckedUntaggedItem(rowPanelC);
			if (optionYankee.Checked != flag)
			{
				optionYankee.Select();
				optionYankee.Checked = flag;
			}
		}
	}

	/// <summary>
	/// Device-info parent over row D, followed by the setting-level sync.
	/// </summary>
	private void OnDeviceInfoToggled(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = optionCedar.Checked;
			ApplyPanelSelection(rowPanelD, flag);
			SyncSettingCheck();
		}
	}

	/// <summary>
	/// Row D child handler; it sets optionCedar to whether any untagged item in row D is checked.
	/// </summary>
	private void SyncDeviceInfoCheck(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = HasCheckedUntaggedItem(rowPanelD);
			if (optionCedar.Checked != flag)
			{
				optionCedar.Select();
				optionCedar.Checked = flag;
			}
		}
	}

	/// <summary>
	/// Scan parent over row F. It has no grandparent box, so no further sync follows; roam, call
	/// log and SMS work the same way.
	/// </summary>
	private void OnScanToggled(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = (optionJade.Checked ? true : false);
			ApplyPanelSelection(rowPanelF, flag);
		}
	}

	/// <summary>
	/// Sets optionJade to whether any untagged item in row F is checked; roam, call log and SMS
	/// below repeat this for rows G, H and K.
	/// </summary>
	private void SyncScanCheck(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = HasCheckedUntaggedItem(rowPanelF);
			if (optionJade.Checked != flag)
			{
				optionJade.Select();
				optionJade.Checked = flag;
			}
		}
	}

	private void OnRoamToggled(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = (optionMaple.Checked ? true : false);
			ApplyPanelSelection(rowPanelG, flag);
		}
	}

	private void SyncRoamCheck(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = HasCheckedUntaggedItem(rowPanelG);
			if (optionMaple.Checked != flag)
			{
				optionMaple.Select();
				optionMaple.Checked = flag;
			}
		}
	}

	private void OnCallLogToggled(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = (optionPine.Checked ? true : false);
			ApplyPanelSelection(rowPanelH, flag);
		}
	}

	private void SyncCallLogCheck(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = HasCheckedUntaggedItem(rowPanelH);
			if (optionPine.Checked != flag)
			{
				optionPine.Select();
				optionPine.Checked = flag;
			}
		}
	}

	/// <summary>
	/// Accessory parent. It always applies its state to all four rows I, L, S and T, even though
	/// its sync counts rows S and T only when the matching flags are set.
	/// </summary>
	private void OnAccessoryToggled(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = (optionAk.Checked ? true : false);
			SetPanelSelection(rowPanelI, flag);
			SetPanelSelection(rowPanelL, flag);
			SetPanelSelection(rowPanelS, flag);
			SetPanelSelection(rowPanelT, flag);
		}
	}

	/// <summary>
	/// Clears optionAk when every counted accessory row is empty. Like the other grandparent syncs,
	/// it never turns the box back on.
	/// </summary>
	private void SyncAccessoryCheck(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = HasCheckedTaggedItem(rowPanelI);
			bool flag2 = HasCheckedTaggedItem(rowPanelL);
			if (!flag && !flag2)
			{
				bool num = true;
				if (hasOptions)
				{
					num = !HasCheckedTaggedItem(rowPanelS);
				}
				// This check runs after the Bluetooth one and combines with its result. When both
				// options are present, both rows must be empty.
				if (hasOptionalFeature)
				{
					num = num && !HasCheckedTaggedItem(rowPanelT);
				}
				if (num && optionAk.Checked)
				{
					optionAk.Select();
					optionAk.Checked = false;
				}
			}
		}
	}

	/// <summary>
	/// GPS parent over row I, then the accessory sync so optionAk clears if this was the last
	/// non-empty counted row.
	/// </summary>
	private void OnGpsToggled(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = (optionF.Checked ? true : false);
			ApplyPanelSelection(rowPanelI, flag);
			SyncAccessoryCheck(optionF, null);
		}
	}

	private void SyncGpsCheck(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = HasCheckedUntaggedItem(rowPanelI);
			if (optionF.Checked != flag)
			{
				optionF.Select();
				optionF.Checked = flag;
			}
		}
	}

	/// <summary>
	/// Patrol parent over row L, then the accessory sync.
	/// </summary>
	private void OnPatrolToggled(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = (optionAl.Checked ? true : false);
			ApplyPanelSelection(rowPanelL, flag);
			SyncAccessoryCheck(optionAl, null);
		}
	}

	private void SyncPatrolCheck(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = HasCheckedUntaggedItem(rowPanelL);
			if (optionAl.Checked != flag)
			{
				optionAl.Select();
				optionAl.Checked = flag;
			}
		}
	}

	/// <summary>
	/// Bluetooth parent over row S; its effect on optionAk depends on hasOptions inside
	/// SyncAccessoryCheck.
	/// </summary>
	private void OnBluetoothToggled(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = (optionBb.Checked ? true : false);
			ApplyPanelSelection(rowPanelS, flag);
			SyncAccessoryCheck(optionBb, null);
		}
	}

	private void SyncBluetoothCheck(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = HasCheckedUntaggedItem(rowPanelS);
			if (optionBb.Checked != flag)
			{
				optionBb.Select();
				optionBb.Checked = flag;
			}
		}
	}

	/// <summary>
	/// Voice-record parent over row T; its effect on optionAk depends on hasOptionalFeature inside
	/// SyncAccessoryCheck.
	/// </summary>
	private void OnVoiceRecToggled(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = (optionBi.Checked ? true : false);
			ApplyPanelSelection(rowPanelT, flag);
			SyncAccessoryCheck(optionBi, null);
		}
	}

	private void SyncVoiceRecCheck(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = HasCheckedUntaggedItem(rowPanelT);
			if (optionBi.Checked != flag)
			{
				optionBi.Select();
				optionBi.Checked = flag;
			}
		}
	}

	/// <summary>
	/// Contact parent. It applies its state to rows J, N, P, O and Q with SetPanelSelection, which
	/// covers both its own items and the four sub-group rows.
	/// </summary>
	private void OnContactToggled(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = (optionJ.Checked ? true : false);
			SetPanelSelection(rowPanelJ, flag);
			SetPanelSelection(rowPanelN, flag);
			SetPanelSelection(rowPanelP, flag);
			SetPanelSelection(rowPanelO, flag);
			SetPanelSelection(rowPanelQ, flag);
		}
	}

	/// <summary>
	/// Clears optionJ when all five rows are empty. Row J is tested for untagged items and the four
	/// sub-group rows for tagged ones. The sync only ever turns the box off.
	/// </summary>
	private void SyncContactCheck(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = HasCheckedUntaggedItem(rowPanelJ);
			bool flag2 = HasCheckedTaggedItem(rowPanelN);
			bool flag3 = HasCheckedTaggedItem(rowPanelP);
			bool flag4 = HasCheckedTaggedItem(rowPanelO);
			bool flag5 = HasCheckedTaggedItem(rowPanelQ);
			if (!flag && !flag2 && !flag3 && !flag4 && !flag5 && optionJ.Checked)
			{
				optionJ.Select();
				optionJ.Checked = false;
			}
		}
	}

	/// <summary>
	/// Group-contact parent over row N, then the contact-level sync.
	/// </summary>
	private void OnGroupContactToggled(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = (optionAi.Checked ? true : false);
			ApplyPanelSelection(rowPanelN, flag);
			SyncContactCheck(optionAi, null);
		}
	}

	/// <summary>
	/// Sets optionAi to whether any untagged item in row N is checked; the contact-list, dial and
	/// control syncs below do the same for rows P, O and Q.
	/// </summary>
	private void SyncGroupContactCheck(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = HasCheckedUntaggedItem(rowPanelN);
			if (optionAi.Checked != flag)
			{
				optionAi.Select();
				optionAi.Checked = flag;
			}
		}
	}

	/// <summary>
	/// Contact-list parent over row P, then the contact-level sync.
	/// </summary>
	private void OnContactListToggled(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = (optionM.Checked ? true : false);
			ApplyPanelSelection(rowPanelP, flag);
			SyncContactCheck(optionM, null);
		}
	}

	private void SyncContactListCheck(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = HasCheckedUntaggedItem(rowPanelP);
			if (optionM.Checked != flag)
			{
				optionM.Select();
				optionM.Checked = flag;
			}
		}
	}

	/// <summary>
	/// Dial parent over row O, then the contact-level sync.
	/// </summary>
	private void OnDialToggled(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = (optionT.Checked ? true : false);
			ApplyPanelSelection(rowPanelO, flag);
			SyncContactCheck(optionT, null);
		}
	}

	private void SyncDialCheck(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = HasCheckedUntaggedItem(rowPanelO);
			if (optionT.Checked != flag)
			{
				optionT.Select();
				optionT.Checked = flag;
			}
		}
	}

	/// <summary>
	/// Control parent over row Q, then the contact-level sync.
	/// </summary>
	private void OnControlToggled(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = (optionW.Checked ? true : false);
			ApplyPanelSelection(rowPanelQ, flag);
			SyncContactCheck(optionW, null);
		}
	}

	private void SyncControlCheck(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = HasCheckedUntaggedItem(rowPanelQ);
			if (optionW.Checked != flag)
			{
				optionW.Select();
				optionW.Checked = flag;
			}
		}
	}

	/// <summary>
	/// SMS parent over row K; it has no grandparent box.
	/// </summary>
	private void OnSmsToggled(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = (optionAc.Checked ? true : false);
			ApplyPanelSelection(rowPanelK, flag);
		}
	}

	private void SyncSmsCheck(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = HasCheckedUntaggedItem(rowPanelK);
			if (optionAc.Checked != flag)
			{
				optionAc.Select();
				optionAc.Checked = flag;
			}
		}
	}

	/// <summary>
	/// Phone-book parent. It drives its own row M with ApplyPanelSelection and the phone-contact
	/// row R with SetPanelSelection.
	/// </summary>
	private void OnPhoneBookToggled(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = (optionAr.Checked ? true : false);
			ApplyPanelSelection(rowPanelM, flag);
			SetPanelSelection(rowPanelR, flag);
		}
	}

	private void SyncPhoneBookCheck(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = HasCheckedUntaggedItem(rowPanelM);
			bool num = HasCheckedTaggedItem(rowPanelR);
			// Same OR rule as the channel-set sync. Row M empty with one checked item in row R
			// still yields true.
			bool flag2 = ((flag == num) ? flag : true);
			if (optionAr.Checked != flag2)
			{
				optionAr.Select();
				optionAr.Checked = flag2;
			}
		}
	}

	/// <summary>
	/// Phone-contact parent over row R. It then recomputes optionAr, which may switch that box on
	/// or off.
	/// </summary>
	private void OnPhoneContactToggled(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = (optionAu.Checked ? true : false);
			ApplyPanelSelection(rowPanelR, flag);
			SyncPhoneBookCheck(optionAr, null);
		}
	}

	/// <summary>
	/// Sets optionAu to whether any untagged item in row R is checked.
	/// </summary>
	private void SyncPhoneContactCheck(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			bool flag = HasCheckedUntaggedItem(rowPanelR);
			if (optionAu.Checked != flag)
			{
				optionAu.Select();
				optionAu.Checked = flag;
			}
		}
	}

	/// <summary>
	/// Key filter for a numeric box. It always rejects the minus sign, and once the text reaches 10
	/// characters it rejects every other key except backspace. For example, with "1234567890"
	/// shown, typing 7 is swallowed, but backspace still passes so the text can shrink.
	/// </summary>
	private void FilterNumericKey(object sender, KeyPressEventArgs e)
	{
		if ((((Control)(sender as ExNumericUpDown)).Text.Length >= 10 || e.KeyChar == '-') && e.KeyChar != '\b')
		{
			e.Handled = true;
		}
		else
		{
			e.Handled = false;
		}
	}

	/// <summary>
	/// Each click opens a new modeless window showing pendingText; earlier windows stay open.
	/// </summary>
	private void OnOpenDetailClicked(object sender, EventArgs e)
	{
		MessageForm messageForm = new MessageForm(pendingText);
		messageForm.Show();
	}

	/// <summary>
	/// Standard designer disposal: it releases the components container on explicit disposal before
	/// deferring to the base class.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
