using System.Collections.Generic;

using BFDX_Common;
using TD930_Model;

/// <summary>
/// MainForm2's editor for one mixed channel: the analog channel's fields, the default transmit
/// type and the digital part as the models of that editor keep it (ucRxGroupListId and
/// digitalPart1..3).
/// </summary>
public sealed class ContactEditorPanel : AnalogChannelPanel
{
	public ContactEditorPanel() : base(true)
	{
		AddCombo(1686934532, () => Items(0, 1686935305, 1686935324), c => c.ucDefTxChType, (c, v) =>
		{
			c.ucDefTxChType = (byte)v;
			this.alarmRow.Load();
			this.alarmRow.Store();
		});
		AddCombo(1686934590, () => Items(0, 1686933405, 1686933392, 1686935319), c => c.ueChAcess, (c, v) => c.ueChAcess = (byte)v);
		AddNumber(1686932613, 255, 1, c => c.ucTotRekeyDelayTime, (c, v) => c.ucTotRekeyDelayTime = (byte)v);
		AddCheck(1686934647, c => c.channelPart1.ubEmergencyAlarmInd, (c, v) => c.channelPart1.ubEmergencyAlarmInd = v);
		AddCheck(1686934602, c => c.channelPart1.ubEmergencyAlarmAck, (c, v) => c.channelPart1.ubEmergencyAlarmAck = v);
		AddCheck(1686934621, c => c.channelPart1.ubEmergencyCallInd, (c, v) => c.channelPart1.ubEmergencyCallInd = v);
		AddCombo(1686934571, () => this.configurator.GetContactItems(this.codeplug), c => c.tDigital.usDefContactId, (c, v) => c.tDigital.usDefContactId = (ushort)v);
		AddNumber(1686934920, 15, 1, c => c.tDigital.ucCcId, (c, v) => c.tDigital.ucCcId = (byte)v);
		AddCombo(1686934996, () => Items(0, 1686934695, 1686934714, 1686934656), c => c.tDigital.ucSelectSlot, (c, v) => c.tDigital.ucSelectSlot = (byte)v);
		AddCombo(1686934959, () => Items(0, 1686933268, 1686934695, 1686934714), c => c.tDigital.ucDefaultSlot, (c, v) => c.tDigital.ucDefaultSlot = (byte)v);
		AddCombo(1686934577, () => this.configurator.GetModeListItems(4, true), c => c.tDigital.ucCallTransAccess, (c, v) => c.tDigital.ucCallTransAccess = (byte)v);
		AddCombo(1686934608, () => this.configurator.GetRxGroupItems(this.codeplug), c => c.tDigital.ucRxGroupListId, (c, v) => c.tDigital.ucRxGroupListId = (byte)v);
		AddCombo(1686934977, () => Items(0, 1686935530, 1686935549), c => c.tDigital.digitalPart1.ueWorkMode ? 1 : 0, (c, v) => c.tDigital.digitalPart1.ueWorkMode = v == 1);
		AddCombo(1686934652, () => Items(0, 1686935536, 1686935499), c => c.tDigital.ueChCompatibleMode, (c, v) => c.tDigital.ueChCompatibleMode = (byte)v);
		AddCheck(1686940779, c => c.tDigital.digitalPart1.ucIpSiteConnect, (c, v) => c.tDigital.digitalPart1.ucIpSiteConnect = v);
		AddCheck(1686941072, c => c.tDigital.digitalPart1.ucAutoRoam, (c, v) => c.tDigital.digitalPart1.ucAutoRoam = v);
		AddCheck(1686934915, c => c.tDigital.digitalPart1.ucPriorIntEncode, (c, v) => c.tDigital.digitalPart1.ucPriorIntEncode = v);
		AddCheck(1686934934, c => c.tDigital.digitalPart1.ucPriorIntDecode, (c, v) => c.tDigital.digitalPart1.ucPriorIntDecode = v);
		AddCheck(1686934633, c => c.tDigital.digitalPart1.ucReliablePriorInt, (c, v) => c.tDigital.digitalPart1.ucReliablePriorInt = v);
		AddCheck(1686934946, c => c.tDigital.digitalPart1.ucPrivateCallConfirm, (c, v) => c.tDigital.digitalPart1.ucPrivateCallConfirm = v);
		AddCheck(1686934745, c => c.tDigital.digitalPart2.ubTdmaModeEnable, (c, v) => c.tDigital.digitalPart2.ubTdmaModeEnable = v);
		AddCheck(1686934965, c => c.tDigital.digitalPart2.ucDataConfirm, (c, v) => c.tDigital.digitalPart2.ucDataConfirm = v);
		AddCombo(1686934700, () => Items(0, 1686934683, 1686935406, 1686935393), c => c.tDigital.digitalPart2.ueChslotCalibrator, (c, v) => c.tDigital.digitalPart2.ueChslotCalibrator = (byte)v);
		AddCheck(1686940798, c => c.tDigital.digitalPart2.ubSingleFreqReapter, (c, v) => c.tDigital.digitalPart2.ubSingleFreqReapter = v);
		AddCheck(1686940785, c => c.tDigital.digitalPart2.ubGroupNetVisible, (c, v) => c.tDigital.digitalPart2.ubGroupNetVisible = v);
		AddCheck(1686940740, c => c.tDigital.digitalPart2.ubVoiceFrameCheck, (c, v) => c.tDigital.digitalPart2.ubVoiceFrameCheck = v);
		AddCheck(1686940709, c => c.tDigital.digitalPart2.ubDispPos, (c, v) => c.tDigital.digitalPart2.ubDispPos = v);
		AddCheck(1686934546, c => c.tDigital.digitalPart3.ubEncrypt, (c, v) => c.tDigital.digitalPart3.ubEncrypt = v);
		Row keys = null;
		// The key list follows the encryption type, so a new type lists its keys and stores the
		// first of them unless the stored key is among them.
		AddCombo(1686934757, EncryptTypes, c => c.tDigital.digitalPart3.ueEncryptType, (c, v) =>
		{
			c.tDigital.digitalPart3.ueEncryptType = (byte)v;
			keys.Load();
			keys.Store();
		});
		keys = AddCombo(1686934776, EncryptKeys, c => c.tDigital.ucEncryptKeyId, (c, v) => c.tDigital.ucEncryptKeyId = (byte)v);
		AddCheck(1686934771, c => c.tDigital.digitalPart3.ubDecryptMultiKey, (c, v) => c.tDigital.digitalPart3.ubDecryptMultiKey = v);
		AddCheck(1686934726, c => c.tDigital.digitalPart3.ubEncryptRandomKey, (c, v) => c.tDigital.digitalPart3.ubEncryptRandomKey = v);
		AddNumber(1686940728, 32, 1, c => c.tDigital.ueMaxHop, (c, v) => c.tDigital.ueMaxHop = (byte)v);
	}

	/// <summary>
	/// Version 0 connections have five types of their own; the others have two and the ARC4 and
	/// AES types.
	/// </summary>
	private IList<ListItem> EncryptTypes()
	{
		if (this.codeplug.ConnectionState().Version == 0)
		{
			return Items(0, 1686935412, 1686935375, 1686935362, 1686935381, 1686935336);
		}
		IList<ListItem> items = Items(0, 1686935412, 1686935375);
		items.Add(new ListItem(DBV_ENCRYPT_TYPE.dbvDmrBasicEncryptTypeArc4.ToString(), Caption(1686935331)));
		items.Add(new ListItem(DBV_ENCRYPT_TYPE.dbvDmrBasicEncryptTypeAes.ToString(), Caption(1686935350)));
		return items;
	}

	private IList<ListItem> EncryptKeys()
	{
		byte type = this.channel.tDigital.digitalPart3.ueEncryptType;
		if (type == DBV_ENCRYPT_TYPE.dbvDmrBasicEncryptTypeArc4)
		{
			return this.configurator.GetArc4KeyItems(this.codeplug);
		}
		if (type == DBV_ENCRYPT_TYPE.dbvDmrBasicEncryptTypeAes)
		{
			return this.configurator.GetAesKeyItems(this.codeplug);
		}
		return this.configurator.GetDmrKeyItems(this.codeplug);
	}
}
