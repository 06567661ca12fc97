/*
 * Lets the user append a chosen number of newly built entries, up to 100, to one list inside a
 * DeviceSettings. The ContactMode passed in picks the list and the ModelBuilder method used for
 * each entry. The constructor sets the count limit and empties the shared CodeplugHelpers list for
 * channels or receive groups, so afterwards that list holds only what this dialog added. Clicking
 * the add button runs CommandAdd, which builds entries one at a time. Between entries it pumps UI
 * messages, so a Cancel click can set DialogResult and stop the loop. The dialog then closes with
 * OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TD930DT_Model;

/// <summary>
/// 一括設定追加ダイアログ
/// </summary>
public sealed class BulkCreateDialog : Form
{
    /// <summary>
    /// 接続情報
    /// </summary>
    private DeviceSettings ConnectionInformation;

    /// <summary>
    /// 追加時作成データ
    /// </summary>
    private int AddCreateData;

    /// <summary>
    /// 追加するデータの種類
    /// </summary>
    private DeviceProgrammingIds.ContactMode dataType = DeviceProgrammingIds.ContactMode.ContactList;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label label;
    private BFDX.Windows.Forms.ExNumericUpDown AddCount;
    private System.Windows.Forms.Button ok;
    private System.Windows.Forms.Button cancel;
    private System.Windows.Forms.Label AddLabel;
    private System.Windows.Forms.TableLayoutPanel TableLayoutPanel;
    private System.Windows.Forms.ComboBox ComboBox;
    private System.Windows.Forms.ProgressBar ProgressBar;

    /// <summary>
    /// ディフォルトコンストラクタ
    /// </summary>
    public BulkCreateDialog(int maxcount, DeviceSettings info, int createdata, DeviceProgrammingIds.ContactMode dt)
    {
        // The fields are stored before InitializeComponent, but they are first read in the Load
        // handler and CommandAdd.
        this.dataType = dt;
        this.ConnectionInformation = info;
        this.AddCreateData = createdata;
        InitializeComponent();

        switch (this.dataType)
        {
            case DeviceProgrammingIds.ContactMode.Channel:
                // The list is cleared when the dialog is built, not when the add runs, so it is
                // emptied even if the user then cancels.
                CodeplugHelpers.ChannelList.Clear();
                break;
            case DeviceProgrammingIds.ContactMode.RxGroup:
                CodeplugHelpers.RxGroupList.Clear();
                break;
            case DeviceProgrammingIds.ContactMode.DigitalContact:
            case DeviceProgrammingIds.ContactMode.ContactListAlt:
            default:
                break;
        }

        if (maxcount > 0)
        {
            // The limit is capped at 100. For example, 250 gives 100 and 40 stays 40.
            maxcount = maxcount >= 100 ? 100 : maxcount;
        }
        else
        {
            // With no room left (zero or less), the add button is disabled and nothing can be
            // created.
            ok.Enabled = false;
        }

        // 追加件数の上限設定
        this.AddCount.Maximum = maxcount;
    }

    /// <summary>
    /// 初期イベントを処理します。
    /// </summary>
    private void AddPageSetDialog_Load(object sender, EventArgs e)
    {
        // The designer starts the bar in Marquee style. Blocks keeps it still until ProgressShow
        // switches it back when adding begins.
        this.ProgressBar.Style = ProgressBarStyle.Blocks;
        // 初期化
        this.Setting();
    }

    /// <summary>
    /// 初期化用メソッドです。
    /// </summary>
    private void Setting()
    {
        // 表示文字列の設定
        this.label.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686899339)];
        this.ok.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686952371)];
        this.cancel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686952326)];
        // Only digital contacts need the level choice. Every other mode hides the label and combo
        // box.
        if (this.dataType == DeviceProgrammingIds.ContactMode.DigitalContact)
        {
            // コンボボックスを表示する
            this.AddLabel.Visible = true;
            this.ComboBox.Visible = true;
            this.AddLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939424)];
            // 画面のタイトル
            this.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686899358)];
            // コンボボックスの初期設定
            this.ComboBox.Items.Clear();
            // Item order matters: CommandAdd turns the selected index into a ContactKind by adding
            // 1, so the first item gives kind 1 and the second gives kind 2.
            this.ComboBox.Items.AddRange(new object[] { CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939393)], CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939412)] });
            // Selecting index 0 here means CommandAdd never reads -1 from an empty selection.
            this.ComboBox.SelectedIndex = 0;
        }
        else
        {
            // 画面のタイトル
            this.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686899339)];
            // コンボボックスは不要
            this.ComboBox.Visible = false;
            this.AddLabel.Visible = false;
        }
    }

    /// <summary>
    /// 追加メソッドです。
    /// </summary>
    private void CommandAdd(object sender, EventArgs e)
    {
        // This is called from the UI thread, so Invoke runs ProgressShow right away, before the
        // blocking loop starts.
        this.ProgressBar.Invoke(new Action(ProgressShow));

        try
        {
            // Disabling the button stops a second click, delivered through Application.DoEvents,
            // from starting a nested run.
            ok.Enabled = false;
            this.Cursor = Cursors.WaitCursor;

            // データ作成用のオブジェクトを取得します。
            ModelBuilder data = new ModelBuilder();
            if (this.dataType == DeviceProgrammingIds.ContactMode.DigitalContact)
            {
                // 連絡先を一括で作成
                int number = 0;
                // The count is compared as a decimal to the spin box value. The DialogResult check
                // lets a Cancel click, handled during DoEvents, end the loop after the current
                // entry.
                while ((decimal)number < this.AddCount.Value && this.DialogResult != DialogResult.Cancel)
                {
                    // 種別
                    DeviceProgrammingIds.ContactKind level = (DeviceProgrammingIds.ContactKind)(this.ComboBox.SelectedIndex + 1);
                    // 追加対象データを追加する
                    this.ConnectionInformation.NsDigitalContacts().Add(data.BuildNsContact(level, this.ConnectionInformation));
                    // Pending messages, such as repaints and the Cancel click, are handled here
                    // between entries.
                    Application.DoEvents();
                    number++;
                }
            }
            else if (this.dataType == DeviceProgrammingIds.ContactMode.Channel)
            {
                new ChannelOptionsProvider();

                int index = 0;
                while ((decimal)index < this.AddCount.Value && this.DialogResult != DialogResult.Cancel)
                {
                    // 追加対象データを作成
                    NS_DBT_CHANNEL channel = data.BuildNsChannel(this.ConnectionInformation, (byte)this.AddCreateData);
                    this.ConnectionInformation.NsChannels().Add(channel);

                    // チャンネル追加時作成リストへ追加
                    CodeplugHelpers.ChannelList.Add(channel);
                    Application.DoEvents();
                    index++;
                }
            }
            else if (this.dataType == DeviceProgrammingIds.ContactMode.RxGroup)
            {
                int number2 = 0;
                while ((decimal)number2 < this.AddCount.Value)
                {
                    // 受信グループを作成
                    NS_DBT_RXGROUP channel2 = data.BuildNsRxGroup(this.ConnectionInformation);
                    this.ConnectionInformation.NsRxGroups().Add(channel2);

                    // 受信グループ追加時作成リストへ追加
                    CodeplugHelpers.RxGroupList.Add(channel2);
                    number2++;
                }
            }
            else if (this.dataType == DeviceProgrammingIds.ContactMode.ContactListAlt)
            {
                // ContactListAlt and the default branch add to the same CsDmrContactLists
                // collection and differ only in which builder is called.
                int index2 = 0;
                while ((decimal)index2 < this.AddCount.Value && this.DialogResult != DialogResult.Cancel)
                {
                    // 連絡先リスト追加
                    this.ConnectionInformation.CsDmrContactLists().Add(data.BuildCsDmrContactListAlt(this.ConnectionInformation));
                    Application.DoEvents();
                    index2++;
                }
            }
            else
            {
                // This branch handles ContactList, the field's default, and any mode not matched
                // above.
                int index3 = 0;
                while ((decimal)index3 < this.AddCount.Value && this.DialogResult != DialogResult.Cancel)
                {
                    // 連絡先リスト追加
                    this.ConnectionInformation.CsDmrContactLists().Add(data.BuildCsDmrContactList(this.ConnectionInformation));
                    Application.DoEvents();

                    index3++;
                }
            }

            this.Cursor = Cursors.Default;
            // OK is returned also when Cancel stopped the run, so the caller shows (and for
            // channels attaches to the zone) the entries already added.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        catch (Exception ex)
        {
            // After an exception, entries added before it stay in their lists. The button is
            // re-enabled so the user can try again with the dialog still open.
            this.Cursor = Cursors.Default;
            ok.Enabled = true;
            MessageBox.Show(this, ex.Message);
        }
    }

    /// <summary>
    /// 取消メソッドです。
    /// </summary>
    private void CancelButton_Click(object sender, EventArgs e)
    {
        // Reached either directly or through DoEvents during a run. In the run case, the
        // DialogResult set here is what makes the add loop stop.
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    /// <summary>
    /// テーブルレイアウトパネルのClickイベントを処理します。
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void GroupBox1_Click(object sender, EventArgs e)
    {
        // Clicking empty space in the layout gives the panel focus, taking it off the spin box or
        // combo box.
        this.TableLayoutPanel.Select();
    }


    /// <summary>
    /// ダイアログのリソースを解放します。
    /// </summary>
    /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// コンポーネント デザイナ サポートでのメソッドです。コード エディタで修正しないでください。
    /// </summary>
    private void InitializeComponent()
    {
        label = new System.Windows.Forms.Label();
        AddCount = new BFDX.Windows.Forms.ExNumericUpDown();
        ok = new System.Windows.Forms.Button();
        cancel = new System.Windows.Forms.Button();
        AddLabel = new System.Windows.Forms.Label();
        TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        ComboBox = new System.Windows.Forms.ComboBox();
        ProgressBar = new System.Windows.Forms.ProgressBar();
        ((System.ComponentModel.ISupportInitialize)(AddCount)).BeginInit();
        TableLayoutPanel.SuspendLayout();
        SuspendLayout();
        // 
        // label
        // 
        label.Anchor = System.Windows.Forms.AnchorStyles.Right;
        label.AutoSize = true;
        label.Location = new System.Drawing.Point(48, 27);
        label.Name = "label";
        label.Size = new System.Drawing.Size(53, 12);
        label.TabIndex = 0;
        label.Text = "つの追加";
        // 
        // AddCount
        // 
        AddCount.Arithmetic = true;
        AddCount.Location = new System.Drawing.Point(109, 23);
        AddCount.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        AddCount.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        AddCount.MaximumText = null;
        AddCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        AddCount.MinimumText = string.Empty;
        AddCount.Name = "AddCount";
        AddCount.Size = new System.Drawing.Size(128, 21);
        AddCount.TabIndex = 81;
        AddCount.Value = new decimal(new int[] { 5, 0, 0, 0 });
        // 
        // ok
        // 
        ok.Anchor = System.Windows.Forms.AnchorStyles.Left;
        ok.Location = new System.Drawing.Point(26, 96);
        ok.Name = "ok";
        ok.Size = new System.Drawing.Size(75, 25);
        ok.TabIndex = 82;
        ok.Text = "追加(&O)";
        ok.UseVisualStyleBackColor = true;
        ok.Click += new System.EventHandler(CommandAdd);
        // 
        // cancel
        // 
        cancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        cancel.Location = new System.Drawing.Point(162, 96);
        cancel.Name = "cancel";
        cancel.Size = new System.Drawing.Size(75, 25);
        cancel.TabIndex = 83;
        cancel.Text = "取消(&C)";
        cancel.UseVisualStyleBackColor = true;
        cancel.Click += new System.EventHandler(CancelButton_Click);
        // 
        // AddLabel
        // 
        AddLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        AddLabel.AutoSize = true;
        AddLabel.Location = new System.Drawing.Point(36, 54);
        AddLabel.Name = "AddLabel";
        AddLabel.Size = new System.Drawing.Size(65, 12);
        AddLabel.TabIndex = 84;
        AddLabel.Text = "作成レベル：";
        // 
        // TableLayoutPanel
        // 
        TableLayoutPanel.ColumnCount = 4;
        TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        TableLayoutPanel.Controls.Add(ComboBox, 2, 2);
        TableLayoutPanel.Controls.Add(cancel, 2, 5);
        TableLayoutPanel.Controls.Add(ok, 1, 5);
        TableLayoutPanel.Controls.Add(AddLabel, 1, 2);
        TableLayoutPanel.Controls.Add(AddCount, 2, 1);
        TableLayoutPanel.Controls.Add(label, 1, 1);
        TableLayoutPanel.Controls.Add(ProgressBar, 0, 6);
        TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
        TableLayoutPanel.Name = "TableLayoutPanel";
        TableLayoutPanel.RowCount = 7;
        TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        TableLayoutPanel.Size = new System.Drawing.Size(263, 155);
        TableLayoutPanel.TabIndex = 85;
        TableLayoutPanel.Click += new System.EventHandler(GroupBox1_Click);
        // 
        // ComboBox
        // 
        ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
        ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        ComboBox.FormattingEnabled = true;
        ComboBox.Location = new System.Drawing.Point(109, 50);
        ComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        ComboBox.Name = "ComboBox";
        ComboBox.Size = new System.Drawing.Size(128, 20);
        ComboBox.TabIndex = 86;
        // 
        // ProgressBar
        // 
        TableLayoutPanel.SetColumnSpan(ProgressBar, 4);
        ProgressBar.Location = new System.Drawing.Point(3, 127);
        ProgressBar.MarqueeAnimationSpeed = 5;
        ProgressBar.Name = "ProgressBar";
        ProgressBar.Size = new System.Drawing.Size(257, 23);
        ProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
        ProgressBar.TabIndex = 87;
        // 
        // AddPageSetDialog
        // 
        AcceptButton = ok;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        CancelButton = cancel;
        ClientSize = new System.Drawing.Size(263, 155);
        Controls.Add(TableLayoutPanel);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        MaximumSize = new System.Drawing.Size(279, 193);
        MinimizeBox = false;
        MinimumSize = new System.Drawing.Size(279, 193);
        Name = "AddPageSetDialog";
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "追加";
        Load += new System.EventHandler(AddPageSetDialog_Load);
        ((System.ComponentModel.ISupportInitialize)(AddCount)).EndInit();
        TableLayoutPanel.ResumeLayout(false);
        TableLayoutPanel.PerformLayout();
        ResumeLayout(false);
    }

    /// <summary>
    /// Turns the bar into a moving marquee as a busy sign while entries are built.
    /// </summary>
    private void ProgressShow()
    {
        ProgressBar.Style = ProgressBarStyle.Marquee;
        ProgressBar.MarqueeAnimationSpeed = 5;
        // Refresh repaints the bar at once, because the add loop holds the UI thread and repaints
        // only happen during DoEvents.
        ProgressBar.Refresh();
    }
}
