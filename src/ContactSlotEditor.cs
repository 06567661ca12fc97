/*
 * Edits which contacts belong to one group record of a codeplug, with unassigned contacts in the
 * left list and assigned ones in the right. LoadDcg must run first: it stores the codeplug, looks
 * up the record by id, sets the per-group cap and calls RefreshLists, which rebuilds both lists
 * from that record. The add and remove handlers write straight into the record's contact slot
 * array, call RefreshLists to rebind both lists and restore a selection, then re-evaluate the
 * button states. When the control is validated, the record's name is reloaded from the codeplug.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using JALBETIX.IO;
using JALBETIX.IO.SubControl;
using JALBETIX_Common;
using ListItem = BFDX_Common.ListItem;
using Protocol_Model;
using TD930_Model;
using TD930DT_Model;

/// <summary>
/// 지정통신 설정 폼.
/// </summary>
public sealed partial class ContactSlotEditor : UserControl
{
    private readonly CodeplugBuilder MyCodeplugBuilder = new CodeplugBuilder();
    private readonly DcgHelper MyController = new DcgHelper();

    /// <summary>
    /// Placeholder record until LoadDcg replaces it; the add and remove handlers edit its contact
    /// slots in place.
    /// </summary>
    private DcgRecord mCurrentDBT_DCG = new DcgRecord(0, null);
    private Codeplug mCurrentCodeplug;
    /// <summary>
    /// Cap on assigned contacts; LoadDcg sets it to 32 for the record with id 0 and to 128 for any
    /// other record.
    /// </summary>
    private int mSelectedListMaxCount = 128;
    /// <summary>
    /// Second, lower cap, applied only while the group label's text equals TEXT.SpecificSetting[1].
    /// </summary>
    private int mSelectedListMinCount = 32;

    /// <summary>
    /// 초기화자.
    /// </summary>
    public ContactSlotEditor()
    {
        InitializeComponent();
    }

    private void ContactSlotEditor_Load(object sender, EventArgs e)
    {
        this.ContactSlotEditor_Load();
    }

    /// <summary>
    /// Sets the captions from the text tables. This also overwrites the group label, so if it runs
    /// after LoadDcg, the group name is replaced and the label comparison used by the add-button
    /// rules changes with it.
    /// </summary>
    private void ContactSlotEditor_Load()
    {
        this.SelectedGroupNameLabel.Text = TEXT.SpecificSetting[0];
        this.UnselectedListLabel.Text = TEXT.SpecificSetting[3];
        this.SelectedListLabel.Text = TEXT.SpecificSetting[4];
        this.AddButton.Text = TEXT.Option[13];
        this.RemoveButton.Text = TEXT.Option[14];
    }

    /// <summary>
    /// 지정통신 설정폼을 업데이트 한다.
    /// </summary>
    public void RefreshLists(ListItem aChoiceItem, int aIndex, bool aIsEndOfListChange)
    {
        IList<ListItem> TempUnSelectedListItemList = new List<ListItem>();

        this.SelectedListBox.DisplayMember = TAG.Common.ListItemValue;
        this.SelectedListBox.ValueMember = TAG.Common.ListItemKey;
        // The helper returns the assigned contacts and, through the out parameter, the unassigned
        // ones. Both lists are replaced wholesale, so any selection has to be restored afterwards.
        this.SelectedListBox.DataSource = this.MyController.SplitContactsByGroup(this.mCurrentDBT_DCG, this.mCurrentCodeplug, out TempUnSelectedListItemList);

        // The flag is true after an add: the moved item is reselected by key in the assigned list,
        // while the unassigned list keeps its old position. After a remove the roles are swapped.
        if (aIsEndOfListChange == true)
        {
            if (aChoiceItem != null)
            {
                this.SelectedListBox.SelectedValue = aChoiceItem.Key;
            }
        }
        else if (aIsEndOfListChange == false)
        {
            // Clamps the old position to the last row. With 2 items and aIndex 2, 2 <= 3, so index
            // 1 is selected; with 0 items the index becomes -1, which clears the selection.
            if (this.SelectedListBox.Items.Count <= aIndex + 1)
            {
                this.SelectedListBox.SelectedIndex = this.SelectedListBox.Items.Count - 1;
            }
            else
            {
                this.SelectedListBox.SelectedIndex = aIndex;
            }
        }

        this.UnselectedListBox.DisplayMember = TAG.Common.ListItemValue;
        this.UnselectedListBox.ValueMember = TAG.Common.ListItemKey;
        this.UnselectedListBox.DataSource = TempUnSelectedListItemList;

        if (TempUnSelectedListItemList.Count == 0)
        {
            this.AddButton.Enabled = false;
        }

        if (aIsEndOfListChange == false && aChoiceItem != null)
        {
            this.UnselectedListBox.SelectedValue = aChoiceItem.Key;
        }
        else if (aIsEndOfListChange == true)
        {
            if (this.UnselectedListBox.Items.Count <= aIndex + 1)
            {
                this.UnselectedListBox.SelectedIndex = this.UnselectedListBox.Items.Count - 1;
            }
            else
            {
                this.UnselectedListBox.SelectedIndex = aIndex;
            }
        }

        // Add is off when a cap is reached or nothing is left to add. For example, with the cap at
        // 128 and 128 assigned, it stays off even though unassigned contacts remain.
        if (this.SelectedListBox.Items.Count >= this.mSelectedListMaxCount || TempUnSelectedListItemList.Count == 0)
        {
            this.AddButton.Enabled = false;
        }
        else if (this.SelectedGroupNameLabel.Text == TEXT.SpecificSetting[1] && this.SelectedListBox.Items.Count >= this.mSelectedListMinCount)
        {
            this.AddButton.Enabled = false;
        }
        else
        {
            this.AddButton.Enabled = true;
        }

        // Remove needs both rows and an actual selection, because rebinding can leave the list
        // with no selected row.
        if (this.SelectedListBox.Items.Count > 0 && this.SelectedListBox.SelectedItem != null)
        {
            this.RemoveButton.Enabled = true;
        }
        else
        {
            this.RemoveButton.Enabled = false;
        }
    }

    /// <summary>
    /// 지정통신 폼의 속성값을 초기화한다.
    /// </summary>
    public void LoadDcg(Codeplug aCodeplug, byte aDcgId)
    {
        this.mCurrentCodeplug = aCodeplug;
        // The record found here is the one the handlers edit; NUL characters in its name become
        // spaces only in the label.
        this.mCurrentDBT_DCG = this.MyController.FindDcgById(aDcgId, aCodeplug);

        this.SelectedGroupNameLabel.Text = this.mCurrentDBT_DCG.strName.Replace("\0", "\u0020");

        if (this.mCurrentDBT_DCG.ucDcgId == 0)
        {
            this.mSelectedListMaxCount = 32;
        }
        else
        {
            this.mSelectedListMaxCount = 128;
        }

        // A null choice with a false flag selects the first assigned row, or none when that list
        // is empty, and leaves the unassigned selection to the binding.
        this.RefreshLists(null, 0, false);
    }

    /// <summary>
    /// 편집 중인 그룹에 저장될 명칭의 Value를 갱신한다.
    /// </summary>
    private void UpdateGroupName()
    {
        // Rereads the record by id and copies only its name into the held record, leaving the
        // edited contact slots as they are.
        DcgRecord TempDcgRecord = this.MyController.FindDcgById(this.mCurrentDBT_DCG.ucDcgId, this.mCurrentCodeplug);
        string TempValue = TempDcgRecord.strName;
        this.mCurrentDBT_DCG.strName = TempValue;
    }

    #region 이벤트
    private void AddButton_Click(object aSender, EventArgs e)
    {
        // The assigned count is checked before anything is written, so a click at the cap shows an
        // error and leaves the record unchanged.
        if (this.MyController.CountAssignedContacts(this.mCurrentDBT_DCG) < this.mSelectedListMaxCount)
        {
            int TempIndex = this.UnselectedListBox.SelectedIndex;
            ListItem TempChoiceSelectedListItem = this.UnselectedListBox.SelectedItem as ListItem;

            // ushort.MaxValue marks a free slot. The key goes into the first free slot found; if
            // no slot is free, nothing is written.
            for (int Counter = 0; Counter < this.mCurrentDBT_DCG.usnContactArray.Length; Counter++)
            {
                if (this.mCurrentDBT_DCG.usnContactArray[Counter] == ushort.MaxValue)
                {
                    this.mCurrentDBT_DCG.usnContactArray[Counter] = ushort.Parse(TempChoiceSelectedListItem.Key);

                    break;
                }
            }

            // Passes the old unassigned position, so the row now at that position (or the last
            // row) becomes selected for the next click.
            this.RefreshLists(TempChoiceSelectedListItem, TempIndex, true);

            // Re-checked after the refresh, because this add may have reached a cap or emptied the
            // unassigned list.
            if (this.UnselectedListBox.SelectedItem != null)
            {
                if (this.IsSelectedListFull())
                {
                    this.AddButton.Enabled = false;
                }
                else
                {
                    this.AddButton.Enabled = true;
                }
            }
            else
            {
                this.AddButton.Enabled = false;
            }
        }
        else
        {
            DeviceSession.ShowErrorMessage(this.ParentForm, TEXT.SpecificSetting[2]);
        }
    }

    /// <summary>
    /// The group holds as many contacts as its cap allows: mSelectedListMaxCount, or
    /// mSelectedListMinCount while the label shows TEXT.SpecificSetting[1].
    /// </summary>
    private bool IsSelectedListFull()
    {
        int count = this.MyController.CountAssignedContacts(this.mCurrentDBT_DCG);
        return count >= this.mSelectedListMaxCount
            || (this.SelectedGroupNameLabel.Text == TEXT.SpecificSetting[1] && count >= this.mSelectedListMinCount);
    }

    /// <summary>
    /// Enables add only when an unassigned row is selected and neither cap has been met.
    /// </summary>
    private void UnselectedListBox_SelectedValueChanged(object aSender, EventArgs e)
    {
        ListBox TempListBox = aSender as ListBox;

        if (TempListBox != null && TempListBox.SelectedItem != null)
        {
            if (this.IsSelectedListFull())
            {
                this.AddButton.Enabled = false;
            }
            else
            {
                this.AddButton.Enabled = true;
            }
        }
        else
        {
            this.AddButton.Enabled = false;
        }
    }

    private void SelectedListBox_SelectedValueChanged(object aSender, EventArgs e)
    {
        ListBox TempListBox = aSender as ListBox;

        if (TempListBox != null && TempListBox.SelectedItem != null)
        {
            this.RemoveButton.Enabled = true;
        }
        else
        {
            this.RemoveButton.Enabled = false;
        }
    }

    private void RemoveButton_Click(object aSender, EventArgs e)
    {
        int TempIndex = this.SelectedListBox.SelectedIndex;
        ListItem TempChoiceSelectedListItem = this.SelectedListBox.SelectedItem as ListItem;

        // Frees the first slot that holds the selected key by writing the free marker back into
        // it.
        for (int Counter = 0; Counter < this.mCurrentDBT_DCG.usnContactArray.Length; Counter++)
        {
            if (this.mCurrentDBT_DCG.usnContactArray[Counter] == ushort.Parse(TempChoiceSelectedListItem.Key))
            {
                this.mCurrentDBT_DCG.usnContactArray[Counter] = ushort.MaxValue;

                break;
            }
        }

        // The slot array is replaced by the result of CompactFillUshorts before the lists are
        // rebuilt from it.
        this.mCurrentDBT_DCG.usnContactArray = this.MyCodeplugBuilder.CompactFillUshorts(this.mCurrentDBT_DCG.usnContactArray);
        // A false flag keeps the removed row's position in the assigned list and highlights the
        // removed contact in the unassigned list.
        this.RefreshLists(TempChoiceSelectedListItem, TempIndex, false);

        if (this.SelectedListBox.SelectedItem != null)
        {
            this.RemoveButton.Enabled = true;
        }
        else
        {
            this.RemoveButton.Enabled = false;
        }
    }

    private void ContactSlotEditor_Validated(object aSender, EventArgs e)
    {
        this.UpdateGroupName();
    }

    private void BaseTable_Click(object aSender, EventArgs e)
    {
        // Clicking empty table space moves selection onto the table itself, away from the list
        // boxes.
        this.BaseTable.Select();
    }
    #endregion
}
