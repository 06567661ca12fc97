/*
 * Creates new codeplug records filled with starting values, from the protocol and model
 * assemblies. Many records come straight from a constructor. Others first ask a helper class for a
 * free ID and a unique name, computed from the existing Codeplug. Names are encoded through the
 * shared CodeplugBuilder, as Unicode into 34-byte fields or as ASCII into fixed-length fields.
 * Frequencies are taken from the connection state or from product info, which is scaled by
 * 1,000,000.
 */
using System.Collections.Generic;
using Protocol_Model;
using TD930_Model;
using TD930DT_Model;

public sealed class RadioModelFactory
{
	private CodeplugBuilder builder = new CodeplugBuilder();

	public DBT_PRODUCT_INFO CreateProductInfo(Codeplug e)
	{
		byte[] array;
		// Both branches encode the model code into 8 bytes; compact models then overwrite the last
		// byte with the optional function code.
		if (e.ConnectionState().IsCompact())
		{
			array = builder.EncodeAsciiText(e.ConnectionState().ModelCode, 8);
			array[7] = (byte)e.ConnectionState().OptionalFunction.ToCode();
		}
		else
		{
			array = builder.EncodeAsciiText(e.ConnectionState().ModelCode, 8);
		}
		// The range bounds are narrowed to ushort, so values above 65535 wrap.
		ushort frequencyMin = (ushort)e.ConnectionState().Frequency.Minimum;
		ushort frequencyMax = (ushort)e.ConnectionState().Frequency.Maximum;
		return new DBT_PRODUCT_INFO(array, frequencyMin, frequencyMax)
		{
			DeviceCode = e.ConnectionState().ModelCode
		};
	}

	public DBT_IDENTITY_INFO CreateIdentityInfo()
	{
		return new DBT_IDENTITY_INFO();
	}

	public DBT_GS CreateGsInfo(string name)
	{
		byte[] encodedName = builder.EncodeUnicodeText(name, 34);
		// The language byte is 0 when the setting equals the resolved string, and 1 otherwise.
		int language = (DP3800.Properties.Settings.Default.Language == StringResolver.GetString(1686958209)) ? 0 : 1;
		return new DBT_GS(encodedName, (byte)language);
	}

	public DBT_UI_PROMPT CreateUiPrompt()
	{
		return new DBT_UI_PROMPT();
	}

	public DBT_BUTTON CreateButton()
	{
		return new DBT_BUTTON();
	}

	public DBT_MENU CreateMenu()
	{
		return new DBT_MENU();
	}

	public DBT_GPS CreateGps()
	{
		return new DBT_GPS();
	}

	public DBT_PATROL_UPDATE CreatePatrolUpdate()
	{
		return new DBT_PATROL_UPDATE();
	}

	public DBT_VIRTUAL_CLUSTER CreateVirtualCluster()
	{
		return new DBT_VIRTUAL_CLUSTER();
	}

	public DBT_VOICE_RECORDING CreateVoiceRecording()
	{
		return new DBT_VOICE_RECORDING();
	}

	public DBT_GPIO CreateGpio()
	{
		return new DBT_GPIO();
	}

	public DBT_TELEMETRY CreateTelemetry()
	{
		string[] array = new string[9] { StringResolver.GetString(1686899323), StringResolver.GetString(1686899273), StringResolver.GetString(1686899295), StringResolver.GetString(1686899245), StringResolver.GetString(1686899257), StringResolver.GetString(1686899205), StringResolver.GetString(1686899217), StringResolver.GetString(1686899453), StringResolver.GetString(1686899401) };
		DBT_TELEMETRY dBT_TELEMETRY = new DBT_TELEMETRY();
		// One description is written for each of the first nine telemetry entries, so Telemetrys
		// must hold at least nine.
		for (int i = 0; i < 9; i++)
		{
			dBT_TELEMETRY.Telemetrys[i].strDescription = builder.EncodeUnicodeText(array[i], 34);
		}
		return dBT_TELEMETRY;
	}

	public DBT_UPEND CreateUpend()
	{
		return new DBT_UPEND();
	}

	public PS_DBT_BLUETOOTH CreateBluetooth()
	{
		return new PS_DBT_BLUETOOTH();
	}

	public DBT_WORK_ALONE CreateWorkAlone()
	{
		return new DBT_WORK_ALONE();
	}

	public DBT_DALARM CreateDAlarm(Codeplug e)
	{
		AlarmManager2 alarms = new AlarmManager2();
		byte[] dff = builder.EncodeUnicodeText(alarms.NextFreeAlarmName(e), 34);
		byte alarmId = alarms.NextFreeAlarmId(e);
		DBT_DALARM dBT_DALARM = new DBT_DALARM(dff, alarmId, !e.GlobalSettings().GsPart2.ucProtocolType);
		// strName is decoded back from the stored bytes, so it matches exactly what the 34-byte
		// field holds.
		dBT_DALARM.strName = builder.DecodeUnicodeText(dBT_DALARM.ucnName);
		return dBT_DALARM;
	}

	public DBT_AALARM CreateAAlarm(Codeplug e)
	{
		AlarmManager alarms = new AlarmManager();
		byte[] dff = builder.EncodeUnicodeText(alarms.NextFreeAlarmName(e), 34);
		byte alarmId = alarms.NextFreeAlarmId(e);
		DBT_AALARM dBT_AALARM = new DBT_AALARM(dff, alarmId);
		dBT_AALARM.strName = builder.DecodeUnicodeText(dBT_AALARM.ucnName);
		return dBT_AALARM;
	}

	public DBT_SCAN_BASIC CreateScanBasic()
	{
		return new DBT_SCAN_BASIC();
	}

	public DBT_SCAN CreateScan(Codeplug e)
	{
		ChannelListBuilder scans = new ChannelListBuilder();
		string text = scans.BuildUniqueScanName(e);
		DBT_SCAN dBT_SCAN = new DBT_SCAN(builder.EncodeUnicodeText(text, 34), scans.FindFreeScanId(e));
		// Unlike the alarms, the scan keeps the original text as its name instead of decoding the
		// stored bytes.
		dBT_SCAN.strName = text;
		return dBT_SCAN;
	}

	public DBT_SITE_INFO CreateSiteInfo(Codeplug e)
	{
		SiteChannelLists sites = new SiteChannelLists();
		string text = sites.FindFreeSiteName(e);
		// The encoded result is discarded; the site record receives the plain text.
		builder.EncodeUnicodeText(text, 34);
		byte siteId = sites.FindFreeSiteId(e);
		DBT_SITE_INFO dBT_SITE_INFO = new DBT_SITE_INFO(siteId, text);
		DBT_SITE_FREQ dBT_SITE_FREQ = new DBT_SITE_FREQ();
		// The receive frequency sits at the low band edge and transmit 10 higher: usRfFreqLow 400
		// gives Rx 400,000,000 and Tx 410,000,000.
		dBT_SITE_FREQ.RxFre = e.ProductInfo().usRfFreqLow * 1000000u;
		dBT_SITE_FREQ.TxFre = (e.ProductInfo().usRfFreqLow + 10u) * 1000000u;
		dBT_SITE_INFO.lstSiteFreq.Add(dBT_SITE_FREQ);
		return dBT_SITE_INFO;
	}

	public DBT_ROAM_BASIC CreateRoamBasic()
	{
		return new DBT_ROAM_BASIC();
	}

	public DBT_ROAM CreateRoam(Codeplug e)
	{
		RoamEditor roams = new RoamEditor();
		string text = roams.CreateUniqueRoamName(e);
		DBT_ROAM dBT_ROAM = new DBT_ROAM(builder.EncodeUnicodeText(text, 34), roams.FindFreeRoamId(e));
		dBT_ROAM.strName = text;
		return dBT_ROAM;
	}

	public DBT_DMR_BASIC CreateDmrBasic()
	{
		byte[] array = builder.EncodeAsciiText(StringResolver.GetString(1686899413), 16);
		return new DBT_DMR_BASIC(array);
	}

	public DBT_DMR_ENCRYPT_KEY CreateDmrEncryptKey(Codeplug e)
	{
		return new DBT_DMR_ENCRYPT_KEY();
	}

	public DBT_DMR_ENCRYPT_KEY_T CreateDmrEncryptKeyT(Codeplug e)
	{
		EncryptionKeyManager keys = new EncryptionKeyManager();
		byte newByte = keys.FindFreeBasicKeyId(e);
		byte nextKeyId = keys.FindFreeKeyIdAfter(e, newByte);
		// The current key is a random 10-character token, ASCII-encoded and padded to 11 bytes.
		byte[] ucnCurr = builder.EncodeAsciiPadded(builder.GenerateRandomToken(10), 11);
		byte[] ucnKeyName = builder.EncodeUnicodeText(keys.NextBasicKeyAlias(e), 34);
		return new DBT_DMR_ENCRYPT_KEY_T(newByte, ucnCurr, ucnKeyName, nextKeyId);
	}

	public DBT_DMR_ENCRYPT_KEY_T_ARC4 CreateDmrEncryptKeyArc4(Codeplug e)
	{
		EncryptionKeyManager keys = new EncryptionKeyManager();
		byte[] ucRtrvKey = new byte[11];
		// The random text is padded with 'F' to 10 characters, then the resolved suffix is
		// appended. The out parameter replaces the preallocated array, and the parse result is
		// ignored.
		string paramStr = builder.GenerateRandomPassword(10).PadRight(10, 'F') + StringResolver.GetString(1686942161);
		builder.TryParseHexOddPadded(paramStr, out ucRtrvKey);
		byte ucEncryOn = keys.FindFreeArc4KeyId(e);
		byte ucKeyConst = keys.FindFreeArc4CodeId(e);
		byte[] ucnKeyName = builder.EncodeUnicodeText(keys.NextArc4KeyAlias(e), 34);
		return new DBT_DMR_ENCRYPT_KEY_T_ARC4(ucEncryOn, ucKeyConst, ucRtrvKey, ucnKeyName);
	}

	public DBT_DMR_ENCRYPT_KEY_T_AES CreateDmrEncryptKeyAes(Codeplug e)
	{
		EncryptionKeyManager keys = new EncryptionKeyManager();
		byte[] ucRtrvKey = new byte[33];
		// Same scheme as ARC4, but with 64 random characters and a 33-byte key buffer.
		string paramStr = builder.GenerateRandomPassword(64).PadRight(64, 'F') + StringResolver.GetString(1686942161);
		builder.TryParseHexOddPadded(paramStr, out ucRtrvKey);
		byte ucEncryOn = keys.FindFreeAesKeyId(e);
		byte ucKeyConst = keys.FindFreeAesCodeId(e);
		byte[] ucnKeyName = builder.EncodeUnicodeText(keys.NextAesKeyAlias(e), 34);
		return new DBT_DMR_ENCRYPT_KEY_T_AES(ucEncryOn, ucKeyConst, ucRtrvKey, ucnKeyName);
	}

	public int NextFreeId(Codeplug e)
	{
		// Searches the first 30 entries of devIDLst, so the list must hold at least 30 entries.
		int num = 30;
		int i = 1;
		bool flag;
		do
		{
			// Each time i matches an entry, it increments and the scan restarts. If the increment
			// lands on the radio ID, that value is skipped. Example: list {1,2}, radio ID 3 gives
			// 1→2→3→4, and 4 is returned.
			flag = false;
			for (int j = 0; j < num; j++)
			{
				if (i == e.DeviceIdList().devIDLst[j])
				{
					flag = true;
					i++;
					if (i == e.DmrBasic().ulRadioId)
					{
						i++;
					}
					break;
				}
			}
		}
		while (flag);
		return i;
	}

	public DcgRecord CreateDcg(Codeplug rv)
	{
		string empty = string.Empty;
		DcgHelper dcgs = new DcgHelper();
		byte num = dcgs.FindFreeDcgId(rv);
		// Slot 0 gets a fixed name from the list-item table, and every other slot gets a generated
		// unique name.
		if (num == 0)
		{
			empty = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686899388)];
		}
		else
		{
			empty = dcgs.GenerateUniqueName(rv);
		}
		byte[] array = builder.EncodeUnicodeText(empty, 34);
		return new DcgRecord(num, array)
		{
			strName = empty
		};
	}

	public DBT_DCONTACT CreateDContact(ProgrammingIds.CallerState nPr, Codeplug e)
	{
		ContactManager contacts = new ContactManager();
		ushort num = contacts.FindFreeContactId(e);
		string text = contacts.GenerateNewContactName(nPr, e);
		byte[] array = builder.EncodeUnicodeText(text, 34);
		uint num2;
		uint num3;
		// Call mode 0 starts from 16777215, the top 24-bit value, which is kept for ANY callers;
		// other callers get a free caller ID. Mode 1 takes the next number for the type. Any other
		// mode takes the next free number and sets the final encode flag to true.
		if (e.DmrBasic().ucCallMode == 0)
		{
			num2 = 16777215u;
			if (nPr != ProgrammingIds.CallerState.ANY)
			{
				num2 = contacts.FindFreeCallerId(nPr, e);
			}
			num3 = contacts.EncodeCallerId((int)nPr, num2, e.ConnectionState().ContactAdv, false);
		}
		else if (e.DmrBasic().ucCallMode == 1)
		{
			num2 = (uint)contacts.GetNextNumberForType(nPr, e);
			num3 = contacts.EncodeCallerId((int)nPr, num2, e.ConnectionState().ContactAdv, false);
		}
		else
		{
			num2 = (uint)contacts.GetNextFreeNumber(nPr, e);
			num3 = contacts.EncodeCallerId((int)nPr, num2, e.ConnectionState().ContactAdv, true);
		}
		return new DBT_DCONTACT(num, num3, array)
		{
			strName = text
		};
	}

	public DBT_RX_GROUP_LIST CreateRxGroupList(Codeplug e)
	{
		RxGroupHelper groups = new RxGroupHelper();
		ushort index = groups.FindFreeGroupId(e);
		string text = groups.NextGroupName(e);
		byte[] dff = builder.EncodeUnicodeText(text, 34);
		ContactManager contacts = new ContactManager();
		int num = contacts.FindContactIndex(e, (ushort)0);
		ushort num2 = 65535;
		// The first member points at contact 0 only if such a contact exists; otherwise it stays
		// 65535.
		if (num != -1)
		{
			num2 = 0;
		}
		return new DBT_RX_GROUP_LIST(index, dff)
		{
			usnGroupArray = 
			{
				[0] = num2
			},
			strName = text
		};
	}

	public IList<DBT_PRESET_SMS> CreatePresetSms()
	{
		List<DBT_PRESET_SMS> list = new List<DBT_PRESET_SMS>();
		// Creates one empty preset SMS for each count of SizeLimits.MaxRetries.
		for (int i = 0; i < SizeLimits.MaxRetries; i++)
		{
			DBT_PRESET_SMS item = new DBT_PRESET_SMS();
			list.Add(item);
		}
		return list;
	}

	public DBT_ZONE CreateZone(Codeplug e)
	{
		ZoneManager zones = new ZoneManager();
		byte num = zones.FindFreeZoneId(e);
		byte[] array = builder.EncodeUnicodeText(zones.GenerateZoneName(e), 34);
		DBT_ZONE dBT_ZONE = new DBT_ZONE(num, array);
		dBT_ZONE.strName = builder.DecodeUnicodeText(dBT_ZONE.ucnZoneName);
		// Position is one-based, one more than the zone ID; channels below follow the same rule.
		dBT_ZONE.Position = num + 1;
		return dBT_ZONE;
	}

	public DBT_CHANNEL CreateChannel(Codeplug rv, byte zoneID)
	{
		ChannelConfigurator channels = new ChannelConfigurator();
		ushort usChId = channels.FirstUnusedChannelIndex(rv);
		byte[] array;
		// Primary and secondary model codes use the channel-name generator; all others use the
		// zone-name generator.
		if (RadioModelCatalog.IsPrimaryModelCode(rv.ConnectionState().ModelCode) || RadioModelCatalog.IsSecondaryModelCode(rv.ConnectionState().ModelCode))
		{
			array = builder.EncodeUnicodeText(channels.GenerateChannelName(rv, zoneID), 34);
		}
		else
		{
			array = builder.EncodeUnicodeText(channels.GenerateZoneName(rv, zoneID), 34);
		}
		// Both channel frequencies start at the low band edge, scaled by 1,000,000.
		uint usRfFreqLow = rv.ProductInfo().usRfFreqLow * 1000000u;
		uint usRfFreqLow2 = rv.ProductInfo().usRfFreqLow * 1000000u;
		DBT_CHANNEL dBT_CHANNEL = new DBT_CHANNEL(usChId, zoneID, usRfFreqLow, usRfFreqLow2, array);
		dBT_CHANNEL.strName = builder.DecodeUnicodeText(dBT_CHANNEL.ucnChName);
		dBT_CHANNEL.tAnalog = CreateChannelAnalog();
		dBT_CHANNEL.tDigital = CreateChannelDigital(rv);
		dBT_CHANNEL.Position = usChId + 1;
		return dBT_CHANNEL;
	}

	public DBT_CHANNEL_ANALOG CreateChannelAnalog()
	{
		return new DBT_CHANNEL_ANALOG();
	}

	public DBT_CHANNEL_DIGITAL CreateChannelDigital(Codeplug e)
	{
		DBT_CHANNEL_DIGITAL dBT_CHANNEL_DIGITAL = new DBT_CHANNEL_DIGITAL(!e.GlobalSettings().GsPart2.ucProtocolType);
		// Special models store a 16-bit group-list ID, and other models an 8-bit one. Either takes
		// its type's MaxValue when there is no list, and otherwise the first list's ID.
		if (RadioModelCatalog.IsSpecialModelCode(e.ConnectionState().ModelCode))
		{
			if (e.RxGroupLists() == null || e.RxGroupLists().Count == 0)
			{
				dBT_CHANNEL_DIGITAL.usRxGroupListId = ushort.MaxValue;
			}
			else
			{
				dBT_CHANNEL_DIGITAL.usRxGroupListId = e.RxGroupLists()[0].usRglId;
			}
		}
		else if (e.RxGroupLists() == null || e.RxGroupLists().Count == 0)
		{
			dBT_CHANNEL_DIGITAL.ucRxGroupListId = byte.MaxValue;
		}
		else
		{
			dBT_CHANNEL_DIGITAL.ucRxGroupListId = e.RxGroupLists()[0].ucRglId;
		}
		// With no type-T keys the key ID is 255; otherwise it is the first key's ID.
		if (e.DmrEncryptKeysT() == null || e.DmrEncryptKeysT().Count == 0)
		{
			dBT_CHANNEL_DIGITAL.ucEncryptKeyId = byte.MaxValue;
		}
		else
		{
			dBT_CHANNEL_DIGITAL.ucEncryptKeyId = e.DmrEncryptKeysT()[0].ucKeyId;
		}
		return dBT_CHANNEL_DIGITAL;
	}

	public DBT_PCONTACT CreatePContact(Codeplug rv)
	{
		ContactService contacts = new ContactService();
		DBT_PCONTACT dBT_PCONTACT = new DBT_PCONTACT();
		dBT_PCONTACT.usContactId = contacts.FindFreeContactId(rv);
		dBT_PCONTACT.usSortId = contacts.FindFreeSlot(rv);
		dBT_PCONTACT.strPhoneNum = contacts.NextPhoneNumber(rv);
		// The phone number string is parsed as hex into ucnPhoneID; the parse result is ignored.
		builder.TryParseHexPadded(dBT_PCONTACT.strPhoneNum, out dBT_PCONTACT.ucnPhoneID);
		dBT_PCONTACT.strName = contacts.NextContactName(rv);
		dBT_PCONTACT.ucnName = builder.EncodeUnicodeText(dBT_PCONTACT.strName, 34);
		return dBT_PCONTACT;
	}

	public DBT_PATROL_SYS CreatePatrolSys()
	{
		return new DBT_PATROL_SYS();
	}

	public DBT_DevID_Lst CreateDevIdList()
	{
		return new DBT_DevID_Lst();
	}
}
