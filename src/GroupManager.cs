/*
 * Keeps the group list returned by dt.CsGroups() for a device and builds the item lists that pick
 * groups and contacts. It finds the lowest free group id and the next unused default name, checks
 * names for clashes, and finds or removes a group by id. The last two methods each return two
 * lists: items not yet in a group or scan list, and items already in it. In the arrays read here,
 * 255 marks an empty byte slot and 65535 an empty contact slot.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DataGridViewRowPostPaintEventArgs = System.Windows.Forms.DataGridViewRowPostPaintEventArgs;
using EventArgs = System.EventArgs;
using DataGridView = System.Windows.Forms.DataGridView;
using BFDX_Common;
using TD930DT_Model;

public sealed class GroupManager
{
	private readonly CodeplugHelpers _message = new CodeplugHelpers();

	public GroupManager()
	{
	}

	/// <summary>
	/// Returns the lowest id below ProtocolLimits.IdLength that no group uses; with groups 0, 1 and
	/// 3 the scan finds 2. If every id is taken, num keeps its start value and 0 is returned.
	/// </summary>
	public byte FindFreeGroupId(DeviceSettings dt)
	{
		bool flag;
		byte num = 0;
		flag = false;
		for (int i = 0; i < ProtocolLimits.IdLength; i++)
		{
			flag = false;
			foreach (CS_DBT_GROUP dBTGROUP in dt.CsGroups())
			{
				if ((int)dBTGROUP.ucGroupID != i)
				{
					continue;
				}
				flag = true;
				break;
			}
			if (!flag)
			{
				num = (byte)i;
				break;
			}
		}
		return num;
	}

	/// <summary>
	/// Tries the localized prefix followed by 1, 2, and so on, stopping at the first name no group
	/// uses; if prefix1 and prefix2 exist, prefix3 is returned. If every candidate is taken, the
	/// last one tried is returned.
	/// </summary>
	public string NextGroupName(DeviceSettings dt)
	{
		string dgroupName = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908267)];
		string empty = string.Empty;
		for (int i = 0; i < ProtocolLimits.IdLength; i++)
		{
			empty = dgroupName + (i + 1).ToString();
			// 255 stands as the current id, so only a group whose id is 255 is left out of the
			// clash check.
			if (!IsGroupNameTaken(empty, 255, dt))
			{
				break;
			}
		}
		return empty;
	}

	/// <summary>
	/// A clash needs an exact string match on a group whose id differs from current, so a group
	/// keeping its own name does not clash with itself.
	/// </summary>
	public bool IsGroupNameTaken(string sName, byte current, DeviceSettings dt)
	{
		bool flag = false;
		foreach (CS_DBT_GROUP dBTGROUP in dt.CsGroups())
		{
			if (dBTGROUP.strGroupName != sName || dBTGROUP.ucGroupID == current)
			{
				continue;
			}
			flag = true;
			break;
		}
		return flag;
	}

	/// <summary>
	/// Only the first group with a matching id is removed; with no match the list is left as it
	/// was.
	/// </summary>
	public void RemoveGroup(byte group, DeviceSettings dt)
	{
		for (int i = 0; i < dt.CsGroups().Count; i++)
		{
			if (dt.CsGroups()[i].ucGroupID == group)
			{
				dt.CsGroups().RemoveAt(i);
				break;
			}
		}
	}

	/// <summary>
	/// Returns null when no group has the id.
	/// </summary>
	public CS_DBT_GROUP FindGroup(byte group, DeviceSettings dt)
	{
		CS_DBT_GROUP item = null;
		for (int i = 0; i < dt.CsGroups().Count; i++)
		{
			if (dt.CsGroups()[i].ucGroupID == group)
			{
				item = dt.CsGroups()[i];
				break;
			}
		}
		return item;
	}

	/// <summary>
	/// upList gets each contact whose split call type is 1 and whose id is not in cur's contact
	/// array, which are the ones that can still be added. The returned list holds cur's members in
	/// array order, skipping empty slots and ids that FindDmrContactById does not report as found.
	/// </summary>
	public IList<ListItem> GetGroupContacts(CS_DBT_GROUP cur, DeviceSettings dt, out IList<ListItem> upList)
	{
		bool flag;
		bool flag1;
		ContactManager2 convert = new ContactManager2();
		IList<ListItem> listItems;
		CS_DBT_DMRCONTACT_LIST cSDBTDMRCONTACTLIST;
		int cSDBTDMRCONTACTLIST1 = 0;
		int num1 = 0;
		flag = false;
		upList = new List<ListItem>();
		listItems = new List<ListItem>();
		bool contactAdv = dt.Transport().ContactAdv;
		for (int i = 0; i < dt.CsDmrContactLists().Count; i++)
		{
			// Reset for each contact so that a match on an earlier contact does not hide this one.
			flag = false;
			convert.SplitCallId(dt.CsDmrContactLists()[i].ucCallID, ref cSDBTDMRCONTACTLIST1, ref num1, contactAdv);
			if (cSDBTDMRCONTACTLIST1 == 1)
			{
				ushort[] numArray = cur.usnContactArray;
				for (int j = 0; j < numArray.Length; j++)
				{
					if (numArray[j] == dt.CsDmrContactLists()[i].ucContactID)
					{
						flag = true;
						break;
					}
				}
				if (!flag)
				{
					upList.Add(new ListItem(dt.CsDmrContactLists()[i].ucContactID.ToString(), dt.CsDmrContactLists()[i].strDMRName));
				}
			}
		}
		ushort[] numArray1 = cur.usnContactArray;
		for (int k = 0; k < (int)numArray1.Length; k++)
		{
			ushort num2 = numArray1[k];
			if (num2 != 65535)
			{
				flag1 = false;
				cSDBTDMRCONTACTLIST = convert.FindDmrContactById(num2, dt, ref flag1);
				if (flag1)
				{
					listItems.Add(new ListItem(cSDBTDMRCONTACTLIST.ucContactID.ToString(), cSDBTDMRCONTACTLIST.strDMRName));
				}
			}
		}
		return listItems;
	}

	/// <summary>
	/// Counts the filled slots; the array {3, 65535, 7} gives 2.
	/// </summary>
	public int CountContacts(CS_DBT_GROUP cur)
	{
		int num = 0;
		for (int i = 0; i < cur.usnContactArray.Length; i++)
		{
			if (cur.usnContactArray[i] != 65535)
			{
				num++;
			}
		}
		return num;
	}

	/// <summary>
	/// Returns the groups not named in scan.ucList and appends the named ones to curList in ucList
	/// order. curList is added to and never cleared, so a reused list gathers duplicates.
	/// </summary>
	public IList<ListItem> GetGroupListItems(CS_DBT_GROUP_LIST scan, ref IList<ListItem> curList, DeviceSettings dt)
	{
		ListItem listItem = null;
		bool flag = false;
		IList<ListItem> listItems = new List<ListItem>();
		for (int i = 0; i < dt.CsGroups().Count; i++)
		{
			flag = false;
			byte[] numArray = scan.ucList;
			int num = 0;
			while (num < numArray.Length)
			{
				byte num1 = numArray[num];
				// Empty 255 slots never count as a match, so a group with id 255 always lands in
				// the returned list.
				if (num1 != 255 && num1 == dt.CsGroups()[i].ucGroupID)
				{
					flag = true;
					break;
				}
				else
				{
					num++;
				}
			}
			if (!flag)
			{
				listItem = new ListItem(dt.CsGroups()[i].ucGroupID.ToString(), dt.CsGroups()[i].strGroupName);
				listItems.Add(listItem);
			}
		}
		byte[] numArray1 = scan.ucList;
		for (int j = 0; j < (int)numArray1.Length; j++)
		{
			byte num2 = numArray1[j];
			if (num2 != 255)
			{
				foreach (CS_DBT_GROUP groupList in dt.CsGroups())
				{
					if (num2 != groupList.ucGroupID)
					{
						continue;
					}
					listItem = new ListItem(groupList.ucGroupID.ToString(), groupList.strGroupName);
					curList.Add(listItem);
					flag = true;
					break;
				}
			}
		}
		return listItems;
	}
}
