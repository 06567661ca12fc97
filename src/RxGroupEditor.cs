/*
 * Edits the member list of one receive group in a codeplug through two list boxes. LoadGroup finds
 * the group record by ID and calls RefreshLists, which uses BuildContactItems to fill
 * lbGroupMembers with candidates and lbSelectGroup with current members. Add writes the selected
 * candidate into the first 0xFFFF slot of usnGroupArray, and Delete clears the chosen member's
 * slot and compacts the array; both then redraw the lists. SaveRxGroupMemberList, run on Validated
 * and on the first LoadGroup, rebuilds usnGroupArray from lbSelectGroup and pads it to 16 slots.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BFDX_Common;

public sealed partial class RxGroupEditor : UserControl
{
    #region ===== icsStructs =====
    private TD930_Model.DBT_RX_GROUP_LIST csDBT_RX_GROUP_LIST;
    private Codeplug icsTD9100DTInfo;
    private string icsTD9100DTModelID;
    private ushort icsRxGroupID;
    private readonly CodeplugBuilder o_oEditController = new CodeplugBuilder();
    private readonly RxGroupHelper o_oDataController = new RxGroupHelper();
    /// <summary>
    /// Upper limit for members in lbSelectGroup; it also sets the padded length of usnGroupArray.
    /// </summary>
    private int maxRxGroupMemeberCount = 16;
    #endregion

    public RxGroupEditor()
    {
        InitializeComponent();

        // A non-null Tag makes the first LoadGroup call save the member list once and then clear
        // Tag.
        this.Tag = StringResolver.GetString(1686932814);
    }

    private void RxGroupEditor_Load(object sender, EventArgs e)
    {
        InitFormDisplay();
    }

    #region ====== UI Init ======
    private void InitFormDisplay()
    {
        lbInfo.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686944531)];
        gbRxGroupList.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686944742)];
        gbDetails.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686944761)];
        btnDetailAdd.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943779)];
        btnDetailDel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943798)];
    }
    #endregion

    #region ====== Group Combobox Stuff ======
    /// <summary>
    /// Rebuilds both list boxes from csRxGroup and restores a selection. When isRemoveAction is
    /// true, the candidate list keeps its position and the member list selects dstGroup by key;
    /// when false, this is reversed. Add is enabled only while there are fewer than 16 members and
    /// at least one candidate.
    /// </summary>
    public void RefreshLists(TD930_Model.DBT_RX_GROUP_LIST csRxGroup, ListItem dstGroup, int selectIndex, bool isRemoveAction)
    {
        //Clear the ListBox
        lbGroupMembers.DataSource = null;

        IList<ListItem> recGroupMemberList = new List<ListItem>();
        IList<ListItem> selectGroupMemberList = new List<ListItem>();
        //Update the group list from the preselect,
        //Return the update selected group list
        selectGroupMemberList = o_oDataController.BuildContactItems(csRxGroup, ref recGroupMemberList, icsTD9100DTInfo);

        lbGroupMembers.DisplayMember = StringResolver.GetString(1686954463);
        lbGroupMembers.ValueMember = StringResolver.GetString(1686947244);
        lbGroupMembers.DataSource = selectGroupMemberList;
        if (!isRemoveAction)
        {
            if (dstGroup != null)
            {
                lbGroupMembers.SelectedValue = dstGroup.Key;
            }
        }
        else
        {
            if (isRemoveAction)
            {
                // Keeps the old index but clamps it to the last item. For example, with
                // selectIndex 3 and 3 items left, index 2 is selected; with no items, -1 clears
                // the selection.
                if (lbGroupMembers.Items.Count <= selectIndex + 1)
                {
                    lbGroupMembers.SelectedIndex = lbGroupMembers.Items.Count - 1;
                }
                else
                {
                    lbGroupMembers.SelectedIndex = selectIndex;
                }
            }
        }
        

        //Clear the ListBox
        lbSelectGroup.DataSource = null;

        lbSelectGroup.DisplayMember = StringResolver.GetString(1686954463);
        lbSelectGroup.ValueMember = StringResolver.GetString(1686947244);
        lbSelectGroup.DataSource = recGroupMemberList;
        if (isRemoveAction && dstGroup != null)
        {
            lbSelectGroup.SelectedValue = dstGroup.Key;
        }
        else if (!isRemoveAction)
        {
            if (lbSelectGroup.Items.Count <= selectIndex + 1)
            {
                lbSelectGroup.SelectedIndex = lbSelectGroup.Items.Count - 1;
            }
            else
            {
                lbSelectGroup.SelectedIndex = selectIndex;
            }
        }
        

        if ( recGroupMemberList.Count >= maxRxGroupMemeberCount || selectGroupMemberList.Count == 0 )
        {
            btnDetailAdd.Enabled = false;
        }
        else
        {
            btnDetailAdd.Enabled = true;
        }
    }

    /// <summary>
    /// Must run before any button or save, because it sets the codeplug, group ID and record that
    /// every other method uses.
    /// </summary>
    public void LoadGroup(Codeplug icsTD9100DTInfo, ushort nRxGroupId)
    {
        this.icsTD9100DTInfo = icsTD9100DTInfo;
        this.icsTD9100DTModelID = icsTD9100DTInfo.ConnectionState().ModelCode;
        this.icsRxGroupID = nRxGroupId;

        this.csDBT_RX_GROUP_LIST = o_oDataController.FindGroupById(this.icsRxGroupID, this.icsTD9100DTInfo);

        // The header shows the group's name after one string substitution.
        lbInfo.Text = csDBT_RX_GROUP_LIST.strName.Replace(StringResolver.GetString(1686948076), StringResolver.GetString(1686933060));
        RefreshLists(this.csDBT_RX_GROUP_LIST, null, 0,false);

        if (Tag != null)
        {
            SaveRxGroupMemberList();
            Tag = null;
        }
    }

    /// <summary>
    /// Fetches the record again by ID and writes lbSelectGroup's keys in list order, then 65535
    /// until there are 16 entries. ucGroupNum is set to the member count, which is cast to a byte.
    /// </summary>
    private void SaveRxGroupMemberList()
    {
        csDBT_RX_GROUP_LIST = o_oDataController.FindGroupById(this.icsRxGroupID, this.icsTD9100DTInfo);
        csDBT_RX_GROUP_LIST.ucGroupNum = (Byte)lbSelectGroup.Items.Count;
        List<ushort> intIndexList = new List<ushort>();
        for (int i = 0; i < lbSelectGroup.Items.Count; i++)
        {
            intIndexList.Add(ushort.Parse(((ListItem)lbSelectGroup.Items[i]).Key));
        }
        for (int i = lbSelectGroup.Items.Count; i < maxRxGroupMemeberCount; i++)
        {
            intIndexList.Add(65535);
        }
        csDBT_RX_GROUP_LIST.usnGroupArray = intIndexList.ToArray();
        
    }

    #endregion



    #region ====== Event ======
    // ADD
    private void btnDetailAdd_Click(object sender, EventArgs e)
    {
        // Adding is refused while the group is full. After an add, the button stays enabled only
        // if candidates remain, and the final check disables it again if the add filled the group.
        if (lbSelectGroup.Items.Count >= maxRxGroupMemeberCount)
        {
            btnDetailAdd.Enabled = false;
        }
        else
        {
            AddSelectedMemberToGroup();
            if (lbGroupMembers.Items.Count <= 0)
            {
                btnDetailAdd.Enabled = false;
            }
            else
            {
                btnDetailAdd.Enabled = true;
            }
        }
        if (lbSelectGroup.Items.Count >= maxRxGroupMemeberCount)
        {
            btnDetailAdd.Enabled = false;
        }
    }

    private void AddSelectedMemberToGroup()
    {
        // get the current selected...
        int selectedIndex = lbGroupMembers.SelectedIndex;
        ListItem candidate = lbGroupMembers.SelectedItem as ListItem;
        // Only the first empty (0xFFFF) slot is filled. If there is none, the array is left
        // unchanged but the lists are still refreshed.
        for (int i = 0; i < csDBT_RX_GROUP_LIST.usnGroupArray.Length; i++)
        {
            if (csDBT_RX_GROUP_LIST.usnGroupArray[i] == UInt16.MaxValue)
            {
                csDBT_RX_GROUP_LIST.usnGroupArray[i] = ushort.Parse(candidate.Key);
                break;
            }
        }
        // Passing true here makes the candidate list keep its index and the member list select the
        // item just added.
        RefreshLists(csDBT_RX_GROUP_LIST, candidate, selectedIndex, true);
    }
    #endregion
    // DEL
    private void btnDetailDel_Click(object sender, EventArgs e)
    {
        // After a removal, Delete stays enabled only while members remain.
        RemoveSelectedMemberFromGroup();
        if (lbSelectGroup.Items.Count > 0)
        {
            btnDetailDel.Enabled = true;
        }
        else
        {
            btnDetailDel.Enabled = false;
        }
    }

    private void RemoveSelectedMemberFromGroup()
    {
        int selectedIndex = lbSelectGroup.SelectedIndex;
        ListItem candidate = lbSelectGroup.SelectedItem as ListItem;
        if (candidate == null)
        {
            return;
        }
        // Only the first slot whose value equals the member's key is cleared, and
        // CompactFillUshorts then rebuilds the array before the refresh.
        for (int i = 0; i < csDBT_RX_GROUP_LIST.usnGroupArray.Length; i++)
        {
            if (csDBT_RX_GROUP_LIST.usnGroupArray[i] == ushort.Parse(candidate.Key))
            {
                csDBT_RX_GROUP_LIST.usnGroupArray[i] = UInt16.MaxValue;
                break;
            }
        }
        csDBT_RX_GROUP_LIST.usnGroupArray = o_oEditController.CompactFillUshorts(csDBT_RX_GROUP_LIST.usnGroupArray);
        RefreshLists(csDBT_RX_GROUP_LIST, candidate, selectedIndex, false);
    }

    // Listbox click event
    private void GroupListBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Enables Add when a candidate is selected and there is room, but never disables it.
        ListBox lbGroupSenser = sender as ListBox;
        if (lbGroupSenser != null)
        {
            if (lbGroupSenser.SelectedItem != null )
            {
                if(lbSelectGroup.Items.Count < maxRxGroupMemeberCount)
                { 
                    btnDetailAdd.Enabled = true;
                }
            }
        }
    }

    private void SelectGroupListBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        ListBox lbSelectGroupSenser = sender as ListBox;
        if (lbSelectGroupSenser != null && lbSelectGroupSenser.SelectedItem != null)
        {
            btnDetailDel.Enabled = true;
        }
        else
        {
            btnDetailDel.Enabled = false;
        }
    }

    /// <summary>
    /// Leaving the control writes the shown member list back into the group record.
    /// </summary>
    private void RxGroupEditor_Validated(object sender, EventArgs e)
    {
        SaveRxGroupMemberList();
    }

    private void tlWrapper_Click(object sender, EventArgs e)
    {
        this.tlWrapper.Select();
    }
}
