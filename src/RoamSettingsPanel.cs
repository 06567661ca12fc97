/*
 * A Windows Forms panel that edits one roaming entry of a Codeplug: its RSSI threshold and its
 * ordered list of member channels. LoadRoam must run first; it stores the reader, fetches the
 * entry by id and fills two list boxes: channels still available on the left and channels already
 * in the entry on the right. The Up and Down buttons change slots in the entry's usnChArray, where
 * ushort.MaxValue marks an empty slot, and then rebuild both lists through MyListBoxUpdate. When
 * the panel raises Validated, Page_Validate writes the edited entry back into the reader's roam
 * list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using BFDX_Common;
using TD930_Model;


/// <summary>
///珑<para>文 件 名： RoamSettingsPanel.cs</para>
///<para>功能描述： 漫游配置界面</para>
/// </summary>
public sealed class RoamSettingsPanel : UserControl
{
    private readonly CodeplugBuilder _mLogic;
    private readonly RoamEditor _mUdLogic;
    /// <summary>
    /// Assigned only in LoadRoam; every list rebuild and write-back reads it, so none of them work
    /// before LoadRoam has run.
    /// </summary>
    private Codeplug _mReader;
    /// <summary>
    /// The entry being edited; the constructor's instance is a placeholder until LoadRoam replaces
    /// it.
    /// </summary>
    private DBT_ROAM _mRoam;
    private string _mParentFormName = string.Empty;
    /// <summary>
    /// Refilled from the reader's zone channels on each MyListBoxUpdate call.
    /// </summary>
    private IList<DBT_CHANNEL> _mChannels = new List<DBT_CHANNEL>();

    private IContainer components;
    private TableLayoutPanel TLP_Main;
    private Label THRESHOLDS;
    private Label ROAM_NAME;
    private Label IDLE_CHANNEL;
    private Label SELECT_CHANNEL;
    private ListBox lb_IdleChannel;
    private ListBox lb_SelectChannel;
    private Button bt_Down;
    private Button bt_Up;
    private ExNumericUpDown cb_Thresholds;
    private Label label1;

    /// <summary>
    ///珑<para>方法名： RoamSettingsPanel</para>
    ///<para>功能描述： 构造函数</para></summary>
    public RoamSettingsPanel()
    {
        _mLogic = new CodeplugBuilder();
        _mUdLogic = new RoamEditor();
        _mRoam = new DBT_ROAM(null, 0);
        InitializeComponent();
        // A non-null Tag marks a first load, so the next LoadRoam call writes the entry back once
        // and then clears Tag.
        Tag = Name;
    }

    #region The function for Form

    /// <summary>
    ///珑<para>方法名： GUI_Page_Load</para>
    ///<para>功能描述： 页面加载</para></summary>
    private void GUI_Page_Load(object sender, EventArgs e)
    {
        ReloadTexts();
    }

    /// <summary>
    ///珑<para>方法名： ReloadTexts</para>
    ///<para>功能描述： 多语言转义</para></summary>
    private void ReloadTexts()
    {
        ROAM_NAME.Text = CodeplugBuilder.ListItemNames["563"];
        THRESHOLDS.Text = CodeplugBuilder.ListItemNames["296"];
        IDLE_CHANNEL.Text = CodeplugBuilder.ListItemNames["283"];
        SELECT_CHANNEL.Text = CodeplugBuilder.ListItemNames["282"];
        bt_Up.Text = CodeplugBuilder.ListItemNames["284"];
        bt_Down.Text = CodeplugBuilder.ListItemNames["285"];
    }

    /// <summary>
    ///珑<para>方法名： MyListBoxUpdate</para>
    ///<para>功能描述： 对所有的ListBox进行更新</para></summary>
    private void MyListBoxUpdate(ListItem li, int idx, bool up)
    {
        lb_IdleChannel.DisplayMember = "Value";
        lb_IdleChannel.ValueMember = "Key";
        // Both lists are rebuilt from scratch on every change instead of adding or removing single
        // items.
        _mChannels = _mLogic.GetZoneChannels(_mReader);
        lb_IdleChannel.DataSource = _mUdLogic.BuildAvailableChannelItems(_mReader, _mRoam, _mChannels);
        if (!up)
        {
            if (li != null)
            {
                lb_IdleChannel.SelectedValue = li.Key;
            }
        }
        else
        {
            // Clamps the left selection after a move. For example, with 5 items and index 4
            // selected, 4 items remain and 4 <= 5, so index 3 is selected. With index 1 selected,
            // 4 > 2, so index 1 is kept, which is the item that followed the moved one.
            if (lb_IdleChannel.Items.Count <= idx + 1)
            {
                lb_IdleChannel.SelectedIndex = lb_IdleChannel.Items.Count - 1;
            }
            else
            {
                lb_IdleChannel.SelectedIndex = idx;
            }
        }

        // Up is enabled only when at least one available channel is left to add.
        if (lb_IdleChannel.Items.Count == 0)
        {
            bt_Up.Enabled = false;
        }
        else
        {
            bt_Up.Enabled = true;
        }

        lb_SelectChannel.DisplayMember = "Value";
        lb_SelectChannel.ValueMember = "Key";
        lb_SelectChannel.DataSource = _mUdLogic.BuildRoamChannelItems(_mRoam, _mChannels, ushort.MaxValue);
        // After Up, the moved channel is selected on the right. After Down, the same clamping used
        // on the left is applied to the right list, and the removed channel is selected on the
        // left.
        if (up && li != null)
        {
            lb_SelectChannel.SelectedValue = li.Key;
        }
        else if (!up)
        {
            if (lb_SelectChannel.Items.Count <= idx + 1)
            {
                lb_SelectChannel.SelectedIndex = lb_SelectChannel.Items.Count - 1;
            }
            else
            {
                lb_SelectChannel.SelectedIndex = idx;
            }
        }
        // Compacts the channel array after the lists are built from it.
        _mRoam.usnChArray = _mLogic.CompactFillUshorts(_mRoam.usnChArray);
    }
    #endregion

    #region The function for Application
    /// <summary>
    ///珑<para>方法名： LoadRoam</para>
    ///<para>功能描述： 初始化漫游页面</para></summary>
    public void LoadRoam(Codeplug reader, byte id)
    {
        _mReader = reader;
        _mRoam = _mUdLogic.FindRoam(id, _mReader);
        MyListBoxUpdate(null, 0, false);

        // The stored byte is shown as a negative offset. For example, a stored 30 is shown as -90,
        // and Page_Validate turns -90 back into |-90 + 120| = 30. The control allows -120 to -80,
        // which maps to stored values 0 to 40.
        cb_Thresholds.Value = _mRoam.ucRssiThreshold - 120;

        ROAM_NAME.Text = _mRoam.strName.Replace("_", " ");
        if (Tag != null)
        {
            // On the first load the entry is written back at once, so a new entry with id 0xFF
            // receives a free id and is appended before any edit.
            Page_Validate();
            Tag = null;
        }
    }

    /// <summary>
    ///珑<para>方法名： Page_Validate</para>
    ///<para>功能描述： 将修改的漫游配置加入到漫游集合中</para></summary>
    private void Page_Validate()
    {
        // Looks up the entry again by its id before applying the threshold and channel count from
        // the panel.
        _mRoam = _mUdLogic.FindRoam(_mRoam.ucRoamId, _mReader);
        _mRoam.ucRssiThreshold = (byte)Math.Abs(cb_Thresholds.Value + 120);

        // The channel count is taken from the occupied slots of usnChArray, not from the
        // right-hand list box.
        _mRoam.ucChNum = (byte)_mLogic.CountUsedUshorts(_mRoam.usnChArray);
        // Id 0xFF marks an entry that is not yet in the reader's list. It receives a free id and
        // is appended. Otherwise the entry replaces the list element that has the same id, and
        // nothing happens if no element matches.
        if (_mRoam.ucRoamId == 0xFF)
        {
            _mRoam.ucRoamId = _mUdLogic.FindFreeRoamId(_mReader);
            _mReader.RoamLists().Add(_mRoam);
            return;
        }
        for (int i = 0; i < _mReader.RoamLists().Count; i++)
        {
            if (_mRoam.ucRoamId == _mReader.RoamLists()[i].ucRoamId)
            {
                _mReader.RoamLists()[i] = _mRoam;
                return;
            }
        }
    }

    #endregion

    #region The function for Event

    /// <summary>
    ///珑<para>方法名： bt_Up_Click</para>
    ///<para>功能描述： 点击“上移”按钮</para></summary>
    private void bt_Up_Click(object sender, EventArgs e)
    {
        // At most 16 channels may be selected. At 16, an error message is shown and the array is
        // left unchanged.
        if (lb_SelectChannel.Items.Count < 16)
        {
            Up();
            return;
        }
        DeviceSession.ShowErrorMessage(ParentForm, CodeplugBuilder.ListItemNames["340"]);
    }

    /// <summary>
    ///珑<para>方法名： Up</para>
    ///<para>功能描述： 点击“上移按钮”后，将左边选中的信道添加到最右边</para></summary>
    private void Up()
    {
        ListItem li = lb_IdleChannel.SelectedItem as ListItem;
        int idx = lb_IdleChannel.SelectedIndex;
        // Fills the first empty slot with the selected key. The selection is read before the
        // rebuild so it can be restored afterwards.
        for (int i = 0; i < _mRoam.usnChArray.Length; i++)
        {
            if (_mRoam.usnChArray[i] == ushort.MaxValue)
            {
                _mRoam.usnChArray[i] = ushort.Parse(li.Key);
                break;
            }
        }
        MyListBoxUpdate(li, idx, true);
        if (lb_IdleChannel.SelectedItem != null)
        {
            bt_Up.Enabled = true;
        }
        else
        {
            bt_Up.Enabled = false;
        }
    }

    /// <summary>
    ///珑<para>方法名： bt_Down_Click</para>
    ///<para>功能描述： 点击“下移按钮”后，将右边选中的信道从漫游信道列表中删除</para></summary>
    private void bt_Down_Click(object sender, EventArgs e)
    {
        Down();
    }

    /// <summary>
    ///珑<para>方法名： Down</para>
    ///<para>功能描述： 点击“下移按钮后”，将右边选中的信道从漫游信道列表中删除</para></summary>
    private void Down()
    {
        ListItem li = lb_SelectChannel.SelectedItem as ListItem;
        int idx = lb_SelectChannel.SelectedIndex;
        for (int i = 0; i < _mRoam.usnChArray.Length; i++)
        {
            // Only the first slot holding the key is cleared, and compacting then closes the gap
            // so the remaining channels keep their order.
            if (_mRoam.usnChArray[i] == ushort.Parse(li.Key))
            {
                _mRoam.usnChArray[i] = ushort.MaxValue;
                _mRoam.usnChArray = _mLogic.CompactFillUshorts(_mRoam.usnChArray);
                break;
            }
        }
        MyListBoxUpdate(li, idx, false);
    }

    /// <summary>
    ///珑<para>方法名： lb_DataChanged</para>
    ///<para>功能描述：空闲信道列表选中信道后，让up按钮可点击</para></summary>
    private void lb_DataChanged(object sender, EventArgs e)
    {
        ListBox lb = sender as ListBox;
        if (lb != null && lb.SelectedItem != null)
        {
            bt_Up.Enabled = true;
        }
        else
        {
            bt_Up.Enabled = false;
        }
    }

    /// <summary>
    ///珑<para>方法名： RoamListIdleChannel_SelectedIndexChanged</para>
    ///<para>功能描述： 漫游信道列表选中信道后，让down按钮可以点击</para></summary>
    private void RoamListIdleChannel_SelectedIndexChanged(object sender, EventArgs e)
    {
        ListBox lb = sender as ListBox;
        if (lb != null && lb.SelectedItem != null)
        {
            ListItem li = lb.SelectedItem as ListItem;
            string k = li.Key;
            const string j = "65534";
            // The Down button is disabled for an item whose key is "65534", so that item cannot be
            // removed through the panel.
            if (!k.Equals(j))
            {
                bt_Down.Enabled = true;
            }
            else
            {
                bt_Down.Enabled = false;
            }
        }
        else
        {
            bt_Down.Enabled = false;
        }
    }

    /// <summary>
    ///珑<para>方法名： Page_Validated</para>
    ///<para>功能描述： 页面验证之后，将修改的漫游加入到漫游集合中</para></summary>
    private void Page_Validated(object sender, EventArgs e)
    {
        Page_Validate();
    }

    /// <summary>
    ///珑<para>方法名： Page_Click</para>
    ///<para>功能描述： 当空白处被点击后，让TableLayoutPanel获得Focus，使其他的控件失去Focus</para></summary>
    private void Page_Click(object sender, EventArgs e)
    {
        // Selecting the layout panel takes focus away from the other controls, which lets the
        // panel raise Validated and save the entry.
        TLP_Main.Select();
    }

    /// <summary>
    ///珑<para>方法名： label1_Click</para>
    ///<para>功能描述：点击显示多语言部分状态</para></summary>
    private void label1_Click(object sender, EventArgs e)
    {

        // Opens a message form using the current _mParentFormName, which starts empty. The label
        // that triggers this is hidden by default.
        MessageForm f = new MessageForm(_mParentFormName);
        f.Show();

    }
    #endregion

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a five-column grid: the threshold row sits above the two channel lists, and the Up
    /// and Down buttons sit between the lists in the middle column.
    /// </summary>
    private void InitializeComponent()
    {
        this.TLP_Main = new TableLayoutPanel();
        this.THRESHOLDS = new Label();
        this.ROAM_NAME = new Label();
        this.IDLE_CHANNEL = new Label();
        this.SELECT_CHANNEL = new Label();
        this.lb_IdleChannel = new ListBox();
        this.bt_Down = new Button();
        this.bt_Up = new Button();
        this.lb_SelectChannel = new ListBox();
        this.label1 = new Label();
        this.cb_Thresholds = new ExNumericUpDown();
        this.TLP_Main.SuspendLayout();
        ((ISupportInitialize)this.cb_Thresholds).BeginInit();
        this.SuspendLayout();
        // 
        // TLP_Main
        // 
        this.TLP_Main.AutoScroll = true;
        this.TLP_Main.ColumnCount = 5;
        this.TLP_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.TLP_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.TLP_Main.ColumnStyles.Add(new ColumnStyle());
        this.TLP_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.TLP_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.TLP_Main.Controls.Add(this.THRESHOLDS, 1, 2);
        this.TLP_Main.Controls.Add(this.ROAM_NAME, 0, 0);
        this.TLP_Main.Controls.Add(this.IDLE_CHANNEL, 1, 4);
        this.TLP_Main.Controls.Add(this.SELECT_CHANNEL, 3, 4);
        this.TLP_Main.Controls.Add(this.lb_IdleChannel, 1, 5);
        this.TLP_Main.Controls.Add(this.bt_Down, 2, 6);
        this.TLP_Main.Controls.Add(this.bt_Up, 2, 5);
        this.TLP_Main.Controls.Add(this.lb_SelectChannel, 3, 5);
        this.TLP_Main.Controls.Add(this.label1, 3, 1);
        this.TLP_Main.Controls.Add(this.cb_Thresholds, 3, 2);
        this.TLP_Main.Dock = DockStyle.Fill;
        this.TLP_Main.Location = new Point(0, 0);
        this.TLP_Main.Name = "TLP_Main";
        this.TLP_Main.RowCount = 10;
        this.TLP_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
        this.TLP_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.TLP_Main.RowStyles.Add(new RowStyle());
        this.TLP_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.TLP_Main.RowStyles.Add(new RowStyle());
        this.TLP_Main.RowStyles.Add(new RowStyle());
        this.TLP_Main.RowStyles.Add(new RowStyle());
        this.TLP_Main.RowStyles.Add(new RowStyle());
        this.TLP_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.TLP_Main.RowStyles.Add(new RowStyle());
        this.TLP_Main.Size = new Size(719, 504);
        this.TLP_Main.TabIndex = 2;
        this.TLP_Main.Click += new EventHandler(this.Page_Click);
        // 
        // THRESHOLDS
        // 
        this.THRESHOLDS.Anchor = AnchorStyles.Right;
        this.THRESHOLDS.AutoSize = true;
        this.TLP_Main.SetColumnSpan(this.THRESHOLDS, 2);
        this.THRESHOLDS.Location = new Point(302, 52);
        this.THRESHOLDS.Name = "THRESHOLDS";
        this.THRESHOLDS.Size = new Size(95, 12);
        this.THRESHOLDS.TabIndex = 59;
        this.THRESHOLDS.Text = "THRESHOLDS";
        // 
        // ROAM_NAME
        // 
        this.ROAM_NAME.AutoSize = true;
        this.ROAM_NAME.BackColor = SystemColors.ActiveBorder;
        this.TLP_Main.SetColumnSpan(this.ROAM_NAME, 5);
        this.ROAM_NAME.Dock = DockStyle.Fill;
        this.ROAM_NAME.Font = new Font(FontFamily.GenericSansSerif, 15.75F, FontStyle.Bold);
        this.ROAM_NAME.Location = new Point(0, 0);
        this.ROAM_NAME.Margin = new Padding(0);
        this.ROAM_NAME.Name = "ROAM_NAME";
        this.ROAM_NAME.Size = new Size(719, 25);
        this.ROAM_NAME.TabIndex = 58;
        this.ROAM_NAME.Text = "ROAM_NAME";
        this.ROAM_NAME.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // IDLE_CHANNEL
        // 
        this.IDLE_CHANNEL.AutoSize = true;
        this.IDLE_CHANNEL.BackColor = Color.Silver;
        this.IDLE_CHANNEL.Dock = DockStyle.Fill;
        this.IDLE_CHANNEL.Font = new Font(FontFamily.GenericSansSerif, 14.25F, FontStyle.Bold, GraphicsUnit.Point, 134);
        this.IDLE_CHANNEL.Location = new Point(23, 92);
        this.IDLE_CHANNEL.Name = "IDLE_CHANNEL";
        this.IDLE_CHANNEL.Size = new Size(293, 19);
        this.IDLE_CHANNEL.TabIndex = 0;
        this.IDLE_CHANNEL.Text = "IDLE_CHANNEL";
        this.IDLE_CHANNEL.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // SELECT_CHANNEL
        // 
        this.SELECT_CHANNEL.AutoSize = true;
        this.SELECT_CHANNEL.BackColor = Color.Silver;
        this.SELECT_CHANNEL.Dock = DockStyle.Fill;
        this.SELECT_CHANNEL.Font = new Font(FontFamily.GenericSansSerif, 14.25F, FontStyle.Bold, GraphicsUnit.Point, 134);
        this.SELECT_CHANNEL.Location = new Point(403, 92);
        this.SELECT_CHANNEL.Name = "SELECT_CHANNEL";
        this.SELECT_CHANNEL.Size = new Size(293, 19);
        this.SELECT_CHANNEL.TabIndex = 1;
        this.SELECT_CHANNEL.Text = "SELECT_CHANNEL";
        this.SELECT_CHANNEL.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // lb_IdleChannel
        // 
        this.lb_IdleChannel.Dock = DockStyle.Fill;
        this.lb_IdleChannel.FormattingEnabled = true;
        this.lb_IdleChannel.ItemHeight = 12;
        this.lb_IdleChannel.Location = new Point(23, 114);
        this.lb_IdleChannel.Name = "lb_IdleChannel";
        this.TLP_Main.SetRowSpan(this.lb_IdleChannel, 3);
        this.lb_IdleChannel.Size = new Size(293, 256);
        this.lb_IdleChannel.TabIndex = 0;
        this.lb_IdleChannel.SelectedValueChanged += new EventHandler(this.lb_DataChanged);
        // 
        // bt_Down
        // 
        this.bt_Down.Anchor = AnchorStyles.None;
        this.bt_Down.AutoSize = true;
        this.bt_Down.Location = new Point(322, 142);
        this.bt_Down.Name = "bt_Down";
        this.bt_Down.Size = new Size(75, 22);
        this.bt_Down.TabIndex = 6;
        this.bt_Down.Text = "bt_Down";
        this.bt_Down.UseVisualStyleBackColor = true;
        this.bt_Down.Click += new EventHandler(this.bt_Down_Click);
        // 
        // bt_Up
        // 
        this.bt_Up.Anchor = AnchorStyles.None;
        this.bt_Up.AutoSize = true;
        this.bt_Up.Location = new Point(322, 114);
        this.bt_Up.Name = "bt_Up";
        this.bt_Up.Size = new Size(75, 22);
        this.bt_Up.TabIndex = 1;
        this.bt_Up.Text = "bt_Up";
        this.bt_Up.UseVisualStyleBackColor = true;
        this.bt_Up.Click += new EventHandler(this.bt_Up_Click);
        // 
        // lb_SelectChannel
        // 
        this.lb_SelectChannel.Dock = DockStyle.Fill;
        this.lb_SelectChannel.FormattingEnabled = true;
        this.lb_SelectChannel.ItemHeight = 12;
        this.lb_SelectChannel.Location = new Point(403, 114);
        this.lb_SelectChannel.MinimumSize = new Size(100, 100);
        this.lb_SelectChannel.Name = "lb_SelectChannel";
        this.TLP_Main.SetRowSpan(this.lb_SelectChannel, 3);
        this.lb_SelectChannel.Size = new Size(293, 256);
        this.lb_SelectChannel.TabIndex = 3;
        this.lb_SelectChannel.SelectedValueChanged += new EventHandler(this.RoamListIdleChannel_SelectedIndexChanged);
        // 
        // label1
        // 
        this.label1.Anchor = AnchorStyles.Right;
        this.label1.AutoSize = true;
        this.label1.Location = new Point(667, 29);
        this.label1.Name = "label1";
        this.label1.Size = new Size(29, 12);
        this.label1.TabIndex = 144;
        this.label1.Text = "label1";
        this.label1.Visible = false;
        this.label1.Click += new EventHandler(this.label1_Click);
        // 
        // cb_Thresholds
        // 
        this.cb_Thresholds.Arithmetic = true;
        this.cb_Thresholds.Location = new Point(405, 48);
        this.cb_Thresholds.Margin = new Padding(5, 3, 3, 3);
        this.cb_Thresholds.Maximum = new decimal(new int[] { 80, 0, 0, -2147483648 });
        this.cb_Thresholds.MaximumText = null;
        this.cb_Thresholds.Minimum = new decimal(new int[] { 120, 0, 0, -2147483648 });
        this.cb_Thresholds.MinimumText = null;
        this.cb_Thresholds.Name = "cb_Thresholds";
        this.cb_Thresholds.Size = new Size(106, 21);
        this.cb_Thresholds.TabIndex = 60;
        this.cb_Thresholds.Value = new decimal(new int[] { 120, 0, 0, -2147483648 });
        // 
        // RoamSettingsPanel
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.TLP_Main);
        this.Name = StringResolver.GetString(1686921848);
        this.Size = new Size(719, 504);
        this.Load += new EventHandler(this.GUI_Page_Load);
        this.Validated += new EventHandler(this.Page_Validated);
        this.TLP_Main.ResumeLayout(false);
        this.TLP_Main.PerformLayout();
        ((ISupportInitialize)this.cb_Thresholds).EndInit();
        this.ResumeLayout(false);
    }
}
