/*
 * Shows and edits one CS_DBT_NET record: two on/off flags as check boxes and three byte values as
 * spin boxes. LoadSettings copies the record into the controls. ValidateModifyCommonInformation
 * builds a new record from the controls and hands it to the parent ProgramEditorForm's Project
 * through CsNet. That save runs on every Validated event and once at the end of the first
 * LoadSettings call, which is marked by a non-null Tag. The panel must be hosted in a
 * ProgramEditorForm for the save to work.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TD930DT_Model;

/// <summary>
/// 通信設定ページです。
/// </summary>
public sealed class NetSettingsPanel : UserControl
{
    /// <summary>
    /// CS_DBT_NET
    /// </summary>
    private CS_DBT_NET CSDBTNET = new CS_DBT_NET();

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TableLayoutPanel TableLayoutPanel;
    private System.Windows.Forms.Label KnobSwitchTimeLabel;
    private System.Windows.Forms.Label TitleLabel;
    private BFDX.Windows.Forms.ExNumericUpDown KnobSwitchTime;
    private System.Windows.Forms.Label AttachmentRetriesTimeLabel;
    private System.Windows.Forms.Label AttachmentRetriesLabel;
    private BFDX.Windows.Forms.ExNumericUpDown AttachmentRetriesTime;
    private BFDX.Windows.Forms.ExNumericUpDown AttachmentRetries;
    private System.Windows.Forms.CheckBox GroupLoad;
    private System.Windows.Forms.CheckBox Attachment;

    /// <summary>
    /// ディフォルトコンストラクタ
    /// </summary>
    public NetSettingsPanel(CS_DBT_NET net)
    {
        // The record is only kept here. The Load event displays it later through LoadSettings.
        CSDBTNET = net;
        InitializeComponent();
        // A non-null Tag marks that the first save is still due. LoadSettings clears it after
        // saving once.
        Tag = StringResolver.GetString(1686932814);
    }

    /// <summary>
    /// 初期イベントを処理します。
    /// </summary>
    /// <param name="sender">このイベントが発生した，オブジェクト。</param>
    /// <param name="e">イベント データを格納している System.EventArgs。</param>
    private void LoadEvent(object sender, EventArgs e)
    {
        // 初期化
        this.LoadSettings(this.CSDBTNET);
    }

    /// <summary>
    /// 初期化用メソッドです。
    /// </summary>
    /// <param name="com">CS_DBT_NETのオブジェクト</param>
    public void LoadSettings(CS_DBT_NET com)
    {
        this.CSDBTNET = com;

        // グループロードの有効/無効を表示する。
        GroupLoad.Checked = (this.CSDBTNET.ucGroupLoad == 1);

        // 端末添付可
        Attachment.Checked = (this.CSDBTNET.ucAttachment == 1);

        // 「ノブ押下継続表示設定」を表示する。
        this.KnobSwitchTime.Value = this.CSDBTNET.ucKnobSwitchTime;

        // 「転送待機時間」を表示する。
        this.AttachmentRetriesTime.Value = this.CSDBTNET.ucAttachmentRetryTime;

        // 「転送要求待機回数」を表示する。
        if (this.CSDBTNET.ucAttachmentRetries == 0xff)
        {
            // The special value 0xff is shown as 4, the spin box maximum, which displays its
            // MaximumText.
            this.AttachmentRetries.Value = 4M;
        }
        else
        {
            this.AttachmentRetries.Value = this.CSDBTNET.ucAttachmentRetries;
        }

        // 初回表示時に設定を保存する
        if (this.Tag != null)
        {
            // The first load saves straight away, so the project gets the record in the normalized
            // form the controls produce.
            this.ValidateModifyCommonInformation();
            this.Tag = null;
        }
    }

    /// <summary>
    /// 入力内容を保存します。
    /// </summary>
    private void ValidateModifyCommonInformation()
    {
        // A new record is built, not the loaded one changed. Any field not set below keeps the
        // value a new CS_DBT_NET gives it.
        this.CSDBTNET = new CS_DBT_NET();
        this.CSDBTNET.ucGroupLoad = (byte)(GroupLoad.Checked ? 1 : 0);
        this.CSDBTNET.ucAttachment = (byte)(Attachment.Checked ? 1 : 0);
        // The spin box ranges (1–10, 10–120, 1–4) all fit in a byte, so these casts keep the shown
        // value.
        this.CSDBTNET.ucKnobSwitchTime = (byte)this.KnobSwitchTime.Value;
        this.CSDBTNET.ucAttachmentRetryTime = (byte)this.AttachmentRetriesTime.Value;
        // A shown 4, the spin box maximum, is stored as 0xff, so a loaded 0xff is saved as 0xff.
        if (this.AttachmentRetries.Value == 4M)
        {
            this.CSDBTNET.ucAttachmentRetries = 0xff;
        }
        else
        {
            this.CSDBTNET.ucAttachmentRetries = (byte)this.AttachmentRetries.Value;
        }

        ((ProgramEditorForm)this.ParentForm).Project.CsNet(this.CSDBTNET);
    }

    /// <summary>
    /// Validatedイベントを処理します。
    /// </summary>
    private void ValidatedEvent(object sender, EventArgs e)
    {
        // Validated fires when focus leaves the panel after its contents were validated, so edits
        // are written back then.
        this.ValidateModifyCommonInformation();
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
        TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        KnobSwitchTimeLabel = new System.Windows.Forms.Label();
        TitleLabel = new System.Windows.Forms.Label();
        KnobSwitchTime = new BFDX.Windows.Forms.ExNumericUpDown();
        AttachmentRetriesTimeLabel = new System.Windows.Forms.Label();
        AttachmentRetriesLabel = new System.Windows.Forms.Label();
        AttachmentRetriesTime = new BFDX.Windows.Forms.ExNumericUpDown();
        AttachmentRetries = new BFDX.Windows.Forms.ExNumericUpDown();
        GroupLoad = new System.Windows.Forms.CheckBox();
        Attachment = new System.Windows.Forms.CheckBox();
        TableLayoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(KnobSwitchTime)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(AttachmentRetriesTime)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(AttachmentRetries)).BeginInit();
        SuspendLayout();
        // 
        // TableLayoutPanel
        // 
        TableLayoutPanel.AutoScroll = true;
        TableLayoutPanel.ColumnCount = 5;
        TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        TableLayoutPanel.Controls.Add(KnobSwitchTimeLabel, 1, 6);
        TableLayoutPanel.Controls.Add(TitleLabel, 0, 0);
        TableLayoutPanel.Controls.Add(KnobSwitchTime, 2, 6);
        TableLayoutPanel.Controls.Add(AttachmentRetriesTimeLabel, 1, 7);
        TableLayoutPanel.Controls.Add(AttachmentRetriesLabel, 1, 8);
        TableLayoutPanel.Controls.Add(AttachmentRetriesTime, 2, 7);
        TableLayoutPanel.Controls.Add(AttachmentRetries, 2, 8);
        TableLayoutPanel.Controls.Add(GroupLoad, 1, 3);
        TableLayoutPanel.Controls.Add(Attachment, 1, 4);
        TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
        TableLayoutPanel.Name = StringResolver.GetString(1686947817);
        TableLayoutPanel.RowCount = 11;
        TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
        TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        TableLayoutPanel.Size = new System.Drawing.Size(535, 433);
        TableLayoutPanel.TabIndex = 4;
        // 
        // KnobSwitchTimeLabel
        // 
        KnobSwitchTimeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        KnobSwitchTimeLabel.AutoSize = true;
        KnobSwitchTimeLabel.Location = new System.Drawing.Point(100, 96);
        KnobSwitchTimeLabel.Name = StringResolver.GetString(1686907971);
        KnobSwitchTimeLabel.Size = new System.Drawing.Size(113, 12);
        KnobSwitchTimeLabel.TabIndex = 59;
        KnobSwitchTimeLabel.Text = StringResolver.GetString(1686907942);
        // 
        // TitleLabel
        // 
        TitleLabel.AutoSize = true;
        TitleLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
        TableLayoutPanel.SetColumnSpan(TitleLabel, 5);
        TitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        TitleLabel.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 15.75F, System.Drawing.FontStyle.Bold);
        TitleLabel.Location = new System.Drawing.Point(0, 0);
        TitleLabel.Margin = new System.Windows.Forms.Padding(0);
        TitleLabel.Name = StringResolver.GetString(1686907919);
        TitleLabel.Size = new System.Drawing.Size(535, 25);
        TitleLabel.TabIndex = 58;
        TitleLabel.Text = StringResolver.GetString(1686907933);
        TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // KnobSwitchTime
        // 
        KnobSwitchTime.Arithmetic = true;
        KnobSwitchTime.Location = new System.Drawing.Point(221, 92);
        KnobSwitchTime.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        KnobSwitchTime.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        KnobSwitchTime.MaximumText = null;
        KnobSwitchTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        KnobSwitchTime.MinimumText = null;
        KnobSwitchTime.Name = StringResolver.GetString(1686907922);
        KnobSwitchTime.Size = new System.Drawing.Size(213, 21);
        KnobSwitchTime.TabIndex = 60;
        KnobSwitchTime.Value = new decimal(new int[] { 10, 0, 0, 0 });
        // 
        // AttachmentRetriesTimeLabel
        // 
        AttachmentRetriesTimeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        AttachmentRetriesTimeLabel.AutoSize = true;
        AttachmentRetriesTimeLabel.Location = new System.Drawing.Point(100, 123);
        AttachmentRetriesTimeLabel.Name = StringResolver.GetString(1686908149);
        AttachmentRetriesTimeLabel.Size = new System.Drawing.Size(113, 12);
        AttachmentRetriesTimeLabel.TabIndex = 62;
        AttachmentRetriesTimeLabel.Text = StringResolver.GetString(1686908117);
        // 
        // AttachmentRetriesLabel
        // 
        AttachmentRetriesLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        AttachmentRetriesLabel.AutoSize = true;
        AttachmentRetriesLabel.Location = new System.Drawing.Point(124, 150);
        AttachmentRetriesLabel.Name = StringResolver.GetString(1686908094);
        AttachmentRetriesLabel.Size = new System.Drawing.Size(89, 12);
        AttachmentRetriesLabel.TabIndex = 64;
        AttachmentRetriesLabel.Text = StringResolver.GetString(1686908060);
        // 
        // AttachmentRetriesTime
        // 
        AttachmentRetriesTime.Arithmetic = true;
        AttachmentRetriesTime.Location = new System.Drawing.Point(221, 119);
        AttachmentRetriesTime.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        AttachmentRetriesTime.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
        AttachmentRetriesTime.MaximumText = string.Empty;
        AttachmentRetriesTime.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
        AttachmentRetriesTime.MinimumText = null;
        AttachmentRetriesTime.Name = StringResolver.GetString(1686908777);
        AttachmentRetriesTime.Size = new System.Drawing.Size(213, 21);
        AttachmentRetriesTime.TabIndex = 70;
        AttachmentRetriesTime.Value = new decimal(new int[] { 10, 0, 0, 0 });
        // 
        // AttachmentRetries
        // 
        AttachmentRetries.Arithmetic = true;
        AttachmentRetries.Location = new System.Drawing.Point(221, 146);
        AttachmentRetries.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        AttachmentRetries.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
        AttachmentRetries.MaximumText = StringResolver.GetString(1686899002);
        AttachmentRetries.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        AttachmentRetries.MinimumText = null;
        AttachmentRetries.Name = StringResolver.GetString(1686908745);
        AttachmentRetries.Size = new System.Drawing.Size(213, 21);
        AttachmentRetries.TabIndex = 73;
        AttachmentRetries.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // GroupLoad
        // 
        GroupLoad.Anchor = System.Windows.Forms.AnchorStyles.Right;
        GroupLoad.AutoSize = true;
        GroupLoad.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        GroupLoad.Location = new System.Drawing.Point(153, 48);
        GroupLoad.Name = StringResolver.GetString(1686908719);
        GroupLoad.Size = new System.Drawing.Size(60, 16);
        GroupLoad.TabIndex = 74;
        GroupLoad.Text = StringResolver.GetString(1686908725);
        GroupLoad.UseVisualStyleBackColor = true;
        // 
        // Attachment
        // 
        Attachment.Anchor = System.Windows.Forms.AnchorStyles.Right;
        Attachment.AutoSize = true;
        Attachment.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        Attachment.Location = new System.Drawing.Point(129, 70);
        Attachment.Name = StringResolver.GetString(1686908682);
        Attachment.Size = new System.Drawing.Size(84, 16);
        Attachment.TabIndex = 75;
        Attachment.Text = StringResolver.GetString(1686908689);
        Attachment.UseVisualStyleBackColor = true;
        // 
        // NetSettingsPanel
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(TableLayoutPanel);
        Name = StringResolver.GetString(1686908898);
        Size = new System.Drawing.Size(535, 433);
        Load += new System.EventHandler(LoadEvent);
        Validated += new System.EventHandler(ValidatedEvent);
        TableLayoutPanel.ResumeLayout(false);
        TableLayoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(KnobSwitchTime)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(AttachmentRetriesTime)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(AttachmentRetries)).EndInit();
        ResumeLayout(false);
    }
}
