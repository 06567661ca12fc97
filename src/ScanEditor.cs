/*
 * Edits one scan list in a WinForms user control: two list boxes move channel ids into and out of
 * the scan's member array, three combo boxes pick the first priority, second priority and transmit
 * channels, and a name box and hold-time box round out the form. On load it fills the lists from
 * the hosting ProgramEditorForm's project through RefreshLists, then copies the scan's fields into
 * the controls through BindScan. Edits to the member array happen at once, while the other fields
 * are written back by SaveScan when the control is validated. The two priority combo handlers
 * rebuild each other's data sources, so they share a pair of flags that stop them re-entering each
 * other.
 */
using System.Windows.Forms;
using BFDX_Common;
using System;
using System.Collections.Generic;
using BFDX.Windows.Forms;
using System.Drawing;
using TD930DT_Model;

///<summary>
///扫描列表编辑控件
///</summary>
public sealed class ScanEditor : UserControl
{
    
    #region Fields
    /// <summary>
    /// Set while the first-priority handler runs, so the second-priority handler returns early when
    /// this handler rebinds the second combo's data source.
    /// </summary>
    private bool changingFirstPriority = false;
    /// <summary>
    /// Mirror of changingFirstPriority, checked by the first-priority handler.
    /// </summary>
    private bool changingSecondPriority = false;
    private CodeplugHelpers helpers = new CodeplugHelpers();
    private ChannelPlanner planner = new ChannelPlanner();
    NS_DBT_SCAN_LIST scan = new NS_DBT_SCAN_LIST(0, null);
    /// <summary>
    /// Last key picked in the first-priority combo, updated by its handler and restored after
    /// RefreshLists rebinds the list.
    /// </summary>
    string firstPriorityKey = StringResolver.GetString(1686946534);
    string secondPriorityKey = StringResolver.GetString(1686946534);
    /// <summary>
    /// Last transmit-channel key, kept by TxChannelComboBox_SelectedIndexChanged so RefreshLists
    /// can reselect it after rebinding.
    /// </summary>
    string txChannelKey = "";
    /// <summary>
    /// Channel list cached by RefreshLists; the priority handlers reuse it rather than querying the
    /// project again.
    /// </summary>
    IList<NS_DBT_CHANNEL> channels = new List<NS_DBT_CHANNEL>();
    #endregion
    
    #region Component Designer generated code

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel layoutPanel;
    private System.Windows.Forms.Label availableLabel;
    private System.Windows.Forms.Label selectedLabel;
    private System.Windows.Forms.ListBox availableListBox;
    private System.Windows.Forms.ListBox selectedListBox;
    private System.Windows.Forms.CheckBox ackCheckBox;
    private System.Windows.Forms.Label txChannelLabel;
    private System.Windows.Forms.Label durationLabel;
    private System.Windows.Forms.ComboBox txChannelComboBox;
    private ExNumericUpDown durationNumeric;
    private System.Windows.Forms.Label secondPriorityLabel;
    private System.Windows.Forms.ComboBox secondPriorityComboBox;
    private System.Windows.Forms.Button addButton;
    private System.Windows.Forms.Button removeButton;
    private System.Windows.Forms.Label firstPriorityLabel;
    private System.Windows.Forms.ComboBox firstPriorityComboBox;
    private System.Windows.Forms.Label nameLabel;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Label timePointLabel;
    private System.Windows.Forms.TextBox nameTextBox;
    private ExNumericUpDown timePointNumeric;
    private System.Windows.Forms.Label holdTimeLabel;
    private ExNumericUpDown holdTimeNumeric;
    #endregion
    
    
    #region Contructor

    ///<summary>
    ///新建扫描列表编辑控件
    ///</summary>
    ///<param name="scan">扫描列表参数</param>
    public ScanEditor(NS_DBT_SCAN_LIST scan)
    {
        
        // Stored before InitializeComponent; the Load handler later reads this field.
        this.scan = scan;
        
        this.InitializeComponent();

        // A non-null Tag makes the first BindScan call run SaveScan once and then clear Tag. A new
        // scan with id 255 is therefore added to the project as soon as it is first shown.
        Tag = StringResolver.GetString(1686932814);
    }

    #endregion
    
    #region Events

    ///<summary>
    ///控件加载
    ///</summary>
    private void ScanEditor_Load(object sender, EventArgs e)
    {
        // Order matters here: RefreshLists inside LoadScan must fill the combo boxes before
        // BindScan tries to select the scan's stored ids in them.
        this.ApplyLanguage();
        this.LoadScan(this.scan);
        this.BindScan(this.scan);
    }

    ///语言切换
    private void ApplyLanguage()
    {
        this.titleLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686922346)];
        this.nameLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687012239)];
        this.availableLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686922365)];
        this.selectedLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686922352)];
        this.addButton.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686922315)];
        this.removeButton.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686922334)];
        this.ackCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686922321)];
        this.firstPriorityLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686922276)];
        this.secondPriorityLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686922303)];
        this.txChannelLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686922290)];
        this.holdTimeLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686922245)];
    }
    #endregion
    
    #region public method

    ///<summary>
    ///载入扫描列表
    ///</summary>
    ///<param name="scan">扫描列表参数</param>
    public void LoadScan(NS_DBT_SCAN_LIST scan)
    {
        this.scan = scan;

        //刷新各列表
        this.RefreshLists(null, 0, false);
    }

    ///<summary>
    ///刷新通道列表与下拉表
    ///</summary>
    ///<param name="item">需要选中的项</param>
    ///<param name="index">需要选中的位置</param>
    ///<param name="added">是否为添加操作</param>
    public void RefreshLists(ListItem item, int index, bool added)
    {

        //可选通道列表
        availableListBox.DisplayMember = StringResolver.GetString(1686954463);
        availableListBox.ValueMember = StringResolver.GetString(1686947244);
        // The cast means this control only works when hosted in a ProgramEditorForm.
        channels = helpers.GetChannelsFilteredByIpSite(((ProgramEditorForm)ParentForm).Project, false);
        availableListBox.DataSource = planner.BuildChannelItems(scan, channels);
        // A removal (added false) reselects the moved item by key in the available list. An add
        // instead keeps the old position, clamped to the end. Example: index 4 with 3 items left
        // selects index 2.
        if (!added)
        {
            if (item != null)
            {
                availableListBox.SelectedValue = item.Key;
            }
        }
        if (added)
        {
            if (availableListBox.Items.Count <= index + 1)
            {
                availableListBox.SelectedIndex = availableListBox.Items.Count - 1;
            }
            else
            {
                availableListBox.SelectedIndex = index;
            }
        }
        // The add button follows whether any channel is left to add.
        if (availableListBox.Items.Count == 0)
        {
            addButton.Enabled = false;
        }
        else
        {
            addButton.Enabled = true;
        }

        //扫描成员列表
        selectedListBox.DisplayMember = StringResolver.GetString(1686954463);
        selectedListBox.ValueMember = StringResolver.GetString(1686947244);
        selectedListBox.DataSource = planner.BuildScanChannelItems(scan, DeviceProgrammingIds.ChannelListKind.ScanMembers, channels, 65535);
        // This mirrors the available list: after an add, the new member is selected by key; after
        // a removal or a plain reload, the same index is kept and clamped to the last item.
        if (added)
        {
            if (item != null)
            {
                selectedListBox.SelectedValue = item.Key;
            }
        }
        else
        {
            if (selectedListBox.Items.Count <= index + 1)
            {
                selectedListBox.SelectedIndex = selectedListBox.Items.Count - 1;
            }
            else
            {
                selectedListBox.SelectedIndex = index;
            }
        }
        // The member array is reassigned from this helper after the lists are built. AddChannel
        // and RemoveChannel treat ushort.MaxValue slots as free.
        scan.usnChArray = helpers.CompactUshortsSkippingFFFF(scan.usnChArray);

        //第一优先信道下拉表
        firstPriorityComboBox.DisplayMember = StringResolver.GetString(1686954463);
        firstPriorityComboBox.ValueMember = StringResolver.GetString(1686947244);
        // The keys are copied before rebinding because setting DataSource raises
        // SelectedValueChanged, and the handlers would overwrite firstPriorityKey and
        // secondPriorityKey.
        string firstKey = firstPriorityKey;
        string secondKey = secondPriorityKey;
        // Each priority list is built with the other priority's current key as its last argument.
        firstPriorityComboBox.DataSource = planner.BuildScanChannelItems(scan, DeviceProgrammingIds.ChannelListKind.FirstPriority, channels, (byte)int.Parse(secondPriorityKey));
        
        //第二优先信道下拉表
        secondPriorityComboBox.DisplayMember = StringResolver.GetString(1686954463);
        secondPriorityComboBox.ValueMember = StringResolver.GetString(1686947244);
        secondPriorityComboBox.DataSource = planner.BuildScanChannelItems(scan, DeviceProgrammingIds.ChannelListKind.SecondPriority, channels, (byte)int.Parse(firstPriorityKey));
        // If the previous first key cannot be restored, the code falls back to value "0". The
        // ToString call below needs some selection to exist.
        if (firstKey != string.Empty)
        {
            helpers.SelectComboValue(firstPriorityComboBox, firstKey.ToString());
        }
       
        if (firstPriorityComboBox.SelectedValue == null)
        {
            helpers.SelectComboValue(firstPriorityComboBox, 0.ToString());
        }
        firstKey = firstPriorityComboBox.SelectedValue.ToString();
        // When the first priority holds this resolved value, the second is forced to the same
        // value and disabled.
        if (firstKey == StringResolver.GetString(1686922264))
        {
            secondKey = StringResolver.GetString(1686922264);
            secondPriorityComboBox.Enabled = false;
        }
        else
        {
            secondPriorityComboBox.Enabled = true;
        }
        if (secondKey != string.Empty)
        {
            helpers.SelectComboValue(secondPriorityComboBox, secondKey.ToString());
        }
        // Falls back to the first entry when the saved second key is no longer in the rebuilt
        // list.
        if (secondPriorityComboBox.SelectedValue == null)
        {
            secondPriorityComboBox.SelectedIndex = 0;
        }

        //发射信道下拉表
        txChannelComboBox.DisplayMember = StringResolver.GetString(1686954463);
        txChannelComboBox.ValueMember = StringResolver.GetString(1686947244);
        // The key is copied for the same reason as the priority keys: rebinding fires
        // SelectedIndexChanged, which rewrites txChannelKey.
        string txKey = txChannelKey;
        txChannelComboBox.DataSource = planner.BuildScanChannelItems(scan, DeviceProgrammingIds.ChannelListKind.TxChannel, channels, 65535);
        // With no remembered key the combo keeps whatever selection the rebinding gave it;
        // otherwise a missing key falls back to index 0.
        if (txKey != string.Empty)
        {
            txChannelComboBox.SelectedValue = txKey;
            if (txChannelComboBox.SelectedValue == null)
            {
                txChannelComboBox.SelectedIndex = 0;
            }
        }
    }
    #endregion
    
    #region private method

    ///<summary>
    ///将扫描列表参数显示到控件中
    ///</summary>
    ///<param name="scan">扫描列表参数</param>
    public void BindScan(NS_DBT_SCAN_LIST scan)
    {
        this.scan = scan;

        // Only the value 1 shows as checked. Any other byte shows as unchecked and is saved back
        // as 0.
        this.ackCheckBox.Checked = (this.scan.ucBeAck == 1);
        // The hold time is clamped into the 500–10000 range set on holdTimeNumeric before it is
        // assigned. Example: 200 becomes 500 and 12000 becomes 10000, and the clamped value is
        // written into the scan itself.
        if (scan.usScanHoldTime < 500)
        {
            scan.usScanHoldTime = 500;
        }
        if (scan.usScanHoldTime > 10000)
        {
            scan.usScanHoldTime = 10000;
        }
        holdTimeNumeric.Value = scan.usScanHoldTime;
        helpers.SelectComboValue(firstPriorityComboBox, scan.usFirstPriChId.ToString());
        helpers.SelectComboValue(secondPriorityComboBox, scan.usSecondPriChId.ToString());
        helpers.SelectComboValue(txChannelComboBox, scan.usTxChId.ToString());
        nameTextBox.Text = scan.strScanName;
        // The width is resized here directly because the Leave event that normally calls it has
        // not fired yet.
        ResizeNameBox(null, null);
        // This branch is reached only on the first bind after construction; see the constructor.
        if (Tag != null)
        {
            this.SaveScan();
            Tag = null;
        }
    }

    ///<summary>
    ///将控件中的参数保存到工程
    ///</summary>
    private void SaveScan()
    {
        // An empty name or one that clashes with another scan (per ScanNameConflicts) is reverted
        // to the name stored in the scan. The trimmed text then becomes the saved name.
        string oldName = scan.strScanName;
        if (nameTextBox.Text.Trim() == "")
        {
            nameTextBox.Text = oldName;
        }
        if (planner.ScanNameConflicts(nameTextBox.Text.Trim(), scan.ucScanId, ((ProgramEditorForm)ParentForm).Project))
        {
            nameTextBox.Text = oldName;
        }
        scan.ucBeAck = (byte)((this.ackCheckBox.Checked == true) ? 1 : 0);
        scan.usScanHoldTime = (ushort)holdTimeNumeric.Value;
        // These parses need every combo to have a selection whose value is a numeric string.
        scan.usFirstPriChId = ushort.Parse(firstPriorityComboBox.SelectedValue.ToString());
        scan.usSecondPriChId = ushort.Parse(secondPriorityComboBox.SelectedValue.ToString());
        scan.usTxChId = ushort.Parse(txChannelComboBox.SelectedValue.ToString());
        // The stored member count is recomputed from the array rather than taken from the list
        // box.
        scan.ucChNum = (byte)helpers.CountUsedUshorts(scan.usnChArray);
        scan.strScanName = nameTextBox.Text.Trim();
        // Id 255 marks a scan not yet in the project: it gets a free id and is appended to the
        // project's scan lists.
        if (scan.ucScanId == 255)
        {
            
            scan.ucScanId = planner.FindFreeScanId(((ProgramEditorForm)ParentForm).Project);
            ((ProgramEditorForm)ParentForm).Project.GetScanLists().Add(scan);
        }
        else
        {
            // An existing scan replaces the entry with the same id. If no entry matches, nothing
            // is written to the project.
            for (int i = 0; i < ((ProgramEditorForm)ParentForm).Project.GetScanLists().Count; i++)
            {
                if (scan.ucScanId == ((ProgramEditorForm)ParentForm).Project.GetScanLists()[i].ucScanId)
                {
                    ((ProgramEditorForm)ParentForm).Project.GetScanLists()[i] = scan;
                    break;
                }
            }
        }
        ((ProgramEditorForm)ParentForm).UpdateNodeTag(nameTextBox.Text.Trim(), StringResolver.GetString(1687011961) + StringResolver.GetString(1686948076) + scan.ucScanId.ToString(),scan);
    }

    ///<summary>
    ///按钮[->]单击
    ///</summary>
    private void AddButton_Click(object sender, EventArgs e)
    {
        this.AddChannel();
    }

    ///<summary>
    ///按钮[->]单击处理
    ///</summary>
    private void AddChannel()
    {
        // The scan holds at most 16 members. At 16, the add button is disabled and a localized
        // error is shown instead.
        if (this.selectedListBox.Items.Count < 16)
        {
            ListItem item;
            int index = this.availableListBox.SelectedIndex;
            item = this.availableListBox.SelectedItem as ListItem;
            // The selected channel's key goes into the first ushort.MaxValue (free) slot. If no
            // slot is free, the array is left as is but the lists are still refreshed. This relies
            // on an item being selected, which the add button's enabled state tracks.
            for (int i = 0; i < this.scan.usnChArray.Length; i++)
            {
                if (this.scan.usnChArray[i] == ushort.MaxValue)
                {
                    this.scan.usnChArray[i] = ushort.Parse(item.Key);
                    break;
                }
            }
            this.RefreshLists(item, index, true);
            // After the refresh the button is re-checked, since the available list may now be
            // empty.
            if (availableListBox.SelectedItem != null)
            {
                addButton.Enabled = true;
            }
            else
            {
                addButton.Enabled = false;
            }
        }
        else
        {
            this.addButton.Enabled = false;
            DeviceSession.ShowErrorMessage(this.ParentForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686943772)]);
        }

    }

    ///<summary>
    ///按钮[<-]单击
    ///</summary>
    private void RemoveButton_Click(object sender, EventArgs e)
    {
        this.RemoveChannel();
    }

    ///<summary>
    ///按钮[<-]单击处理
    ///</summary>
    private void RemoveChannel()
    {
        ListItem item;
        int index = this.selectedListBox.SelectedIndex;
        item = this.selectedListBox.SelectedItem as ListItem;
        // Only the first slot whose value matches the key is freed and the array is compacted.
        // added false makes RefreshLists keep the selected-list position and select the item again
        // in the available list.
        for (int i = 0; i < this.scan.usnChArray.Length; i++)
        {
            if (this.scan.usnChArray[i] == ushort.Parse(item.Key))
            {
                this.scan.usnChArray[i] = ushort.MaxValue;
                this.scan.usnChArray = helpers.CompactUshortsSkippingFFFF(this.scan.usnChArray);
                break;
            }
        }
        this.RefreshLists(item, index, false);
    }

    ///<summary>
    ///决定“->”按钮是否可用
    ///</summary>
    ///<param name="sender">事件源</param>
    ///<param name="e">事件参数</param>
    private void AvailableListBox_SelectedValueChanged(object sender, System.EventArgs e)
    {
        ListBox listBox = sender as ListBox;
        if (listBox != null && listBox.SelectedItem != null)
        {
            addButton.Enabled = true;
        }
        else
        {
            addButton.Enabled = false;
        }
    }

    ///<summary>
    ///决定“<-”按钮是否可用
    ///</summary>
    private void SelectedListBox_SelectedValueChanged(object sender, EventArgs e)
    {
        ListBox listBox = sender as ListBox;
        
        if (listBox != null && listBox.SelectedItem != null)
        {
            ListItem item = listBox.SelectedItem as ListItem;
            // The remove button is disabled when the selected member's key is "65534".
            if (item.Key != System.Convert.ToInt32(65534).ToString())
            {
                this.removeButton.Enabled = true;
            }
            else
            {
                this.removeButton.Enabled = false;
            }
        }
        else
        {
            this.removeButton.Enabled = false;
        }
    }

    ///<summary>
    ///控件验证后保存参数
    ///</summary>
    ///<param name="sender">事件源</param>
    ///<param name="e">事件参数</param>
    private void ScanEditor_Validated(object sender, System.EventArgs e)
    {
        this.SaveScan();
    }

    ///<summary>
    ///点击布局面板，检查名称
    ///</summary>
    private void LayoutPanel_Click(object sender, System.EventArgs e)
    {
        // Selecting the panel moves focus off the name box; the name check that follows is the one
        // SaveScan does, without saving.
        this.layoutPanel.Select();
        string oldName = scan.strScanName;
        if (nameTextBox.Text.Trim() == "")
        {
            nameTextBox.Text = oldName;
        }
        if (planner.ScanNameConflicts(nameTextBox.Text.Trim(), scan.ucScanId, ((ProgramEditorForm)ParentForm).Project))
        {
            nameTextBox.Text = oldName;
        }
    }

    ///<summary>
    ///改变第一优先信道下拉表
    ///</summary>
    ///<param name="sender">事件源</param>
    ///<param name="e">事件参数</param>
    private void FirstPriorityComboBox_SelectedValueChanged(object sender, EventArgs e)
    {
        // This returns early when the second-priority handler caused this event by rebinding this
        // combo.
        if (changingSecondPriority) { return; }
        changingFirstPriority = true;
        ListItem item = firstPriorityComboBox.SelectedItem as ListItem;
        if (item != null)
        {
            firstPriorityKey = item.Key.ToString();
            // For any key other than 65535, the second list is rebuilt around this key and the
            // previous second key is restored, or 65535 when it is missing or empty.
            if (item.Key != 65535.ToString())
            {
                secondPriorityComboBox.Enabled = true;

                // The data source is cleared first so the rebuilt list is bound from scratch.
                secondPriorityComboBox.DataSource = null;
                secondPriorityComboBox.DataSource = planner.BuildScanChannelItems(scan, DeviceProgrammingIds.ChannelListKind.SecondPriority, channels, ushort.Parse(item.Key));
                if (secondPriorityKey != string.Empty)
                {
                    secondPriorityComboBox.SelectedValue = secondPriorityKey;
                    if (secondPriorityComboBox.SelectedValue == null)
                    {
                        secondPriorityComboBox.SelectedValue = 65535.ToString();
                    }
                }
                else 
                {
                    secondPriorityComboBox.SelectedValue = 65535.ToString();
                }
            }
            else
            {
                secondPriorityComboBox.DisplayMember = StringResolver.GetString(1686954463);
                secondPriorityComboBox.ValueMember = StringResolver.GetString(1686947244);
                secondPriorityComboBox.DataSource = planner.BuildScanChannelItems(scan, DeviceProgrammingIds.ChannelListKind.SecondPriority, channels, 65535);
                secondPriorityComboBox.SelectedValue = (65535).ToString();
                secondPriorityComboBox.Enabled = false;
                firstPriorityComboBox.DataSource = planner.BuildScanChannelItems(scan, DeviceProgrammingIds.ChannelListKind.SecondPriority, channels, ushort.Parse(item.Key));
                helpers.SelectComboValue(firstPriorityComboBox, 65535.ToString());   
            }
        }
        changingFirstPriority = false;
    }

    ///<summary>
    ///改变第二优先信道下拉表
    ///</summary>
    ///<param name="sender">事件源</param>
    ///<param name="e">事件参数</param>
    private void SecondPriorityComboBox_SelectedValueChanged(object sender, EventArgs e)
    {
        // This returns early while the first-priority handler is rebinding this combo.
        if (changingFirstPriority) { return; }
        changingSecondPriority = true;
        ListItem item = secondPriorityComboBox.SelectedItem as ListItem;
        if (item != null)
        {
            secondPriorityKey = item.Key;
            // A real second-priority key rebuilds the first list around it, then restores the
            // previous first key. If direct assignment does not match, the key is tried again
            // through SelectComboValue.
            if (item.Key != 65535.ToString())
            { 
                firstPriorityComboBox.DataSource = planner.BuildScanChannelItems(scan, DeviceProgrammingIds.ChannelListKind.SecondPriority, channels, ushort.Parse(item.Key));
                if (firstPriorityKey != string.Empty)
                {
                    firstPriorityComboBox.SelectedValue = firstPriorityKey;
                    if (firstPriorityComboBox.SelectedValue == null)
                    {
                        helpers.SelectComboValue(firstPriorityComboBox, firstPriorityKey.ToString());
                    }
                }
            }
        }
        changingSecondPriority = false;
    }

    ///<summary>
    ///发射信道下拉表改变
    ///</summary>
    ///<param name="sender">事件源</param>
    ///<param name="e">事件参数</param>
    private void TxChannelComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        ListItem item = txChannelComboBox.SelectedItem as ListItem;
        if (item != null)
        {
            txChannelKey = item.Key;
        }
    }

    ///<summary>
    ///非负数输入框键入事件
    ///</summary>
    private void NumericUpDown_KeyPress(object sender, KeyPressEventArgs e)
    {
        ExNumericUpDown numeric = sender as ExNumericUpDown;
        
        if (numeric != null)
        {
            // The minus sign is blocked, and so is every key except backspace once the text
            // reaches 10 characters. Example: with 10 digits typed, only backspace gets through.
            if ((numeric.Text.Length >= 10 || e.KeyChar == '-') && (e.KeyChar != '\b'))
            {
                e.Handled = true;
                return;
            }
        }
        e.Handled = false;
    }

    ///<summary>
    ///根据名称长度调整名称框宽度
    ///</summary>
    private void ResizeNameBox(object sender, EventArgs e)
    {
        string text = nameTextBox.Text;
        Graphics g = nameTextBox.CreateGraphics();
        Size textSize = g.MeasureString(nameTextBox.Text, nameTextBox.Font).ToSize();
        // Names wider than 108 pixels widen the box to the measured width plus 12 (150 gives 162).
        // Shorter names reset it to the designer width of 134.
        if (textSize.Width > 108)
        {
            nameTextBox.Width = textSize.Width + 12;
        }
        else
        {
            nameTextBox.Width = 134;
        }
        // The text is cleared and assigned again after the resize with the same value.
        nameTextBox.Clear();
        nameTextBox.Text = text;
    }
    #endregion
    #region Designer Methods

    ///<summary>
    ///Clean up any resources being used.
    ///</summary>
    protected override void Dispose( bool disposing )
    {
        // Only the designer's component container is disposed here. Child controls are handled by
        // base.Dispose.
        if( disposing && components != null)
            components.Dispose();
        base.Dispose( disposing );
    }
    #region Windows Form Designer generated code

    ///<summary>
    ///Required method for Designer support - do not modify
    ///the contents of this method with the code editor.
    ///</summary>
    private void InitializeComponent()
    {
        this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.titleLabel = new System.Windows.Forms.Label();
        this.availableLabel = new System.Windows.Forms.Label();
        this.selectedLabel = new System.Windows.Forms.Label();
        this.availableListBox = new System.Windows.Forms.ListBox();
        this.selectedListBox = new System.Windows.Forms.ListBox();
        this.ackCheckBox = new System.Windows.Forms.CheckBox();
        this.txChannelLabel = new System.Windows.Forms.Label();
        this.durationLabel = new System.Windows.Forms.Label();
        this.txChannelComboBox = new System.Windows.Forms.ComboBox();
        this.durationNumeric = new BFDX.Windows.Forms.ExNumericUpDown();
        this.secondPriorityLabel = new System.Windows.Forms.Label();
        this.secondPriorityComboBox = new System.Windows.Forms.ComboBox();
        this.addButton = new System.Windows.Forms.Button();
        this.removeButton = new System.Windows.Forms.Button();
        this.firstPriorityLabel = new System.Windows.Forms.Label();
        this.firstPriorityComboBox = new System.Windows.Forms.ComboBox();
        this.nameLabel = new System.Windows.Forms.Label();
        this.timePointLabel = new System.Windows.Forms.Label();
        this.timePointNumeric = new BFDX.Windows.Forms.ExNumericUpDown();
        this.holdTimeLabel = new System.Windows.Forms.Label();
        this.nameTextBox = new System.Windows.Forms.TextBox();
        this.holdTimeNumeric = new BFDX.Windows.Forms.ExNumericUpDown();
        this.layoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.durationNumeric)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.timePointNumeric)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.holdTimeNumeric)).BeginInit();
        this.SuspendLayout();
        // 
        // layoutPanel
        // 
        this.layoutPanel.AutoScroll = true;
        this.layoutPanel.ColumnCount = 5;
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.layoutPanel.Controls.Add(this.titleLabel, 0, 0);
        this.layoutPanel.Controls.Add(this.availableLabel, 1, 5);
        this.layoutPanel.Controls.Add(this.selectedLabel, 3, 5);
        this.layoutPanel.Controls.Add(this.availableListBox, 1, 6);
        this.layoutPanel.Controls.Add(this.selectedListBox, 3, 6);
        this.layoutPanel.Controls.Add(this.ackCheckBox, 1, 9);
        this.layoutPanel.Controls.Add(this.txChannelLabel, 1, 13);
        this.layoutPanel.Controls.Add(this.durationLabel, 1, 14);
        this.layoutPanel.Controls.Add(this.txChannelComboBox, 3, 13);
        this.layoutPanel.Controls.Add(this.durationNumeric, 3, 14);
        this.layoutPanel.Controls.Add(this.secondPriorityLabel, 1, 12);
        this.layoutPanel.Controls.Add(this.secondPriorityComboBox, 3, 12);
        this.layoutPanel.Controls.Add(this.addButton, 2, 6);
        this.layoutPanel.Controls.Add(this.removeButton, 2, 7);
        this.layoutPanel.Controls.Add(this.firstPriorityLabel, 1, 10);
        this.layoutPanel.Controls.Add(this.firstPriorityComboBox, 3, 10);
        this.layoutPanel.Controls.Add(this.nameLabel, 1, 2);
        this.layoutPanel.Controls.Add(this.timePointLabel, 1, 15);
        this.layoutPanel.Controls.Add(this.timePointNumeric, 3, 15);
        this.layoutPanel.Controls.Add(this.holdTimeLabel, 1, 3);
        this.layoutPanel.Controls.Add(this.nameTextBox, 3, 2);
        this.layoutPanel.Controls.Add(this.holdTimeNumeric, 3, 3);
        this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.layoutPanel.Location = new System.Drawing.Point(0, 0);
        this.layoutPanel.Name = StringResolver.GetString(1686947817);
        this.layoutPanel.RowCount = 17;
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.Size = new System.Drawing.Size(736, 562);
        this.layoutPanel.TabIndex = 1;
        this.layoutPanel.Click += new System.EventHandler(this.LayoutPanel_Click);
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.layoutPanel.SetColumnSpan(this.titleLabel, 5);
        this.titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.titleLabel.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 15.75F, System.Drawing.FontStyle.Bold);
        this.titleLabel.Location = new System.Drawing.Point(0, 0);
        this.titleLabel.Margin = new System.Windows.Forms.Padding(0);
        this.titleLabel.Name = StringResolver.GetString(1686922476);
        this.titleLabel.Size = new System.Drawing.Size(736, 25);
        this.titleLabel.TabIndex = 58;
        this.titleLabel.Text = StringResolver.GetString(1686923524);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // availableLabel
        // 
        this.availableLabel.AutoSize = true;
        this.availableLabel.BackColor = System.Drawing.Color.Silver;
        this.availableLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.availableLabel.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.availableLabel.Location = new System.Drawing.Point(99, 119);
        this.availableLabel.Name = StringResolver.GetString(1686922490);
        this.availableLabel.Size = new System.Drawing.Size(225, 19);
        this.availableLabel.TabIndex = 0;
        this.availableLabel.Text = StringResolver.GetString(1686922233);
        this.availableLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // selectedLabel
        // 
        this.selectedLabel.AutoSize = true;
        this.selectedLabel.BackColor = System.Drawing.Color.Silver;
        this.selectedLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.selectedLabel.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.selectedLabel.Location = new System.Drawing.Point(411, 119);
        this.selectedLabel.Name = StringResolver.GetString(1686922461);
        this.selectedLabel.Size = new System.Drawing.Size(225, 19);
        this.selectedLabel.TabIndex = 1;
        this.selectedLabel.Text = StringResolver.GetString(1686922193);
        this.selectedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // availableListBox
        // 
        this.availableListBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.availableListBox.FormattingEnabled = true;
        this.availableListBox.ItemHeight = 12;
        this.availableListBox.Items.AddRange(new object[] {
            StringResolver.GetString(1686908323)});
        this.availableListBox.Location = new System.Drawing.Point(99, 141);
        this.availableListBox.Name = StringResolver.GetString(1686922144);
        this.layoutPanel.SetRowSpan(this.availableListBox, 3);
        this.availableListBox.Size = new System.Drawing.Size(225, 256);
        this.availableListBox.TabIndex = 0;
        this.availableListBox.SelectedValueChanged += new System.EventHandler(this.AvailableListBox_SelectedValueChanged);
        // 
        // selectedListBox
        // 
        this.selectedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.selectedListBox.FormattingEnabled = true;
        this.selectedListBox.ItemHeight = 12;
        this.selectedListBox.Location = new System.Drawing.Point(411, 141);
        this.selectedListBox.MinimumSize = new System.Drawing.Size(100, 100);
        this.selectedListBox.Name = StringResolver.GetString(1686922406);
        this.layoutPanel.SetRowSpan(this.selectedListBox, 3);
        this.selectedListBox.Size = new System.Drawing.Size(225, 256);
        this.selectedListBox.TabIndex = 3;
        this.selectedListBox.SelectedValueChanged += new System.EventHandler(this.SelectedListBox_SelectedValueChanged);
        // 
        // ackCheckBox
        // 
        this.ackCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.ackCheckBox.AutoSize = true;
        this.ackCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.layoutPanel.SetColumnSpan(this.ackCheckBox, 2);
        this.ackCheckBox.Location = new System.Drawing.Point(357, 403);
        this.ackCheckBox.Name = StringResolver.GetString(1686922416);
        this.ackCheckBox.Size = new System.Drawing.Size(48, 16);
        this.ackCheckBox.TabIndex = 4;
        this.ackCheckBox.Text = StringResolver.GetString(1686922370);
        this.ackCheckBox.UseVisualStyleBackColor = true;
        // 
        // txChannelLabel
        // 
        this.txChannelLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.txChannelLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.txChannelLabel, 2);
        this.txChannelLabel.Location = new System.Drawing.Point(340, 481);
        this.txChannelLabel.Name = StringResolver.GetString(1686922389);
        this.txChannelLabel.Size = new System.Drawing.Size(65, 12);
        this.txChannelLabel.TabIndex = 10;
        this.txChannelLabel.Text = StringResolver.GetString(1686923104);
        // 
        // durationLabel
        // 
        this.durationLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.durationLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.durationLabel, 2);
        this.durationLabel.Location = new System.Drawing.Point(256, 507);
        this.durationLabel.Name = StringResolver.GetString(1686923121);
        this.durationLabel.Size = new System.Drawing.Size(149, 12);
        this.durationLabel.TabIndex = 11;
        this.durationLabel.Text = StringResolver.GetString(1686923097);
        this.durationLabel.Visible = false;
        // 
        // txChannelComboBox
        // 
        this.txChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.txChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.txChannelComboBox.FormattingEnabled = true;
        this.txChannelComboBox.Location = new System.Drawing.Point(413, 477);
        this.txChannelComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.txChannelComboBox.Name = StringResolver.GetString(1686923066);
        this.txChannelComboBox.Size = new System.Drawing.Size(223, 20);
        this.txChannelComboBox.TabIndex = 8;
        this.txChannelComboBox.SelectedIndexChanged += new System.EventHandler(this.TxChannelComboBox_SelectedIndexChanged);
        // 
        // durationNumeric
        // 
        this.durationNumeric.Arithmetic = true;
        this.durationNumeric.Increment = new decimal(new int[] {
            250,
            0,
            0,
            0});
        this.durationNumeric.Location = new System.Drawing.Point(413, 503);
        this.durationNumeric.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.durationNumeric.Maximum = new decimal(new int[] {
            7750,
            0,
            0,
            0});
        this.durationNumeric.MaximumText = null;
        this.durationNumeric.Minimum = new decimal(new int[] {
            750,
            0,
            0,
            0});
        this.durationNumeric.MinimumText = null;
        this.durationNumeric.Name = StringResolver.GetString(1686923013);
        this.durationNumeric.Size = new System.Drawing.Size(160, 21);
        this.durationNumeric.TabIndex = 9;
        this.durationNumeric.Value = new decimal(new int[] {
            750,
            0,
            0,
            0});
        this.durationNumeric.Visible = false;
        this.durationNumeric.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
        // 
        // secondPriorityLabel
        // 
        this.secondPriorityLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.secondPriorityLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.secondPriorityLabel, 2);
        this.secondPriorityLabel.Location = new System.Drawing.Point(316, 455);
        this.secondPriorityLabel.Name = StringResolver.GetString(1686923245);
        this.secondPriorityLabel.Size = new System.Drawing.Size(89, 12);
        this.secondPriorityLabel.TabIndex = 15;
        this.secondPriorityLabel.Text = StringResolver.GetString(1686923255);
        // 
        // secondPriorityComboBox
        // 
        this.secondPriorityComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.secondPriorityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.secondPriorityComboBox.FormattingEnabled = true;
        this.secondPriorityComboBox.Location = new System.Drawing.Point(413, 451);
        this.secondPriorityComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.secondPriorityComboBox.Name = StringResolver.GetString(1686923228);
        this.secondPriorityComboBox.Size = new System.Drawing.Size(223, 20);
        this.secondPriorityComboBox.TabIndex = 7;
        this.secondPriorityComboBox.SelectedValueChanged += new System.EventHandler(this.SecondPriorityComboBox_SelectedValueChanged);
        // 
        // addButton
        // 
        this.addButton.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.addButton.AutoSize = true;
        this.addButton.Location = new System.Drawing.Point(330, 141);
        this.addButton.Name = StringResolver.GetString(1686944130);
        this.addButton.Size = new System.Drawing.Size(75, 23);
        this.addButton.TabIndex = 1;
        this.addButton.Text = StringResolver.GetString(1686944583);
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += new System.EventHandler(this.AddButton_Click);
        // 
        // removeButton
        // 
        this.removeButton.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.removeButton.AutoSize = true;
        this.removeButton.Location = new System.Drawing.Point(330, 170);
        this.removeButton.Name = StringResolver.GetString(1686944552);
        this.removeButton.Size = new System.Drawing.Size(75, 23);
        this.removeButton.TabIndex = 2;
        this.removeButton.Text = StringResolver.GetString(1686944569);
        this.removeButton.UseVisualStyleBackColor = true;
        this.removeButton.Click += new System.EventHandler(this.RemoveButton_Click);
        // 
        // firstPriorityLabel
        // 
        this.firstPriorityLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.firstPriorityLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.firstPriorityLabel, 2);
        this.firstPriorityLabel.Location = new System.Drawing.Point(316, 429);
        this.firstPriorityLabel.Name = StringResolver.GetString(1686923174);
        this.firstPriorityLabel.Size = new System.Drawing.Size(89, 12);
        this.firstPriorityLabel.TabIndex = 14;
        this.firstPriorityLabel.Text = StringResolver.GetString(1686923151);
        // 
        // firstPriorityComboBox
        // 
        this.firstPriorityComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.firstPriorityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.firstPriorityComboBox.FormattingEnabled = true;
        this.firstPriorityComboBox.Location = new System.Drawing.Point(413, 425);
        this.firstPriorityComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.firstPriorityComboBox.Name = StringResolver.GetString(1686923156);
        this.firstPriorityComboBox.Size = new System.Drawing.Size(223, 20);
        this.firstPriorityComboBox.TabIndex = 6;
        this.firstPriorityComboBox.SelectedValueChanged += new System.EventHandler(this.FirstPriorityComboBox_SelectedValueChanged);
        // 
        // nameLabel
        // 
        this.nameLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.nameLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.nameLabel, 2);
        this.nameLabel.Location = new System.Drawing.Point(340, 52);
        this.nameLabel.Name = StringResolver.GetString(1686939236);
        this.nameLabel.Size = new System.Drawing.Size(65, 12);
        this.nameLabel.TabIndex = 16;
        this.nameLabel.Text = StringResolver.GetString(1687011944);
        // 
        // timePointLabel
        // 
        this.timePointLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.timePointLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.timePointLabel, 2);
        this.timePointLabel.Location = new System.Drawing.Point(280, 534);
        this.timePointLabel.Name = StringResolver.GetString(1686922877);
        this.timePointLabel.Size = new System.Drawing.Size(125, 12);
        this.timePointLabel.TabIndex = 59;
        this.timePointLabel.Text = StringResolver.GetString(1686922821);
        this.timePointLabel.Visible = false;
        // 
        // timePointNumeric
        // 
        this.timePointNumeric.Arithmetic = true;
        this.timePointNumeric.Increment = new decimal(new int[] {
            500,
            0,
            0,
            0});
        this.timePointNumeric.Location = new System.Drawing.Point(413, 530);
        this.timePointNumeric.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.timePointNumeric.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
        this.timePointNumeric.MaximumText = null;
        this.timePointNumeric.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
        this.timePointNumeric.MinimumText = null;
        this.timePointNumeric.Name = StringResolver.GetString(1686922794);
        this.timePointNumeric.Size = new System.Drawing.Size(160, 21);
        this.timePointNumeric.TabIndex = 60;
        this.timePointNumeric.Value = new decimal(new int[] {
            3000,
            0,
            0,
            0});
        this.timePointNumeric.Visible = false;
        this.timePointNumeric.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
        // 
        // holdTimeLabel
        // 
        this.holdTimeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.holdTimeLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.holdTimeLabel, 2);
        this.holdTimeLabel.Location = new System.Drawing.Point(292, 79);
        this.holdTimeLabel.Name = StringResolver.GetString(1686922802);
        this.holdTimeLabel.Size = new System.Drawing.Size(113, 12);
        this.holdTimeLabel.TabIndex = 61;
        this.holdTimeLabel.Text = StringResolver.GetString(1686922777);
        // 
        // nameTextBox
        // 
        this.nameTextBox.Location = new System.Drawing.Point(413, 48);
        this.nameTextBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.nameTextBox.MaxLength = 16;
        this.nameTextBox.Name = StringResolver.GetString(1686939201);
        this.nameTextBox.Size = new System.Drawing.Size(134, 21);
        this.nameTextBox.TabIndex = 17;
        this.nameTextBox.Leave += new System.EventHandler(this.ResizeNameBox);
        // 
        // holdTimeNumeric
        // 
        this.holdTimeNumeric.Arithmetic = true;
        this.holdTimeNumeric.Increment = new decimal(new int[] {
            500,
            0,
            0,
            0});
        this.holdTimeNumeric.Location = new System.Drawing.Point(413, 75);
        this.holdTimeNumeric.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.holdTimeNumeric.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
        this.holdTimeNumeric.MaximumText = null;
        this.holdTimeNumeric.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
        this.holdTimeNumeric.MinimumText = null;
        this.holdTimeNumeric.Name = StringResolver.GetString(1686923004);
        this.holdTimeNumeric.Size = new System.Drawing.Size(134, 21);
        this.holdTimeNumeric.TabIndex = 62;
        this.holdTimeNumeric.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
        this.holdTimeNumeric.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
        // 
        // ScanEditor
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.layoutPanel);
        this.Name = StringResolver.GetString(1687011961);
        this.Size = new System.Drawing.Size(736, 562);
        this.Load += new System.EventHandler(this.ScanEditor_Load);
        this.Validated += new System.EventHandler(this.ScanEditor_Validated);
        this.layoutPanel.ResumeLayout(false);
        this.layoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.durationNumeric)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.timePointNumeric)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.holdTimeNumeric)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion
    #endregion
}
