/*
 * Lets the user add a chosen number of new records to the codeplug it is given: digital contacts,
 * channels, receive group lists or personal contacts. The constructor stores the codeplug, add
 * mode and record source, and resets the shared static channel or group list. It caps the spinner
 * at 100, or disables Add when no slots remain. Load localizes the captions and shows the type
 * selector only for digital contacts. Add builds each record through RadioModelFactory and appends
 * it to the codeplug, and also to the static list for channels and groups. It then closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TD930_Model;

/// <summary>
///     添加窗体
/// </summary>
public sealed class ChannelScanForm : Form
{
    /// <summary>
    ///     码表数据
    /// </summary>
    private Codeplug codeplug;

    /// <summary>
    ///     必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    ///     添加模式
    /// </summary>
    private ProgrammingIds.AddMode addMode = ProgrammingIds.AddMode.Default;

    /// <summary>
    ///     添加类型
    /// </summary>
    private ProgrammingIds.ImportSource importSource = ProgrammingIds.ImportSource.None;

    /// <summary>
    ///     构造
    /// </summary>
    /// <param name="count">
    ///     最大个数
    /// </param>
    public ChannelScanForm(int count, Codeplug codeplugData, ProgrammingIds.AddMode mode, ProgrammingIds.ImportSource source)
    {
        // AllChannels is replaced by a new empty list on every construction, whatever the source,
        // so afterwards it holds only channels created by this dialog instance.
        CodeplugBuilder.AllChannels = new List<TD930_Model.DBT_CHANNEL>();

        this.importSource = source;

        this.codeplug = codeplugData;
        this.addMode = mode;

        this.InitializeComponent();

        // The list for the chosen source is emptied so it collects only what this dialog adds;
        // other sources leave AllRxGroups as it was.
        switch (source)
        {
            case ProgrammingIds.ImportSource.Channel:
                CodeplugBuilder.AllChannels.Clear();
                break;
            case ProgrammingIds.ImportSource.RxGroupList:
                CodeplugBuilder.AllRxGroups.Clear();
                break;
            default:
                break;
        }

        // The count is clamped to 100, so 250 becomes 100 and 40 stays 40; zero or a negative
        // count disables Add instead.
        if (count > 0)
        {
            count = count >= 100 ? 100 : count;
        }
        else
        {
            this.addButton.Enabled = false;
        }

        // This overrides the designer's Maximum of 10, which is why it must follow
        // InitializeComponent.
        this.countUpDown.Maximum = count;
    }

    /// <summary>
    ///     设置界面字符串
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        // The designer leaves the bar in Marquee style, so it is switched to Blocks here to sit
        // idle until Add is clicked.
        this.progressBar.Style = ProgressBarStyle.Blocks;

        this.LocalizeControls();
    }

    /// <summary>
    ///     设置界面字符串
    /// </summary>
    private void LocalizeControls()
    {
        // Each caption is a ListItemNames lookup keyed by a resolved string, replacing the
        // designer text.
        this.countLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686899339)];

        this.addButton.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686952371)];
        this.cancelButton.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686952326)];

        // Only digital contacts need a call type, so only they show the type label and combo box.
        if (this.importSource == ProgrammingIds.ImportSource.DigitalContact)
        {
            this.typeLabel.Visible = true;
            this.typeComboBox.Visible = true;
            this.typeLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939424)];

            this.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686899358)];

            this.typeComboBox.Items.Clear();
            this.typeComboBox.Items.AddRange(new object[] { CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939393)], CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939412)] });
            // Index 0 is preselected so the cast in OnAddButtonClick always receives a value of at
            // least 1.
            this.typeComboBox.SelectedIndex = 0;
        }
        else
        {
            this.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686899345)];

            this.typeLabel.Visible = false;
            this.typeComboBox.Visible = false;
        }
    }

    /// <summary>
    ///     添加到列表
    /// </summary>
    /// <param name="sender">
    ///     发送者
    /// </param>
    /// <param name="e">
    ///     参数
    /// </param>
    private void OnAddButtonClick(object sender, EventArgs e)
    {
        // Switches the bar to marquee through StartProgressMarquee before the creation loop
        // starts.
        this.progressBar.Invoke(new Action(this.StartProgressMarquee));

        try
        {
            // Add is disabled first so a second click cannot start another batch while this one
            // runs.
            this.addButton.Enabled = false;
            this.Cursor = Cursors.WaitCursor;

            RadioModelFactory factory = new RadioModelFactory();

            switch (this.importSource)
            {
                case ProgrammingIds.ImportSource.DigitalContact:
                    for (int i = 0; i < this.countUpDown.Value; i++)
                    {
                        // The combo index is shifted by one before the cast, so index 0 becomes
                        // CallerState 1 and index 1 becomes CallerState 2.
                        this.codeplug.DigitalContacts().Add(
                            factory.CreateDContact(
                                (ProgrammingIds.CallerState)(this.typeComboBox.SelectedIndex + 1), 
                                this.codeplug));
                    }

                    break;

                case ProgrammingIds.ImportSource.Channel:
                    ChannelConfigurator configurator = new ChannelConfigurator();

                    for (int i = 0; i < this.countUpDown.Value; i++)
                    {
                        // The add mode enum is passed to the factory as a byte.
                        var channel = factory.CreateChannel(this.codeplug, (byte)this.addMode);
                        // The configurator adds each channel to the codeplug before the same
                        // object is recorded in AllChannels.
                        configurator.AddChannel(channel, this.codeplug);
                        CodeplugBuilder.AllChannels.Add(channel);
                    }

                    break;

                case ProgrammingIds.ImportSource.RxGroupList:
                    for (int i = 0; i < this.countUpDown.Value; i++)
                    {
                        // Each group goes into both the codeplug and AllRxGroups, so the static
                        // list mirrors this batch.
                        var group = factory.CreateRxGroupList(this.codeplug);
                        this.codeplug.RxGroupLists().Add(group);
                        CodeplugBuilder.AllRxGroups.Add(group);
                    }

                    break;

                case ProgrammingIds.ImportSource.PersonalContact:
                    for (int i = 0; i < this.countUpDown.Value; i++)
                    {
                        this.codeplug.PersonalContacts.Add(factory.CreatePContact(this.codeplug));
                    }

                    break;

                default:
                    break;
            }

            this.Cursor = Cursors.Default;
            // Setting DialogResult to OK before Close is what tells the caller that records were
            // added.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        catch
        {
            // On any exception the dialog stays open with Add re-enabled. Records appended before
            // the failure remain in the codeplug.
            this.addButton.Enabled = true;
        }
    }

    /// <summary>
    ///     进度条滚动显示
    /// </summary>
    private void StartProgressMarquee()
    {
        // MarqueeAnimationSpeed is in milliseconds per step, and Refresh repaints the bar at once.
        this.progressBar.Style = ProgressBarStyle.Marquee;
        this.progressBar.MarqueeAnimationSpeed = 5;
        this.progressBar.Refresh();
    }

    /// <summary>
    ///     取消
    /// </summary>
    /// <param name="sender">
    ///     发送者
    /// </param>
    /// <param name="e">
    ///     参数
    /// </param>
    private void OnCancelButtonClick(object sender, EventArgs e)
    {
        // Closes with Cancel and leaves the codeplug unchanged.
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    /// <summary>
    ///     单击控件时变更焦点
    /// </summary>
    /// <param name="sender">
    ///     发送者
    /// </param>
    /// <param name="e">
    ///     参数
    /// </param>
    private void OnTableLayoutPanelClick(object sender, EventArgs e)
    {
        // Selecting the panel itself means a click on blank space takes focus away from the
        // spinner or combo box.
        this.tableLayoutPanel.Select();
    }

    /// <summary>
    ///     清理 - 退出时执行
    /// </summary>
    /// <param name="disposing">
    ///     为进行判断而设置的标志
    /// </param>
    protected override void Dispose(bool disposing)
    {
        // Designer components are released only on an explicit dispose, not from the finalizer.
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    ///     必需的方法 - 设计器支持
    ///     不要改变这两方法的内容
    ///     使用代码编辑器修改这两种方法的内容
    /// </summary>
    private void InitializeComponent()
    {
        this.countLabel = new System.Windows.Forms.Label();
        this.countUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
        this.addButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.typeLabel = new System.Windows.Forms.Label();
        this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.typeComboBox = new System.Windows.Forms.ComboBox();
        this.progressBar = new System.Windows.Forms.ProgressBar();
        ((System.ComponentModel.ISupportInitialize)(this.countUpDown)).BeginInit();
        this.tableLayoutPanel.SuspendLayout();
        this.SuspendLayout();

        this.countLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.countLabel.AutoSize = true;
        this.countLabel.Location = new System.Drawing.Point(67, 27);
        this.countLabel.Name = StringResolver.GetString(1686900068);
        this.countLabel.Size = new System.Drawing.Size(53, 12);
        this.countLabel.TabIndex = 0;
        this.countLabel.Text = StringResolver.GetString(1686900084);

        this.countUpDown.Arithmetic = true;
        this.countUpDown.Location = new System.Drawing.Point(128, 23);
        this.countUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.countUpDown.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.countUpDown.MaximumText = null;
        this.countUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.countUpDown.MinimumText = string.Empty;
        this.countUpDown.Name = StringResolver.GetString(1686900043);
        this.countUpDown.Size = new System.Drawing.Size(128, 21);
        this.countUpDown.TabIndex = 81;
        this.countUpDown.Value = new decimal(new int[] { 5, 0, 0, 0 });

        this.addButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.addButton.Location = new System.Drawing.Point(17, 96);
        this.addButton.Name = StringResolver.GetString(1686952183);
        this.addButton.Size = new System.Drawing.Size(103, 25);
        this.addButton.TabIndex = 82;
        this.addButton.Text = StringResolver.GetString(1686952132);
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += this.OnAddButtonClick;

        this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(313, 96);
        this.cancelButton.Name = StringResolver.GetString(1686952159);
        this.cancelButton.Size = new System.Drawing.Size(103, 25);
        this.cancelButton.TabIndex = 83;
        this.cancelButton.Text = StringResolver.GetString(1686952104);
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += this.OnCancelButtonClick;

        this.typeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.typeLabel.AutoSize = true;
        this.typeLabel.Location = new System.Drawing.Point(55, 54);
        this.typeLabel.Name = StringResolver.GetString(1686939587);
        this.typeLabel.Size = new System.Drawing.Size(65, 12);
        this.typeLabel.TabIndex = 84;
        this.typeLabel.Text = StringResolver.GetString(1686939566);

        this.tableLayoutPanel.ColumnCount = 4;
        this.tableLayoutPanel.ColumnStyles.Add(
            new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(
            new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel.Controls.Add(this.typeComboBox, 2, 2);
        this.tableLayoutPanel.Controls.Add(this.cancelButton, 2, 5);
        this.tableLayoutPanel.Controls.Add(this.addButton, 1, 5);
        this.tableLayoutPanel.Controls.Add(this.typeLabel, 1, 2);
        this.tableLayoutPanel.Controls.Add(this.countUpDown, 2, 1);
        this.tableLayoutPanel.Controls.Add(this.countLabel, 1, 1);
        this.tableLayoutPanel.Controls.Add(this.progressBar, 0, 6);
        this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel.Name = StringResolver.GetString(1686947817);
        this.tableLayoutPanel.RowCount = 7;
        this.tableLayoutPanel.RowStyles.Add(
            new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(
            new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.Size = new System.Drawing.Size(434, 154);
        this.tableLayoutPanel.TabIndex = 85;
        this.tableLayoutPanel.Click += this.OnTableLayoutPanelClick;

        this.typeComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.typeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.typeComboBox.FormattingEnabled = true;
        this.typeComboBox.Location = new System.Drawing.Point(128, 50);
        this.typeComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.typeComboBox.Name = StringResolver.GetString(1686939545);
        this.typeComboBox.Size = new System.Drawing.Size(288, 20);
        this.typeComboBox.TabIndex = 86;

        this.tableLayoutPanel.SetColumnSpan(this.progressBar, 4);
        this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
        this.progressBar.Location = new System.Drawing.Point(3, 127);
        this.progressBar.MarqueeAnimationSpeed = 5;
        this.progressBar.Name = StringResolver.GetString(1686951942);
        this.progressBar.Size = new System.Drawing.Size(428, 24);
        this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
        this.progressBar.TabIndex = 87;

        this.AcceptButton = this.addButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(434, 154);
        this.Controls.Add(this.tableLayoutPanel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MaximumSize = new System.Drawing.Size(450, 193);
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(279, 193);
        this.Name = StringResolver.GetString(1686900054);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringResolver.GetString(1686900001);
        this.Load += this.OnFormLoad;
        ((System.ComponentModel.ISupportInitialize)(this.countUpDown)).EndInit();
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        this.ResumeLayout(false);
    }

    /// <summary>
    ///     添加数量文本
    /// </summary>
    private System.Windows.Forms.Label countLabel;

    /// <summary>
    ///     添加数量选择
    /// </summary>
    private BFDX.Windows.Forms.ExNumericUpDown countUpDown;

    /// <summary>
    ///     添加按钮
    /// </summary>
    private System.Windows.Forms.Button addButton;

    /// <summary>
    ///     取消按钮
    /// </summary>
    private System.Windows.Forms.Button cancelButton;

    /// <summary>
    ///     制式提示
    /// </summary>
    private System.Windows.Forms.Label typeLabel;

    /// <summary>
    ///     表控制面板控制
    /// </summary>
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;

    /// <summary>
    ///     添加制式
    /// </summary>
    private System.Windows.Forms.ComboBox typeComboBox;

    /// <summary>
    ///     进度条
    /// </summary>
    private System.Windows.Forms.ProgressBar progressBar;
}
