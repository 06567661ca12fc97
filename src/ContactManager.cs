/*
 * Manages the digital contact list held in a Codeplug: it hands out free contact ids, sort ids and
 * caller numbers, saves and removes contacts, and clears references to a removed contact from
 * one-touch buttons, receive group lists, DCG records and channel default contacts. Every method
 * works on the Codeplug passed in. The only instance state is a CodeplugBuilder, used to rebuild
 * id arrays and to push channel changes into zones. Caller ids are 32-bit values that
 * DecodeCallerId and EncodeCallerId split into a type and a serial, using one of two bit layouts
 * chosen by the ContactAdv flag and the call mode. The number generators and normalisers build
 * decimal numbers as prefix*100000 + group*1000 + serial and keep each field inside the ranges the
 * current mode allows. After a sort the sort ids are renumbered, and in-use flags are cleared
 * before being marked again.
 */
using System;
using System.Collections.Generic;
using TD930_Model;
using CallerState = ProgrammingIds.CallerState;

public sealed class ContactManager
{
	/// <summary>
	/// Used by the removal methods to rebuild receive group and DCG id arrays after a slot is set
	/// to 0xFFFF, and by RemoveContact to update zones when a channel changes.
	/// </summary>
	private CodeplugBuilder builder = new CodeplugBuilder();

	public ContactManager()
	{
	}

	/// <summary>
	/// Get the new id: the id is not used so far;
	/// </summary>
	public ushort FindFreeContactId(Codeplug bizDataCache1)
	{
		// Tries each candidate id from 0 upward and checks it against every contact, so the cost
		// grows with candidates times contacts. The first id that no contact uses is returned:
		// with ids {0,1,3} the result is 2. Candidates stop below SizeLimits.MaxChannels, and res
		// keeps its initial 0 if every candidate is taken.
		int i;
		bool flag;
		ushort res = 0;

		flag = false;
		for( i = 0; i < SizeLimits.MaxChannels; i++ )
		{
			flag = false;
			foreach( DBT_DCONTACT pDBT_DCONTACT in bizDataCache1.DigitalContacts() )
			{
				if (pDBT_DCONTACT.usContactId == (ushort)i)
				{
					flag = true;
					break;
				}
			}

			if( flag == false )
			{
				res = (ushort)i;
				break;
			}
		}

		return res;
	}

	public ushort FindFreeSortId( Codeplug bizDataCache1 )
	{
		// Same search as FindFreeContactId, but on usSortId, so a new contact gets the lowest sort
		// position that is not in use.
		int i;
		bool flag;
		ushort res = 0;

		flag = false;
		for( i = 0; i < SizeLimits.MaxChannels; i++ )
		{
			flag = false;
			foreach (DBT_DCONTACT pDBT_DCONTACT in bizDataCache1.DigitalContacts())
			{
				if (pDBT_DCONTACT.usSortId == (ushort)i)
				{
					flag = true;
					break;
				}
			}

			if( flag == false )
			{
				res = (ushort)i;
				break;
			}
		}

		return res;
	}

	public uint FindFreeCallerId( CallerState main_busy_type, Codeplug bizDataCache1 )
	{
		// Tries serials from 1 up to 0xFFFFFE. Each contact is decoded with ts1AsPeerAttention
		// false, so ContactAdv alone picks the bit layout. When main_busy_type is 0, a contact of
		// any type with the same serial blocks the candidate. Otherwise both the type and the
		// serial must match. Example: with group contacts holding serials 1 and 2, asking for the
		// group type returns 3, while private contacts with those serials would not block it.
		uint i;
		bool flag;
		uint res = 0;

		flag = false;
		int callerAdv = 0;
		int callerSer;
		callerSer = 0;
		for (i = 1; i < (0XFFFFFF); i++)
		{
			flag = false;
			foreach (DBT_DCONTACT pDBT_DCONTACT in bizDataCache1.DigitalContacts())
			{
				DecodeCallerId(pDBT_DCONTACT.ulCallerId, ref callerAdv, ref callerSer, bizDataCache1.ConnectionState().ContactAdv, false);
				if ((int)main_busy_type == 0)
				{
					if (callerSer == (int)i)
					{
						flag = true;
						break;
					}
				}
				else
				{
					if (callerAdv == (int)main_busy_type && callerSer == (int)i)
					{
						flag = true;
						break;
					}
				}
			}

			if (flag == false)
			{
				res = i;
				break;
			}
		}

		return res;
	}

	public bool IsCallerIdInUse(ushort usContactIndex, int newSerialID, CallerState main_busy_type, Codeplug bizDataCache1)
	{
		// Unlike FindFreeCallerId, this decodes with ucCallMode == 2 as the layout switch. The
		// contact whose id equals usContactIndex is skipped, so a contact being edited never
		// collides with its own serial. A 0 type matches on the serial alone.
		bool res = false;

		int callerAdv = 0;
		int callerSer;
		callerSer = 0;
		foreach (DBT_DCONTACT pDBT_DCONTACT in bizDataCache1.DigitalContacts())
		{
			DecodeCallerId(pDBT_DCONTACT.ulCallerId, ref callerAdv, ref callerSer, bizDataCache1.ConnectionState().ContactAdv, bizDataCache1.DmrBasic().ucCallMode == 2);
			if ((int)main_busy_type == 0)
			{
				if (callerSer == newSerialID && pDBT_DCONTACT.usContactId != usContactIndex)
				{
					res = true;
					break;
				}
			}
			else
			{
				if (callerAdv == (int)main_busy_type && callerSer == newSerialID && pDBT_DCONTACT.usContactId != usContactIndex)
				{
					res = true;
					break;
				}
			}
		}

		return res;
	}

	public void SaveContact(DBT_DCONTACT cont, Codeplug bizDataCache1)
	{
		// A contact id of 0xFFFF marks a new contact. It gets the lowest free contact and sort ids
		// before it is added, so it is not counted against itself.
		if (cont.usContactId == 0XFFFF)
		{
			cont.usContactId = FindFreeContactId(bizDataCache1);
			cont.usSortId = FindFreeSortId(bizDataCache1);
			bizDataCache1.DigitalContacts().Add(cont);
		}
		else
		{
			// An existing contact replaces the first list entry with the same id. If no entry has
			// that id, the list is left unchanged.
			for (int i = 0; i < bizDataCache1.DigitalContacts().Count; i++)
			{
				if (bizDataCache1.DigitalContacts()[i].usContactId == cont.usContactId)
				{
					bizDataCache1.DigitalContacts()[i] = cont;
					break;
				}
			}
		}
	}

	public void ClearContactReferences(ushort contactId, Codeplug bizDataCache1)
	{
		// Removes every trace of one contact: it clears one-touch destinations, takes the id out
		// of receive group lists and DCG records, deletes the contact, and resets channel default
		// contacts to 0xFFFF. Unlike RemoveContact, the changed channels are not pushed into
		// zones.
		for( int i = 0; i < bizDataCache1.ButtonConfig().OneTouchList.Count; i++ )
		{
			if( bizDataCache1.ButtonConfig().OneTouchList[i].usDstDContackId == contactId )
			{
				bizDataCache1.ButtonConfig().OneTouchList[i].usDstDContackId = 0XFFFF;
			}
		
		}

		for( int i = 0; i < bizDataCache1.RxGroupLists().Count; i++ )
		{
			DBT_RX_GROUP_LIST dBT_RX_GROUP_LIST = bizDataCache1.RxGroupLists()[i];
			for( int j = 0; j < dBT_RX_GROUP_LIST.usnGroupArray.Length; j++ )
			{
				if( dBT_RX_GROUP_LIST.usnGroupArray[j] == contactId )
				{
					// Only the first occurrence in each list is cleared. ucGroupNum drops by one
					// to match, and the edited array is run through builder.CompactFillUshorts and
					// stored back.
					dBT_RX_GROUP_LIST.usnGroupArray[j] = 0XFFFF;
					dBT_RX_GROUP_LIST.ucGroupNum--;
					dBT_RX_GROUP_LIST.usnGroupArray = builder.CompactFillUshorts(dBT_RX_GROUP_LIST.usnGroupArray);
					bizDataCache1.RxGroupLists()[i] = dBT_RX_GROUP_LIST;
					break;
				}
			}
		}

		for( int i = 0; i < bizDataCache1.Dcgs().Count; i++ )
		{
			DcgRecord dBT_DCG = bizDataCache1.Dcgs()[i];
			for( int j = 0; j < dBT_DCG.usnContactArray.Length; j++ )
			{
				if( dBT_DCG.usnContactArray[j] == contactId )
				{
					// DCG records follow the same pattern as the receive group lists but have no
					// member count to decrement.
					dBT_DCG.usnContactArray[j] = 0XFFFF;
					dBT_DCG.usnContactArray = builder.CompactFillUshorts(dBT_DCG.usnContactArray);
					bizDataCache1.Dcgs()[i] = dBT_DCG;
					break;
				}
			}
		}

		for( int i = 0; i < bizDataCache1.DigitalContacts().Count; i++ )
		{
			if( bizDataCache1.DigitalContacts()[i].usContactId == contactId )
			{
				bizDataCache1.DigitalContacts().RemoveAt(i);
				break;
			}
		}

		// Channels whose ucChType is not 1 are the ones whose tDigital part is read here. The
		// digital part is copied, edited and assigned back, and the channel is then stored back in
		// the list.
		for( int i = 0; i < bizDataCache1.Channels().Count; i++ )
		{
			DBT_CHANNEL dBT_CHANNEL = bizDataCache1.Channels()[i];
			if( dBT_CHANNEL.ucChType != 1 )
			{
				DBT_CHANNEL_DIGITAL tDigital = dBT_CHANNEL.tDigital;
				if( tDigital.usDefContactId == contactId )
				{
					tDigital.usDefContactId = 0XFFFF;
					dBT_CHANNEL.tDigital = tDigital;
				}
				bizDataCache1.Channels()[i] = dBT_CHANNEL;
			}
		}
	}

	/// <param name="contactId"></param>
	public void RemoveContact(ushort contactId, Codeplug bizDataCache1, bool deleteRelatedTable)
	{
		// With deleteRelatedTable false, only the contact entry is removed and every reference to
		// its id is left in place. With true, the same cleanup as ClearContactReferences runs
		// first.
		if (deleteRelatedTable)
		{
			for (int i = 0; i < bizDataCache1.ButtonConfig().OneTouchList.Count; i++)
			{
				if (bizDataCache1.ButtonConfig().OneTouchList[i].usDstDContackId == contactId)
				{
					bizDataCache1.ButtonConfig().OneTouchList[i].usDstDContackId = 0XFFFF;
				}
			}

			for (int i = 0; i < bizDataCache1.RxGroupLists().Count; i++)
			{
				DBT_RX_GROUP_LIST dBT_RX_GROUP_LIST = bizDataCache1.RxGroupLists()[i];
				for (int j = 0; j < dBT_RX_GROUP_LIST.usnGroupArray.Length; j++)
				{
					if (dBT_RX_GROUP_LIST.usnGroupArray[j] == contactId)
					{
						dBT_RX_GROUP_LIST.usnGroupArray[j] = 0XFFFF;
						dBT_RX_GROUP_LIST.ucGroupNum--;
						dBT_RX_GROUP_LIST.usnGroupArray = builder.CompactFillUshorts(dBT_RX_GROUP_LIST.usnGroupArray);
						bizDataCache1.RxGroupLists()[i] = dBT_RX_GROUP_LIST;
						break;
					}
				}
			}

			for (int i = 0; i < bizDataCache1.Dcgs().Count; i++)
			{
				DcgRecord dBT_DCG = bizDataCache1.Dcgs()[i];
				for (int j = 0; j < dBT_DCG.usnContactArray.Length; j++)
				{
					if (dBT_DCG.usnContactArray[j] == contactId)
					{
						dBT_DCG.usnContactArray[j] = 0XFFFF;
						dBT_DCG.usnContactArray = builder.CompactFillUshorts(dBT_DCG.usnContactArray);
						bizDataCache1.Dcgs()[i] = dBT_DCG;
						break;
					}
				}
			}

			for (int i = 0; i < bizDataCache1.Channels().Count; i++)
			{
				DBT_CHANNEL dBT_CHANNEL = bizDataCache1.Channels()[i];
				if (dBT_CHANNEL.ucChType != 1)
				{
					DBT_CHANNEL_DIGITAL tDigital = dBT_CHANNEL.tDigital;
					if (tDigital.usDefContactId == contactId)//是这个联系人
					{
						tDigital.usDefContactId = 0XFFFF;//清除默认联系人
						dBT_CHANNEL.tDigital = tDigital;
						// Each channel that loses its default contact is also handed to
						// ReplaceChannelInZones with its updated digital part, before it is stored
						// back in the channel list.
						builder.ReplaceChannelInZones(dBT_CHANNEL, bizDataCache1);
					}
					bizDataCache1.Channels()[i] = dBT_CHANNEL;
				}
			}
		}



		//从联系人列表中删除此联系人
		for (int i = 0; i < bizDataCache1.DigitalContacts().Count; i++)
		{
			// Returns after the first match, so only one entry with this id is removed.
			if (bizDataCache1.DigitalContacts()[i].usContactId == contactId)
			{
				bizDataCache1.DigitalContacts().RemoveAt(i);
				return;
			}
		}
	}

	public CallerState CallTypeFromCallerId(uint tim)
	{
		// Byte 3 of BitConverter.GetBytes is the highest byte on a little-endian machine, so this
		// reads bits 24–31, the type byte of the non-advanced layout. Example: 0x01ABCDEF gives 1.
		byte[] tmpCalleId = BitConverter.GetBytes(tim);
		return (CallerState)tmpCalleId[3];
	}

	/// <param name="tim"></param>
	/// <param name="main_busy_type"></param>
	public void DecodeCallerId(uint tim, ref int main_busy_type, ref int callerSer, bool contactAdv, bool ts1AsPeerAttention)
	{
		// ts1AsPeerAttention takes precedence over contactAdv. Both select the 4-bit type / 28-bit
		// serial layout: 0x20000064 gives type 2, serial 100. Without either flag, the top byte is
		// the type and the low 24 bits are the serial: 0x02000064 also gives type 2, serial 100.
		if (ts1AsPeerAttention)
		{
			main_busy_type = (int)(tim >> 28);
			// Casting a uint above int.MaxValue to int wraps it negative, but the 28-bit mask
			// keeps only low bits, so the serial is never negative.
			callerSer = ((int)tim) & 0xFFFFFFF;
		}
		else if (!contactAdv)
		{
			// The low three bytes are copied into a zeroed 4-byte buffer, so the serial's top byte
			// is 0 and its range is 0 to 16777215.
			byte[] tmp = BitConverter.GetBytes(tim);
			byte[] tmpTim = new byte[3];
			Array.Copy(tmp, 0, tmpTim, 0, 3);
			byte[] t = new byte[4];
			Array.Copy(tmpTim, 0, t, 0, 3);
			callerSer = BitConverter.ToInt32(t, 0);
			main_busy_type = tmp[3];
		}
		else
		{
			main_busy_type = (int)(tim >> 28);
			callerSer = ((int)tim) & 0xFFFFFFF;
		}
	}

	public int FindContactIndex(Codeplug bizDataCache1, ushort usContactId)
	{
		int i;
		int res = -1;
		ushort tmpId;
		int main_busy_type = 0;
		int callerSer = 0;

		// The value returned is the matching contact's usContactId, not its list position. It is
		// returned only when that contact decodes to type 1; otherwise the result is -1.
		for (i = 0; i < bizDataCache1.DigitalContacts().Count; i++)
		{
			tmpId = bizDataCache1.DigitalContacts()[i].usContactId;
			DecodeCallerId(bizDataCache1.DigitalContacts()[i].ulCallerId, ref main_busy_type, ref callerSer, bizDataCache1.ConnectionState().ContactAdv, bizDataCache1.DmrBasic().ucCallMode == 2);
			if (main_busy_type == 1 && usContactId == tmpId)
			{
				res = (int)tmpId;
				break;
			}
		}

		return res;
	}

	/// <param name="serialNumber"></param>
	/// <param name="main_busy_type"></param>
	public uint EncodeCallerId(int main_busy_type, uint serialNumber, bool contactAdv, bool ts1AsPeerAttention)
	{
		// The inverse of DecodeCallerId, with the same flag precedence. In the 28-bit layout, type
		// 2 with serial 123 gives (2<<28)+123 = 0x2000007B, and serial bits above 28 are dropped.
		// In the byte layout, the serial's top byte is overwritten with the type: serial
		// 0x00ABCDEF with type 1 gives 0x01ABCDEF.
		uint res;

		if (ts1AsPeerAttention)
		{
			return (uint)(main_busy_type << 28) + (serialNumber & 0xFFFFFFF);
		}
		else if (!contactAdv)
		{
			byte tmpmain_busy_type = (byte)main_busy_type;
			byte[] tmpSerialNumber = BitConverter.GetBytes(serialNumber);
			tmpSerialNumber[3] = tmpmain_busy_type;
			res = BitConverter.ToUInt32(tmpSerialNumber, 0);
		}
		else
		{
			res = (uint)(main_busy_type << 28) + (serialNumber & 0xFFFFFFF);
		}


		return res;
	}

	public DBT_DCONTACT FindContactById( ushort usContactId, Codeplug bizDataCache1 )
	{
		int i;
		// Returns the first contact with the given id, or null when none matches.
		DBT_DCONTACT res = null;

		for( i = 0; i < bizDataCache1.DigitalContacts().Count; i++ )
		{
			if( bizDataCache1.DigitalContacts()[i].usContactId == usContactId )
			{
				res = bizDataCache1.DigitalContacts()[i];
				break;
			}
		}

		return res;
	}

	public bool IsContactNameTaken( string name, ushort usContactId, Codeplug bizDataCache1 )
	{
		int i;
		// The contact with id usContactId is excluded so a contact can keep its own name. Passing
		// 0xFFFF compares against every contact. The match uses C# string equality, so it is exact
		// and case-sensitive.
		bool res = false;

		for( i = 0; i < bizDataCache1.DigitalContacts().Count; i++ )
		{
			if( bizDataCache1.DigitalContacts()[i].usContactId != usContactId && bizDataCache1.DigitalContacts()[i].strName == name )
			{
				res = true;
				break;
			}
		}

		return res;
	}

	public void SortContacts( Codeplug btCache )
	{
		if( btCache.DigitalContacts().Count > 1 )
		{
			// The sorted list is stored through SetDigitalContacts, and sort ids are then renumbered
			// to 0..n-1 so they follow the new order. Lists of 0 or 1 contacts are left as they
			// are.
			IList<DBT_DCONTACT> temp = new ContactSorter<DBT_DCONTACT>( btCache.DigitalContacts(), StringResolver.GetString(1686902813) ).SortContacts( btCache.ConnectionState().ContactAdv, btCache.DmrBasic().ucCallMode == 2 );
			btCache.SetDigitalContacts( temp );
			RenumberSortIds( btCache );
		}
	}

	public void RenumberSortIds( Codeplug btCache )
	{
		// Sets each usSortId to the contact's current list position, so sort ids become 0..n-1 in
		// list order.
		int i = 0;
		while( i < btCache.DigitalContacts().Count )
		{
			DBT_DCONTACT temp = btCache.DigitalContacts()[i];
			temp.usSortId = (ushort) i;
			btCache.DigitalContacts()[i] = temp;
			i++;
		}
	}

	public string GenerateNewContactName( CallerState contactType, Codeplug btCache )
	{
		FindFreeCallerId( contactType, btCache );
		string callerName = string.Empty;
		// The name base comes from CodeplugBuilder.ListItemNames for the group, private and
		// all-call types. Any other type leaves the base empty, so its names are bare numbers.
		if( contactType == CallerState.GROUP )
		{
			callerName = CodeplugBuilder.ListItemNames[ StringResolver.GetString(1686939631) ];
		}
		else if (contactType == CallerState.PRIVATE_ )
		{
			callerName = CodeplugBuilder.ListItemNames[ StringResolver.GetString(1686939393) ];
		}
		else if (contactType == CallerState.ALL)
		{
			callerName = CodeplugBuilder.ListItemNames[ StringResolver.GetString(1686939412) ];
		}

		string name = string.Empty;
		int i;
		// Tries base+1, base+2 and so on against all contacts and returns the first name not
		// taken: with base B and names B1 and B2 in use, the result is B3. If every attempt up to
		// MaxChannels is taken, the last name tried is returned.
		for( i = 0; i < SizeLimits.MaxChannels; i ++ )
		{
			name = callerName + (i + 1).ToString();
			if( this.IsContactNameTaken( name, 0XFFFF, btCache ) == false )
			{
				break;
			}
		}

		return name;
	}

	/// <summary>
	/// Same steps as SortContacts; only the string resolved for ContactSorter differs.
	/// </summary>
	public void ResortContacts( Codeplug btCache )
	{
		if( btCache.DigitalContacts().Count > 1 )
		{
			IList<DBT_DCONTACT> temp = new ContactSorter<DBT_DCONTACT>( btCache.DigitalContacts(), StringResolver.GetString(1686902803) ).SortContacts( btCache.ConnectionState().ContactAdv, btCache.DmrBasic().ucCallMode == 2 );
			btCache.SetDigitalContacts( temp );
			RenumberSortIds( btCache );
		}
	}

	public bool HasSpecialCaller( Codeplug bizDataCache1 )
	{
		bool flag = false;
		int mainBusyType = 0;
		int callerSer = 0;

		// Any call mode other than 0 counts as special at once. Otherwise the result is true only
		// if some contact decodes to type 3.
		if (bizDataCache1.DmrBasic().ucCallMode != 0)
		{
			return true;
		}
		foreach (DBT_DCONTACT cont in bizDataCache1.DigitalContacts())
		{
			DecodeCallerId(cont.ulCallerId, ref mainBusyType, ref callerSer, bizDataCache1.ConnectionState().ContactAdv, false);
			if (mainBusyType == 3)
			{
				flag = true;
				break;
			}
		}

		return flag;
	}

	// 将所有联系人置位使用状态
	public void MarkInUseContacts( Codeplug btCache )
	{
		// ClearInUseFlags runs first so flags left by an earlier pass are reset. A contact is then
		// marked in use if a channel whose ucChType is not 1 names it as default contact, or,
		// failing that, if a one-touch entry targets it. The 0xFFFF empty marker is excluded
		// explicitly so it never matches.
		int i, j;
		bool haveFind = false;

		ClearInUseFlags( btCache );
		for( i = 0; i < btCache.DigitalContacts().Count; i ++ )
		{
			haveFind = false;
			for( j = 0; j < btCache.Channels().Count; j ++ )
			{
				if (btCache.Channels()[j].ucChType != 1 && btCache.Channels()[j].tDigital.usDefContactId != 0XFFFF &&
					btCache.Channels()[j].tDigital.usDefContactId == btCache.DigitalContacts()[i].usContactId)
				{
					DBT_DCONTACT temp = btCache.DigitalContacts()[i];
					temp.ubInUse = 1;
					btCache.DigitalContacts()[i] = temp;
					haveFind = true;
					break;
				}
			}

			if( !haveFind )
			{
				foreach( DB_ONE_TOUCH_ACCESS_NUM tmp in btCache.ButtonConfig().OneTouchList )
				{
					if( tmp.usDstDContackId != 0XFFFF && tmp.usDstDContackId == btCache.DigitalContacts()[i].usContactId )
					{
						DBT_DCONTACT temp = btCache.DigitalContacts()[i];
						temp.ubInUse = 1;
						btCache.DigitalContacts()[i] = temp;
						break;
					}
				}
			}
		}
	}

	public void ClearInUseFlags( Codeplug btCache )
	{
		int i = 0;
		while( i < btCache.DigitalContacts().Count )
		{
			DBT_DCONTACT temp = btCache.DigitalContacts()[i];
			temp.ubInUse = 0;
			btCache.DigitalContacts()[i] = temp;
			i ++;
		}
	}

	public void ClearSingleFreqRepeaters( Codeplug btCache )
	{
		// Only type 0 channels whose receive and transmit frequencies differ lose the
		// single-frequency repeater flag. Channels with equal frequencies keep it.
		for( int i = 0; i < btCache.Channels().Count; i ++ )
		{
			DBT_CHANNEL dBT_CHANNEL = btCache.Channels()[i];
			if( dBT_CHANNEL.ucChType == 0 )
			{
				if( dBT_CHANNEL.ulRxFre != dBT_CHANNEL.ulTxFre )
				{
					dBT_CHANNEL.tDigital.digitalPart2.ubSingleFreqReapter = false;
					btCache.Channels()[i] = dBT_CHANNEL;
				}
			}
		}
	}

	public void ClearScanRoamFlags( Codeplug btCache )
	{
		// For type 0 channels marked scan/roam (1), the flag is reset to 0, the scan/roam id to
		// 0xFF, and auto-roam is turned off. Other channels are not touched.
		for( int i = 0; i < btCache.Channels().Count; i ++ )
		{
			DBT_CHANNEL dBT_CHANNEL = btCache.Channels()[i];
			if( dBT_CHANNEL.ucChType == 0 )
			{
				if( dBT_CHANNEL.ucIsScanOrRoam == 1 )
				{
					dBT_CHANNEL.ucIsScanOrRoam = 0;
					dBT_CHANNEL.ucScanOrRoamId = 0XFF;

					dBT_CHANNEL.tDigital.digitalPart1.ucAutoRoam = false;
					btCache.Channels()[i] = dBT_CHANNEL;
				}
			}
		}
	}

	public void ResetContacts( Codeplug btCache, bool clearAll )
	{
		// A full clear happens when clearAll is set or when ucGroupQueue is 2. Otherwise only
		// contacts that decode to type 1 are removed, together with the one-touch entries and
		// channel defaults that point at them.
		bool clearAllContacts;
		RadioModelFactory factory = new RadioModelFactory();
		if (clearAll)
		{
			clearAllContacts = true;
		}
		else
		{
			clearAllContacts = btCache.DmrBasic().ucGroupQueue == 2;
		}

		if (clearAllContacts)
		{
			btCache.DigitalContacts().Clear();
			for (int i = 0; i < btCache.ButtonConfig().OneTouchList.Count; i++)
			{
				DB_ONE_TOUCH_ACCESS_NUM dB_ONE_TOUCH_ACCESS_NUM = btCache.ButtonConfig().OneTouchList[i];
				if (dB_ONE_TOUCH_ACCESS_NUM.usDstDContackId != 0XFFFF)
				{
					dB_ONE_TOUCH_ACCESS_NUM.usDstDContackId = 0XFFFF;
					dB_ONE_TOUCH_ACCESS_NUM.ucCallType = (byte)0;
					dB_ONE_TOUCH_ACCESS_NUM.ucPresetSmsId = 0xFF;
					btCache.ButtonConfig().OneTouchList[i] = dB_ONE_TOUCH_ACCESS_NUM;
				}
			}


			for (int i = 0; i < btCache.Channels().Count; i++)
			{
				DBT_CHANNEL channel = btCache.Channels()[i];
				if (channel.tDigital.usDefContactId != 0XFFFF)
				{
					btCache.Channels()[i].tDigital.usDefContactId = 0XFFFF;
				}
			}
		}
		else
		{
			ContactManager di = new ContactManager();
			List<ushort> listAllIds = new List<ushort>();
			List<DBT_DCONTACT> lcont = new List<DBT_DCONTACT>();
			bool b_ContactAdv = btCache.ConnectionState().ContactAdv;
			// Matching contacts are collected first and removed afterwards, because removing by
			// index inside this loop would shift later entries and skip some of them.
			for (int i = 0; i < btCache.DigitalContacts().Count; i++)
			{
				DBT_DCONTACT tmp = btCache.DigitalContacts()[i];
				int CalleerAdv = 0;
				int callerSer = 0;

				di.DecodeCallerId(tmp.ulCallerId, ref CalleerAdv, ref callerSer, b_ContactAdv, btCache.DmrBasic().ucCallMode == 2);
				if (CalleerAdv == 1)
				{
					listAllIds.Add(tmp.usContactId);
					lcont.Add(tmp);
				}
			}

			foreach (DBT_DCONTACT cont in lcont)
			{
				btCache.DigitalContacts().Remove(cont);
			}

			for (int i = 0; i < btCache.ButtonConfig().OneTouchList.Count; i++)
			{
				DB_ONE_TOUCH_ACCESS_NUM dB_ONE_TOUCH_ACCESS_NUM = btCache.ButtonConfig().OneTouchList[i];
				foreach (ushort id in listAllIds)
				{
					if (dB_ONE_TOUCH_ACCESS_NUM.usDstDContackId == id)
					{
						dB_ONE_TOUCH_ACCESS_NUM.usDstDContackId = 0XFFFF;
						dB_ONE_TOUCH_ACCESS_NUM.ucCallType = (byte)0;
						dB_ONE_TOUCH_ACCESS_NUM.ucPresetSmsId = 0xFF;
						btCache.ButtonConfig().OneTouchList[i] = dB_ONE_TOUCH_ACCESS_NUM;
					}
				}
			}
			DBT_CHANNEL channel;
			for (int i = 0; i < btCache.Channels().Count; i++)
			{
				channel = btCache.Channels()[i];
				foreach (ushort id in listAllIds)
				{
					if (channel.tDigital.usDefContactId == id)
					{
						btCache.Channels()[i].tDigital.usDefContactId = 0XFFFF;
					}
				}
			}
		}
		// Both paths end the same way: the contact CreateDContact returns for the private type is
		// appended, and every receive group list gets a fresh array of 16 empty 0xFFFF slots.
		btCache.DigitalContacts().Add(factory.CreateDContact(CallerState.PRIVATE_, btCache));
		foreach (DBT_RX_GROUP_LIST rx in btCache.RxGroupLists())
		{
			rx.usnGroupArray = new ushort[] { 0XFFFF, 0XFFFF, 0XFFFF, 0XFFFF, 0XFFFF, 0XFFFF, 0XFFFF, 0XFFFF, 
				0XFFFF, 0XFFFF, 0XFFFF, 0XFFFF, 0XFFFF, 0XFFFF, 0XFFFF, 0XFFFF };
		}
	}

	public void d_UpdateCarryGroupParticipateAndAddressBook( Codeplug btCache )
	{
		int i;
		DcgRecord dBT_DCG;
		RadioModelFactory factory = new RadioModelFactory();
		ContactManager contactUtilBlk = new ContactManager();
		int mainBusyType = 0;
		int callerSer = 0;
		DBT_DCONTACT cont;
		int j;
		List<DBT_DCONTACT> cs = new List<DBT_DCONTACT>();
		bool contactAdv = btCache.ConnectionState().ContactAdv;
		// Type-1 contacts are gathered into a separate list before cleanup, because
		// ClearContactReferences removes entries from the very list being enumerated here.
		foreach (DBT_DCONTACT temp in btCache.DigitalContacts())
		{
			contactUtilBlk.DecodeCallerId(temp.ulCallerId, ref mainBusyType, ref callerSer, contactAdv, btCache.DmrBasic().ucCallMode == 2);
			if (mainBusyType == 1)
			{
				cs.Add(temp);
			}
		}
		for (j = 0; j < cs.Count; j++)
		{
			cont = cs[j];
			contactUtilBlk.ClearContactReferences(cont.usContactId, btCache);
		}
		cont = factory.CreateDContact(CallerState.PRIVATE_, btCache);
		btCache.DigitalContacts().Add(cont);
		// Every DCG record gets a new 16-slot array holding the newly added contact's id first and
		// 0xFFFF in the other 15 slots.
		for (i = 0; i < btCache.Dcgs().Count; i++)
		{
			dBT_DCG = btCache.Dcgs()[i];
			dBT_DCG.usnContactArray = new ushort[16];
			dBT_DCG.usnContactArray[0] = cont.usContactId;
			for (j = 1; j < 16; j++)
			{
				dBT_DCG.usnContactArray[j] = 0XFFFF;
			}
			btCache.Dcgs()[i] = dBT_DCG;
		}
	}

	#region 联系人的自动生成

	public int GetNextNumberForType( CallerState callerType, Codeplug btCache )
	{
		// The private type uses the standard number ranges. Every other type falls through to the
		// extended ranges.
		if (callerType == CallerState.PRIVATE_)
		{
			return NextFreeStandardNumber(btCache);
		}

		return NextFreeExtendedNumber(btCache);
	}

	public int NextFreeStandardNumber( Codeplug btCache )
	{
		int prefix = 328;
		int group = 20;
		int serial = 900;
		int newCallId = prefix * 100000 + group * 1000 + serial;
		int main_busy_type = 0;
		int callerSer = 0;
		bool contactAdv = btCache.ConnectionState().ContactAdv;

		// With at least two contacts, the search starts from the newest type-1 contact, found by
		// scanning from the end. Otherwise it starts from the default 32820900 (prefix 328, group
		// 20, serial 900).
		if( btCache.DigitalContacts().Count >= 2 )
		{
			for (int i = btCache.DigitalContacts().Count - 1; i >= 0; i--)
			{
				this.DecodeCallerId(btCache.DigitalContacts()[i].ulCallerId, ref main_busy_type, ref callerSer, contactAdv, false);
				if (main_busy_type == 1)
				{
					newCallId = callerSer;
					prefix = newCallId / 100000;
					group = (newCallId % 100000) / 1000;
					serial = (newCallId % 1000);
					break;
				}
			}
		}

		// When ucGroupQueue is 0 or 2, numbers run over prefixes 328–806, groups 20–89 and serials
		// 900–999. A start point outside that span restarts at 32820900. The first number no
		// type-1 contact holds is returned: if 32820905 is the newest and 32820906 is free, the
		// result is 32820906.
		if (btCache.DmrBasic().ucGroupQueue == 2 || btCache.DmrBasic().ucGroupQueue == 0)
		{
			if (newCallId >= 80689999 || newCallId <= 32820900)
			{
				prefix = 328;
				group = 20;
				serial = 900;
			}

			for (int i = prefix; i <= 806; i++)
			{
				for (int j = group; j <= 89; j++)
				{
					for (int k = serial; k <= 999; k++)
					{
						newCallId = i * 100000 + j * 1000 + k;
						bool created = false;
						foreach (DBT_DCONTACT lc in btCache.DigitalContacts())
						{
							this.DecodeCallerId(lc.ulCallerId, ref main_busy_type, ref callerSer, contactAdv, false);
							if (main_busy_type == 1 && callerSer == newCallId)
							{
								created = true;
								break;
							}
						}

						if (created == false)
						{
							return newCallId;
						}
						else
						{
							// After the first pass reaches 999, serial is set to 900, so every
							// following group scans the full 900–999 range instead of resuming at
							// the starting serial. The group reset to 20 works the same way for
							// later prefixes.
							if (k >= 999)
							{
								serial = 900;
							}
						}
					}
					if (j >= 89)
					{
						group = 20;
					}
				}
			}
		}
		else
		{
			// Otherwise only groups 90 and 97–99 are used, with serials 0–999. Out-of-range start
			// points restart at 32890000. Groups 91–96 are stepped over without testing any
			// number.
			if (newCallId >= 80699999 || newCallId <= 32890000)
			{
				prefix = 328;
				group = 90;
				serial = 0;
			}
			for (int i = prefix; i <= 806; i++)
			{
				for (int j = group; j <= 99; j++)
				{
					if (j == 90 || j >= 97)
					{
						for (int k = serial; k <= 999; k++)
						{
							newCallId = i * 100000 + j * 1000 + k;
							bool created = false;
							foreach (DBT_DCONTACT lc in btCache.DigitalContacts())
							{
								this.DecodeCallerId(lc.ulCallerId, ref main_busy_type, ref callerSer, contactAdv, false);
								if (main_busy_type == 1 && callerSer == newCallId)
								{
									created = true;
									break;
								}
							}

							if (created == false)
							{
								return newCallId;
							}
							else
							{
								if (k >= 999)
								{
									serial = 0;
								}
							}
						}
					}
					if (j >= 99)
					{
						group = 90;
					}
				}
			}
		}

		// Reached only when every candidate is taken; it then holds the last number tried.
		return newCallId;
	}

	public int NextFreeExtendedNumber( Codeplug btCache )
	{
		int prefix = 328;
		int group = 20;
		int serial = 201;
		int newCallId = prefix * 100000 + group * 1000 + serial;
		int main_busy_type = 0;
		int callerSer = 0;
		bool contactAdv = btCache.ConnectionState().ContactAdv;

		// Same scheme as NextFreeStandardNumber, but keyed on type-2 contacts. With fewer than two
		// contacts, the default 32820201 passes the range check of the first branch, so the search
		// starts at serial 201.
		if( btCache.DigitalContacts().Count >= 2 )
		{
			for( int i = btCache.DigitalContacts().Count - 1; i >= 0; i -- )
			{
				this.DecodeCallerId(btCache.DigitalContacts()[i].ulCallerId, ref main_busy_type, ref callerSer, contactAdv, false);
				if (main_busy_type == 2)
				{
					newCallId = callerSer;
					prefix = newCallId / 100000;
					group = (newCallId % 100000) / 1000;
					serial = (newCallId % 1000);
					break;
				}
			}
		}

		// For call modes other than 1: groups 20–65 with serials 200–899. A start point outside
		// that span restarts at 32820200, and a finished serial pass resets to 200.
		if (btCache.DmrBasic().ucCallMode != 1)
		{
			if (newCallId >= 80665899 || newCallId < 32820200)
			{
				prefix = 328;
				group = 20;
				serial = 200;
			}

			for (int i = prefix; i <= 806; i++)
			{
				for (int j = group; j <= 65; j++)
				{
					for( int k = serial; k <= 899; k ++ )
					{
						newCallId = i * 100000 + j * 1000 + k;
						bool created = false;
						foreach (DBT_DCONTACT lc in btCache.DigitalContacts())
						{
							this.DecodeCallerId(lc.ulCallerId, ref main_busy_type, ref callerSer, contactAdv, false);
							if (main_busy_type == 2 && callerSer == newCallId)
							{
								created = true;
								break;
							}
						}

						if (created == false)
						{
							return newCallId;
						}
						else
						{
							if (k >= 899)
							{
								serial = 200;
							}
						}
					}
					if (j >= 65)
					{
						group = 20;
					}
				}
			}
		}
		else
		{
			// In call mode 1, groups 20–41 allow serials 200–899 and groups 42–89 allow only
			// 200–549. Example: after 34241549 is taken, the search moves to 34242200.
			if (newCallId >= 80689549 || newCallId < 32820201)
			{
				prefix = 328;
				group = 20;
				serial = 201;
			}
			for (int i = prefix; i <= 806; i++)
			{
				for (int j = group; j <= 89; j++)
				{
					if (j < 42)
					{
						for (int k = serial; k <= 899; k++)
						{
							newCallId = i * 100000 + j * 1000 + k;
							bool created = false;
							foreach (DBT_DCONTACT lc in btCache.DigitalContacts())
							{
								this.DecodeCallerId(lc.ulCallerId, ref main_busy_type, ref callerSer, contactAdv, false);
								if (main_busy_type == 2 && callerSer == newCallId)
								{
									created = true;
									break;
								}
							}

							if (created == false)
							{
								return newCallId;
							}
							else
							{
								if (k >= 899)
								{
									serial = 200;
								}
							}
						}
					}
					else
					{
						for (int k = serial; k <= 549; k++)
						{
							newCallId = i * 100000 + j * 1000 + k;
							bool created = false;
							foreach (DBT_DCONTACT lc in btCache.DigitalContacts())
							{
								this.DecodeCallerId(lc.ulCallerId, ref main_busy_type, ref callerSer, contactAdv, false);
								if (main_busy_type == 2 && callerSer == newCallId)
								{
									created = true;
									break;
								}
							}

							if (created == false)
							{
								return newCallId;
							}
							else
							{
								if (k >= 549)
								{
									serial = 200;
								}
							}
						}
					}
					if (j >= 89)
					{
						group = 20;
					}
				}
			}
		}

		return newCallId;
	}

	public int NormalizeNumber( int callerId, bool contactAdv, byte callMode )
	{
		// Splits the number into decimal fields: 35050600 gives prefix 350, group 50, serial 600.
		int prefix = callerId / 100000;
		int group = (callerId % 100000) / 1000;
		int serial = callerId % 1000;

		if( contactAdv )
		{
			// In advanced mode, the prefix is clamped to 328–806. Groups below 20 become 20/200
			// and groups above 89 become 89/549. Groups 20–41 keep a serial in 200–899 and groups
			// 42–89 keep one in 200–549; any other serial becomes 200. Example: 35050600 becomes
			// 35050200.
			int newPrefix = ClampPrefix(prefix);
			int newGroup = 20;
			int newSerial = 200;
			if (group < 20)
			{
				newGroup = 20;
				newSerial = 200;
			}
			else if (group > 89)
			{
				newGroup = 89;
				newSerial = 549;
			}
			else if (group >= 20 && group <= 41)
			{
				newGroup = group;
				if (serial >= 200 && serial <= 899)
				{
					newSerial = serial;
				}
				else
				{
					newSerial = 200;
				}
			}
			else if (group >= 42 && group <= 89)
			{
				newGroup = group;
				if (serial >= 200 && serial <= 549)
				{
					newSerial = serial;
				}
				else
				{
					newSerial = 200;
				}
			}

			return newPrefix * 100000 + newGroup * 1000 + newSerial;
		}

		// Otherwise call mode 0 uses the standard ranges, 1 the special ranges, and any other
		// value the mixed ranges.
		if (callMode == 0)
		{
			return NormalizeStandardNumber(prefix, group, serial);
		}
		if (callMode == 1)
		{
			return NormalizeSpecialNumber(prefix, group, serial);
		}

		return NormalizeMixedNumber(prefix, group, serial);
	}

	private int NormalizeStandardNumber(int prefix, int group, int serial)
	{
		// Clamps each field separately: group to 20–89, serial to 900–999. Example: 32815950
		// becomes 32820950.
		int newPrefix = ClampPrefix(prefix);
		int newGroup;
		if (group < 20)
		{
			newGroup = 20;
		}
		else if (group > 89)
		{
			newGroup = 89;
		}
		else
		{
			newGroup = group;
		}

		int newSerial;
		if (serial < 900)
		{
			newSerial = 900;
		}
		else if (serial > 999)
		{
			newSerial = 999;
		}
		else
		{
			newSerial = serial;
		}

		return newPrefix * 100000 + newGroup * 1000 + newSerial;
	}

	private int NormalizeSpecialNumber(int prefix, int group, int serial)
	{
		// Any group other than 90, 97, 98 or 99 becomes 90, and the serial is clamped to 0–999.
		// Example: 32850123 becomes 32890123.
		int newPrefix = ClampPrefix(prefix);
		int newGroup;
		if (group == 90 || group == 97 || group == 98 || group == 99)
		{
			newGroup = group;
		}
		else
		{
			newGroup = 90;
		}

		int newSerial;
		if (serial < 0)
		{
			newSerial = 0;
		}
		else if (serial > 999)
		{
			newSerial = 999;
		}
		else
		{
			newSerial = serial;
		}

		return newPrefix * 100000 + newGroup * 1000 + newSerial;
	}

	private int NormalizeMixedNumber(int prefix, int group, int serial)
	{
		// Groups 90 and 97–99 keep a serial clamped to 0–999. Groups 20–89 clamp the serial to
		// 900–999, so 32830010 becomes 32830900. Any other group resets to 20/900, so 32892010
		// becomes 32820900.
		int newPrefix = ClampPrefix(prefix);
		int newGroup;
		int newSerial;
		if (group == 90 || group == 97 || group == 98 || group == 99)
		{
			newGroup = group;
			if (serial < 0)
			{
				newSerial = 0;
			}
			else if (serial > 999)
			{
				newSerial = 999;
			}
			else
			{
				newSerial = serial;
			}
		}
		else if (group >= 20 && group <= 89)
		{
			newGroup = group;
			if (serial < 900)
			{
				newSerial = 900;
			}
			else if (serial > 999)
			{
				newSerial = 999;
			}
			else
			{
				newSerial = serial;
			}
		}
		else
		{
			newGroup = 20;
			newSerial = 900;
		}

		return newPrefix * 100000 + newGroup * 1000 + newSerial;
	}

	private int ClampPrefix(int prefix)
	{
		int result;
		if (prefix < 328)
		{
			result = 328;
		}
		else if (prefix > 806)
		{
			result = 806;
		}
		else
		{
			result = prefix;
		}

		return result;
	}

	public int GetNextFreeNumber( CallerState callerType, Codeplug btCache )
	{
		// Forwards to NextFreeNumberForType with the arguments in the other order.
		return NextFreeNumberForType(btCache, callerType);
	}

	public int NextFreeNumberForType( Codeplug btCache, CallerState callerType )
	{
		int i;
		bool found;
		int main_busy_type = 0;
		int callerSer = 0;
		bool contactAdv = btCache.ConnectionState().ContactAdv;
		// An empty list yields 1. Otherwise each pass scans the contacts from the end, decoded in
		// the 28-bit layout regardless of ContactAdv. When a contact of the requested type holds
		// the candidate, the candidate becomes the normalised next number and another pass runs.
		// Example: type-1 serials 1 and 2 move the candidate 1 to 2 to 3, and 3 is returned.
		int candidate = 1;

		if (btCache.DigitalContacts().Count == 0)
		{
			return 1;
		}

		do
		{
			found = false;
			for (i = btCache.DigitalContacts().Count - 1; i >= 0; i--)
			{
				this.DecodeCallerId(btCache.DigitalContacts()[i].ulCallerId, ref main_busy_type, ref callerSer, contactAdv, true);
				if (main_busy_type == (int)callerType && callerSer == candidate)
				{
					found = true;
					candidate = NormalizeFullNumber(callerSer + 1, btCache.DmrBasic().ucCallMode == 2);
					break;
				}
			}
		} while (found);

		return candidate;
	}

	public int NormalizeFullNumber( int callerId, bool contactAdv )
	{
		int tmpCallId;

		// When the flag is set, the value splits into a leading type (callerId / 1000000) and a
		// six-digit remainder, each clamped. Example: 12050000 gives type 12 and id 50000, which
		// clamps to 12009999. When the flag is clear, the number is returned unchanged.
		if( contactAdv )
		{
			int newSerialID = this.ClampNumberType(callerId / 1000000);
			int newCallerId = this.ClampSerial(newSerialID, callerId % 1000000);
			tmpCallId = newSerialID * 1000000 + newCallerId;
		}
		else
		{
			tmpCallId = callerId;
		}

		return tmpCallId;
	}

	private int ClampNumberType(int serialId)
	{
		// Both negative values and values above 14 map to 14, so the result is always 0–14.
		if (serialId < 0)
		{
			return 14;
		}

		if (serialId > 14)
		{
			return 14;
		}

		return serialId;
	}

	private int ClampSerial(int type, int id)
	{
		// Types 0–9 allow ids 1–999999 and types 10–14 allow 0–9999; an id outside its range
		// becomes the range maximum. Example: type 3 with id 0 becomes 999999. Other types return
		// the id unchanged.
		if (type >= 0 && type <= 9)
		{
			if (id < 1 || id > 999999)
			{
				id = 999999;
			}
		}
		else if (type >= 10 && type <= 14)
		{
			if (id < 0 || id > 9999)
			{
				id = 9999;
			}
		}

		return id;
	}

	#endregion


}
