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

	public byte[] Serialize(DBT_PRODUCT_INFO P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(DBT_CLUSTER_INFO P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(PS_DBT_GS P_0)
	{
		ListItemBuilder listItemBuilder = new ListItemBuilder();
		DateTime time = listItemBuilder.ComputeUtcTime((int)P_0.ucClockDiffenrence, (int)P_0.ucMinuteDiffenrence, (int)P_0.ucGMTStandard);
		return P_0.ToBytes(time);
	}

	public byte[] Serialize(PS_DBT_UI P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(PS_DBT_WORKALONE P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(PS_DBT_UPEND P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(PS_DBT_GPIO P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(PS_DBT_GPS P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(PS_DBT_BLUETOOTH P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(GsSettingsData P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(NS_DBT_VOICE P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(NS_DBT_BUTTON P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(NS_DBT_ONECALL P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(NS_DBT_MENU P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(NS_DBT_DALARM P_0)
	{
		P_0.ucnName = this.helpers.EncodeUnicodeField(P_0.strAlarmName, 34);
		return P_0.ToBytes();
	}

	public byte[] Serialize(NS_DBT_AALARM P_0)
	{
		P_0.ucnName = this.helpers.EncodeUnicodeField(P_0.strAlarmName, 34);
		return P_0.ToBytes();
	}

	public byte[] Serialize(NS_DBT_SCANSETTING P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(NS_DBT_SCAN_LIST P_0)
	{
		P_0.ucnName = this.helpers.EncodeUnicodeField(P_0.strScanName, 34);
		return P_0.ToBytes();
	}

	public byte[] Serialize(NS_DBT_DMRSETTING P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(NS_DBT_ENCRYPTSET P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(NS_DBT_DCONTACT P_0)
	{
		P_0.ucnName = this.helpers.EncodeUnicodeField(P_0.strDContactName, 34);
		return P_0.ToBytes();
	}

	public byte[] Serialize(NS_DBT_RXGROUP P_0)
	{
		P_0.ucnName = this.helpers.EncodeUnicodeField(P_0.strRXName, 34);
		return P_0.ToBytes();
	}

	public byte[] Serialize(NS_DBT_SMS P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(NS_DBT_ZONE P_0)
	{
		ZoneChannelManager zoneChannelManager = new ZoneChannelManager();
		ushort[] collection = zoneChannelManager.ToChannelArray(P_0.LstChannel);
		// The zone array receives exactly 64 entries, so the list produced from LstChannel must
		// have at least 64.
		Array.Copy(collection, 0, P_0.usnChArray, 0, 64);
		P_0.ucChNum = (byte)P_0.LstChannel.Count;
		P_0.ucnName = this.helpers.EncodeUnicodeField(P_0.strZoneName, 34);
		return P_0.ToBytes();
	}

	private byte[] Serialize(NS_DBT_CHANNEL_DIGITAL P_0)
	{
		return P_0.ToBytes();
	}

	private byte[] Serialize(NS_DBT_CHANNEL_ANALOG P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(NS_DBT_CHANNEL P_0)
	{
		P_0.ucnChName = this.helpers.EncodeUnicodeField(P_0.strName, 34);
		return P_0.ToBytes();
	}

	public byte[] Serialize(CS_DBT_VOICE P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(CS_DBT_BUTTON P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(CS_DBT_ONECALL P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(CS_DBT_MENU P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(CS_DBT_ALARM P_0, CS_DBT_GS P_1, bool P_2)
	{
		ContactManager2 contactManager = new ContactManager2();
		// An alarm id with six digits always uses call type 2; other ids are typed from their
		// digits and the call mode.
		if (P_0.ucAlarmId.ToString().Length == 6)
		{
			P_0.ulCallId = contactManager.JoinCallId(2, (int)P_0.ucAlarmId, P_2);
		}
		else
		{
			int val = contactManager.ClassifyDigitalNumber(P_0.ucAlarmId.ToString(), (DeviceProgrammingIds.CallMode)P_1.ucCallMode);
			P_0.ulCallId = contactManager.JoinCallId(val, (int)P_0.ucAlarmId, P_2);
		}
		return P_0.ToBytes();
	}

	public byte[] Serialize(CS_DBT_NET P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(CS_DBT_SCAN P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(CS_DBT_FIXED_CH_LIST P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(CS_DBT_FLEX_CH_LIST P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(CS_DBT_GS P_0, DeviceSettings P_1)
	{
		ContactManager2 contactManager = new ContactManager2();
		P_0.ulCallId = contactManager.JoinCallId(7, (int)P_0.ucDispatchingStationID, P_1.Transport().ContactAdv);
		return P_0.ToBytes();
	}

	public byte[] Serialize(CS_DBT_DMRCONTACT_LIST P_0)
	{
		P_0.ucnName = this.helpers.EncodeUnicodeField(P_0.strDMRName, 34);
		this.helpers.TryParseHexId(P_0.strPhoneId, out P_0.ucnPhoneID);
		return P_0.ToBytes();
	}

	public byte[] Serialize(CS_DBT_DMR_ENCRYPT_KEY P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(CS_DBT_GROUP P_0)
	{
		P_0.ucnName = this.helpers.EncodeUnicodeField(P_0.strGroupName, 34);
		// The member count is recomputed from the 16 contact slots, counting every slot other than
		// 65535.
		P_0.ucMember = 0;
		for (int i = 0; i < 16; i++)
		{
			if (P_0.usnContactArray[i] != 65535)
			{
				P_0.ucMember += 1;
			}
		}
		return P_0.ToBytes();
	}

	public byte[] Serialize(CS_DBT_GROUP_LIST P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(CS_DBT_SMS P_0)
	{
		return P_0.ToBytes();
	}

	public byte[] Serialize(CS_DBT_STATUS P_0)
	{
		P_0.ucnConten = this.helpers.EncodeUnicodeField(P_0.strContent, 52);
		return P_0.ToBytes();
	}

	/// <summary>
	/// Layout: table id, operation type, then three 16-bit fields in the machine's byte order, and
	/// finally the data, giving an 8-byte header. Example: 10 data bytes produce an 18-byte array.
	/// </summary>
	public byte[] Serialize(CCP_RSP_DB_OPER P_0)
	{
		byte[] array = new byte[P_0.ucnData.Length + 8];
		int num = 0;
		array[num] = P_0.ucTableId;
		num++;
		array[num] = P_0.ucOptType;
		num++;
		byte[] bytes = BitConverter.GetBytes(P_0.usRspPara);
		bytes.CopyTo(array, num);
		num += 2;
		bytes = BitConverter.GetBytes(P_0.usItemSize);
		bytes.CopyTo(array, num);
		num += 2;
		bytes = BitConverter.GetBytes(P_0.usCurItemStartIndex);
		bytes.CopyTo(array, num);
		num += 2;
		P_0.ucnData.CopyTo(array, num);
		return array;
	}
}
