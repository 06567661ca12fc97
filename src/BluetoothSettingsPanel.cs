/*
 * A WinForms panel that edits a single Bluetooth mode byte. On Load it fills a drop-down with
 * modes 0 and 2 and shows the stored mode. On Validated it rebuilds the settings from the
 * selection and passes them to the parent ProgramEditorForm's Project. The Tag set in the
 * constructor acts as a one-shot flag, so the first SetSettings call also writes the values back
 * once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TD930DT_Model;

public sealed class BluetoothSettingsPanel : UserControl
{
    private IContainer components = null;
    private TableLayoutPanel tlpMAIN;
    private Label lblTITLE;
    private Label lbl_mode;
    private ComboBox cbo_mode;
    private PS_DBT_BLUETOOTH m_data = new PS_DBT_BLUETOOTH();
    private readonly CodeplugHelpers listitem = new CodeplugHelpers();

    public BluetoothSettingsPanel(PS_DBT_BLUETOOTH pdata)
    {
        m_data = pdata;
        InitializeComponent();
        this.Tag = StringResolver.GetString(1686932814);
    }

    private void DT_BLUETOOTH_DataCtrl_Load(object sender, EventArgs e)
    {
        InitControls();
        SetSettings(m_data);
    }

    private void DT_BLUETOOTH_DataCtrl_Validated(object sender, EventArgs e)
    {
        SetFields();
    }

    //
    // 初始化控件
    //
    private void InitControls()
    {
        lblTITLE.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686932801)];
        lbl_mode.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686932820)];

        List<KeyValuePair<byte, string>> k_list = new List<KeyValuePair<byte, string>>();
        k_list.Add(new KeyValuePair<byte, string>(0, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686932783)]));
        k_list.Add(new KeyValuePair<byte, string>(2, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686932770)]));

        cbo_mode.DisplayMember = StringResolver.GetString(1686954463);
        cbo_mode.ValueMember   = StringResolver.GetString(1686947244);
        cbo_mode.DataSource    = k_list;
    }

    //
    // 设置控件值
    //
    public void SetSettings(PS_DBT_BLUETOOTH data)
    {
        // A mode other than 0 or 2 finds no matching item and leaves SelectedValue null, so the
        // first option (mode 0) is chosen instead.
        cbo_mode.SelectedValue = data.Mode;

        if ((cbo_mode.SelectedValue == null) && (cbo_mode.Items.Count > 0))
        {
            cbo_mode.SelectedIndex = 0;
        }

        if (Tag != null)
        {
            // SetFields casts ParentForm to ProgramEditorForm, so this write-back needs the panel
            // to be hosted in that form.
            SetFields();
            Tag = null;
        }
    }

    //
    // 设置参数结构体值
    //
    private void SetFields()
    {
        // A new struct is built each time, so any field other than Mode takes its default value.
        m_data = new PS_DBT_BLUETOOTH();

        // When nothing is selected, SelectedValue is not a byte and Mode keeps its default.
        if (cbo_mode.SelectedValue is byte)
        {
            m_data.Mode = (byte)cbo_mode.SelectedValue;
        }

        ((ProgramEditorForm)this.ParentForm).Project.PsBluetooth(m_data);
    }

    private void DT_BLUETOOTH_DataCtrl_Click(object sender, EventArgs e)
    {
        // Clicking empty layout space moves focus onto the layout panel.
        tlpMAIN.Select();
    }

    //
    // 释放所有正在使用的资源。
    //
    // 如果应释放托管资源，为 true；否则为 false。
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    //
    // 设计器支持所需的方法 - 不要修改
    // 使用代码编辑器修改此方法的内容。
    //
    private void InitializeComponent()
    {
        this.tlpMAIN = new System.Windows.Forms.TableLayoutPanel();
        this.lblTITLE = new System.Windows.Forms.Label();
        this.lbl_mode = new System.Windows.Forms.Label();
        this.cbo_mode = new System.Windows.Forms.ComboBox();
        this.tlpMAIN.SuspendLayout();
        this.SuspendLayout();
        // 
        // tlpMAIN
        // 
        this.tlpMAIN.ColumnCount = 6;
        this.tlpMAIN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpMAIN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.72376F));
        this.tlpMAIN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpMAIN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpMAIN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.27624F));
        this.tlpMAIN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 43F));
        this.tlpMAIN.Controls.Add(this.lblTITLE, 0, 0);
        this.tlpMAIN.Controls.Add(this.lbl_mode, 2, 2);
        this.tlpMAIN.Controls.Add(this.cbo_mode, 3, 2);
        this.tlpMAIN.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlpMAIN.Location = new System.Drawing.Point(0, 0);
        this.tlpMAIN.Name = "tlpMAIN";
        this.tlpMAIN.RowCount = 4;
        this.tlpMAIN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpMAIN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpMAIN.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMAIN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpMAIN.Size = new System.Drawing.Size(481, 108);
        this.tlpMAIN.TabIndex = 2;
        this.tlpMAIN.Click += new System.EventHandler(this.DT_BLUETOOTH_DataCtrl_Click);
        // 
        // lblTITLE
        // 
        this.lblTITLE.BackColor = System.Drawing.Color.Silver;
        this.tlpMAIN.SetColumnSpan(this.lblTITLE, 6);
        this.lblTITLE.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblTITLE.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblTITLE.Location = new System.Drawing.Point(3, 0);
        this.lblTITLE.Name = "lblTITLE";
        this.lblTITLE.Size = new System.Drawing.Size(475, 20);
        this.lblTITLE.TabIndex = 15;
        this.lblTITLE.Text = "蓝牙";
        this.lblTITLE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lbl_mode
        // 
        this.lbl_mode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lbl_mode.AutoSize = true;
        this.lbl_mode.Location = new System.Drawing.Point(137, 47);
        this.lbl_mode.Name = "lbl_mode";
        this.lbl_mode.Size = new System.Drawing.Size(53, 12);
        this.lbl_mode.TabIndex = 101;
        this.lbl_mode.Text = "模式：";
        // 
        // cbo_mode
        // 
        this.cbo_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbo_mode.DropDownWidth = 106;
        this.cbo_mode.FormattingEnabled = true;
        this.cbo_mode.Location = new System.Drawing.Point(198, 43);
        this.cbo_mode.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cbo_mode.Name = "cbo_mode";
        this.cbo_mode.Size = new System.Drawing.Size(120, 20);
        this.cbo_mode.TabIndex = 102;
        // 
        // DT_BLUETOOTH_DataCtrl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tlpMAIN);
        this.Name = StringResolver.GetString(1686932979);
        this.Size = new System.Drawing.Size(481, 108);
        this.Load += new System.EventHandler(this.DT_BLUETOOTH_DataCtrl_Load);
        this.Validated += new System.EventHandler(this.DT_BLUETOOTH_DataCtrl_Validated);
        this.tlpMAIN.ResumeLayout(false);
        this.tlpMAIN.PerformLayout();
        this.ResumeLayout(false);

    }
}
