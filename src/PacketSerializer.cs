/*
 * Turns device and codeplug records into byte arrays, mostly by calling each record's ToBytes.
 * Some overloads first fill derived fields: fixed-width Unicode name buffers from their strings,
 * zone channel arrays and counts, group member counts, and call ids built by ContactManager2. The
 * database-operation response is laid out by hand. One CodeplugHelpers instance serves all name
 * encoding.
 */
using Protocol_Model;
using System;
using TD930DT_Model;

public sealed class PacketSerializer
{
	private readonly CodeplugHelpers helpers;

	public PacketSerializer()
	{
		this.helpers = new CodeplugHelpers();
	}

	public byte[] Serialize(DBT_PRODUCT_INFO record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(DBT_CLUSTER_INFO record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(PS_DBT_GS record)
	{
		ListItemBuilder listItemBuilder = new ListItemBuilder();
		// The offset fields are turned into a DateTime by ListItemBuilder and passed to ToBytes,
		// so this record's bytes depend on that computed time as well as on its own fields.
		DateTime time = listItemBuilder.ComputeUtcTime((int)record.ucClockDiffenrence, (int)record.ucMinuteDiffenrence, (int)record.ucGMTStandard);
		return record.ToBytes(time);
	}

	public byte[] Serialize(PS_DBT_UI record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(PS_DBT_WORKALONE record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(PS_DBT_UPEND record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(PS_DBT_GPIO record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(PS_DBT_GPS record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(PS_DBT_BLUETOOTH record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(GsSettingsData record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(NS_DBT_VOICE record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(NS_DBT_BUTTON record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(NS_DBT_ONECALL record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(NS_DBT_MENU record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(NS_DBT_DALARM record)
	{
		// The string name is encoded into the fixed name field with width 34 before ToBytes, so
		// the bytes reflect strAlarmName rather than any earlier ucnName content.
		record.ucnName = this.helpers.EncodeUnicodeField(record.strAlarmName, 34);
		return record.ToBytes();
	}

	public byte[] Serialize(NS_DBT_AALARM record)
	{
		record.ucnName = this.helpers.EncodeUnicodeField(record.strAlarmName, 34);
		return record.ToBytes();
	}

	public byte[] Serialize(NS_DBT_SCANSETTING record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(NS_DBT_SCAN_LIST record)
	{
		record.ucnName = this.helpers.EncodeUnicodeField(record.strScanName, 34);
		return record.ToBytes();
	}

	public byte[] Serialize(NS_DBT_DMRSETTING record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(NS_DBT_ENCRYPTSET record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(NS_DBT_DCONTACT record)
	{
		record.ucnName = this.helpers.EncodeUnicodeField(record.strDContactName, 34);
		return record.ToBytes();
	}

	public byte[] Serialize(NS_DBT_RXGROUP record)
	{
		record.ucnName = this.helpers.EncodeUnicodeField(record.strRXName, 34);
		return record.ToBytes();
	}

	public byte[] Serialize(NS_DBT_SMS record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(NS_DBT_ZONE record)
	{
		ZoneChannelManager zoneChannelManager = new ZoneChannelManager();
		ushort[] collection = zoneChannelManager.ToChannelArray(record.LstChannel);
		// Array.Copy needs at least 64 entries in both the converted array and usnChArray, or it
		// throws an ArgumentException.
		Array.Copy(collection, 0, record.usnChArray, 0, 64);
		// The member count comes from LstChannel and is stored as a byte.
		record.ucChNum = (byte)record.LstChannel.Count;
		record.ucnName = this.helpers.EncodeUnicodeField(record.strZoneName, 34);
		return record.ToBytes();
	}

	private byte[] Serialize(NS_DBT_CHANNEL_DIGITAL record)
	{
		return record.ToBytes();
	}

	private byte[] Serialize(NS_DBT_CHANNEL_ANALOG record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(NS_DBT_CHANNEL record)
	{
		record.ucnChName = this.helpers.EncodeUnicodeField(record.strName, 34);
		return record.ToBytes();
	}

	public byte[] Serialize(CS_DBT_VOICE record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(CS_DBT_BUTTON record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(CS_DBT_ONECALL record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(CS_DBT_MENU record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(CS_DBT_ALARM record, CS_DBT_GS generalSettings, bool contactAdv)
	{
		ContactManager2 contactManager = new ContactManager2();
		// A six-digit alarm id always uses type 2. Otherwise ClassifyDigitalNumber picks the type
		// from the digits and the call mode in the general settings. For example, 123456 becomes
		// JoinCallId(2, 123456, contactAdv).
		if (record.ucAlarmId.ToString().Length == 6)
		{
			record.ulCallId = contactManager.JoinCallId(2, (int)record.ucAlarmId, contactAdv);
		}
		else
		{
			int val = contactManager.ClassifyDigitalNumber(record.ucAlarmId.ToString(), (DeviceProgrammingIds.CallMode)generalSettings.ucCallMode);
			record.ulCallId = contactManager.JoinCallId(val, (int)record.ucAlarmId, contactAdv);
		}
		return record.ToBytes();
	}

	public byte[] Serialize(CS_DBT_NET record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(CS_DBT_SCAN record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(CS_DBT_FIXED_CH_LIST record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(CS_DBT_FLEX_CH_LIST record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(CS_DBT_GS record, DeviceSettings settings)
	{
		ContactManager2 contactManager = new ContactManager2();
		// The dispatch station id is joined with the fixed type 7 and the transport's ContactAdv
		// flag.
		record.ulCallId = contactManager.JoinCallId(7, (int)record.ucDispatchingStationID, settings.Transport().ContactAdv);
		return record.ToBytes();
	}

	public byte[] Serialize(CS_DBT_DMRCONTACT_LIST record)
	{
		record.ucnName = this.helpers.EncodeUnicodeField(record.strDMRName, 34);
		// The parse result is not checked, so the record is encoded with whatever the helper
		// leaves in ucnPhoneID.
		this.helpers.TryParseHexId(record.strPhoneId, out record.ucnPhoneID);
		return record.ToBytes();
	}

	public byte[] Serialize(CS_DBT_DMR_ENCRYPT_KEY record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(CS_DBT_GROUP record)
	{
		record.ucnName = this.helpers.EncodeUnicodeField(record.strGroupName, 34);
		// The member count is recomputed from the first 16 contact slots, where 65535 marks an
		// empty slot; [7, 65535, 12, 65535, ...] gives 2.
		record.ucMember = 0;
		for (int i = 0; i < 16; i++)
		{
			if (record.usnContactArray[i] != 65535)
			{
				record.ucMember += 1;
			}
		}
		return record.ToBytes();
	}

	public byte[] Serialize(CS_DBT_GROUP_LIST record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(CS_DBT_SMS record)
	{
		return record.ToBytes();
	}

	public byte[] Serialize(CS_DBT_STATUS record)
	{
		// Status text uses a 52-wide field, unlike the 34 used for names.
		record.ucnConten = this.helpers.EncodeUnicodeField(record.strContent, 52);
		return record.ToBytes();
	}

	public byte[] Serialize(CCP_RSP_DB_OPER record)
	{
		// The layout is table id at 0, operation type at 1, then three ushorts at 2, 4 and 6 in
		// BitConverter's machine byte order, then the data at 8. With 10 data bytes the array is
		// 18 bytes long.
		byte[] array = new byte[record.ucnData.Length + 8];
		int num = 0;
		array[num] = record.ucTableId;
		num++;
		array[num] = record.ucOptType;
		num++;
		byte[] bytes = BitConverter.GetBytes(record.usRspPara);
		bytes.CopyTo(array, num);
		num += 2;
		bytes = BitConverter.GetBytes(record.usItemSize);
		bytes.CopyTo(array, num);
		num += 2;
		bytes = BitConverter.GetBytes(record.usCurItemStartIndex);
		bytes.CopyTo(array, num);
		num += 2;
		record.ucnData.CopyTo(array, num);
		return array;
	}
}
