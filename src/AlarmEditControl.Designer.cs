using System;
using System.Windows.Forms;
using System.Drawing;
using TD930DT_Model;
using BFDX_Common;

partial class AlarmEditControl
{
    private System.ComponentModel.IContainer components = null;
    /// <summary> 
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #region 组件设计器生成的代码
    private void InitializeComponent()
    {
        this.tlpCtrl = new System.Windows.Forms.TableLayoutPanel();
        this.labCaption = new Label();
        this.labAlarmID = new Label();
        this.cmbAlarmType = new ComboBox();
        this.labAlarmMode = new Label();
        this.cmbAlarmMode = new ComboBox();
        this.chkAutoAlarmCall = new CheckBox();
        this.labAlarmType = new Label();
        this.numAlarmID = new BFDX.Windows.Forms.ExNumericUpDown();
        this.chkIsMyAlarmID = new CheckBox();
        this.tlpCtrl.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numAlarmID)).BeginInit();
        this.SuspendLayout();
        // 
        // tlpCtrl
        // 
        this.tlpCtrl.AutoScroll = true;
        this.tlpCtrl.ColumnCount = 5;
        this.tlpCtrl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpCtrl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpCtrl.Controls.Add(this.labCaption, 0, 0);
        this.tlpCtrl.Controls.Add(this.labAlarmType, 1, 3);
        this.tlpCtrl.Controls.Add(this.cmbAlarmType, 2, 3);
        this.tlpCtrl.Controls.Add(this.labAlarmMode, 1, 6);
        this.tlpCtrl.Controls.Add(this.cmbAlarmMode, 2, 6);
        this.tlpCtrl.Controls.Add(this.chkAutoAlarmCall, 1, 12);
        this.tlpCtrl.Controls.Add(this.labAlarmID, 1, 11);
        this.tlpCtrl.Controls.Add(this.numAlarmID, 2, 11);
        this.tlpCtrl.Controls.Add(this.chkIsMyAlarmID, 1, 10);
        this.tlpCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlpCtrl.Location = new System.Drawing.Point(0, 0);
        this.tlpCtrl.Name = "tlpCtrl";
        this.tlpCtrl.RowCount = 14;
        this.tlpCtrl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tlpCtrl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpCtrl.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpCtrl.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpCtrl.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpCtrl.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpCtrl.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpCtrl.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpCtrl.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpCtrl.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpCtrl.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpCtrl.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpCtrl.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpCtrl.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpCtrl.Size = new System.Drawing.Size(535, 433);
        this.tlpCtrl.TabIndex = 4;
        this.tlpCtrl.Click += new EventHandler(tlpCtrl_Click);
        // 
        // labCaption
        // 
        this.labCaption.AutoSize = true;
        this.labCaption.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tlpCtrl.SetColumnSpan(this.labCaption, 5);
        this.labCaption.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labCaption.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
        this.labCaption.Location = new System.Drawing.Point(0, 0);
        this.labCaption.Margin = new System.Windows.Forms.Padding(0);
        this.labCaption.Name = "labCaption";
        this.labCaption.Size = new System.Drawing.Size(535, 25);
        this.labCaption.TabIndex = 58;
        this.labCaption.Text = "通道报警属性";
        this.labCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // labAlarmType
        // 
        this.labAlarmType.Anchor = AnchorStyles.Right;
        this.labAlarmType.AutoSize = true;
        this.labAlarmType.Location = new System.Drawing.Point(76, 52);
        this.labAlarmType.Name = "labAlarmType";
        this.labAlarmType.Size = new System.Drawing.Size(65, 12);
        this.labAlarmType.TabIndex = 66;
        this.labAlarmType.Text = "报警类型";
        // 
        // cmbAlarmType
        // 
        this.cmbAlarmType.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbAlarmType.FormattingEnabled = true;
        this.cmbAlarmType.Location = new System.Drawing.Point(149, 48);
        this.cmbAlarmType.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbAlarmType.Name = "cmbAlarmType";
        this.cmbAlarmType.Size = new System.Drawing.Size(340, 20);
        this.cmbAlarmType.TabIndex = 67;
        this.cmbAlarmType.SelectedIndexChanged += new EventHandler(cmbAlarmType_SelectedIndexChanged);
        // 
        // labAlarmMode
        // 
        this.labAlarmMode.Anchor = AnchorStyles.Right;
        this.labAlarmMode.AutoSize = true;
        this.labAlarmMode.Location = new System.Drawing.Point(76, 78);
        this.labAlarmMode.Name = "labAlarmMode";
        this.labAlarmMode.Size = new System.Drawing.Size(65, 12);
        this.labAlarmMode.TabIndex = 74;
        this.labAlarmMode.Text = "报警处理";
        // 
        // cmbAlarmMode
        // 
        this.cmbAlarmMode.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbAlarmMode.FormattingEnabled = true;
        this.cmbAlarmMode.Location = new System.Drawing.Point(149, 74);
        this.cmbAlarmMode.Margin = new System.Windows.Forms.Padding(5,3,3,3);
        this.cmbAlarmMode.Name = "cmbAlarmMode";
        this.cmbAlarmMode.Size = new System.Drawing.Size(340, 20);
        this.cmbAlarmMode.TabIndex = 75;
        cmbAlarmMode.SelectedIndexChanged += new EventHandler(cmbAlarmMode_SelectedIndexChanged);
        // 
        // chkAutoAlarmCall
        // 
        this.chkAutoAlarmCall.Anchor = AnchorStyles.Right;
        this.chkAutoAlarmCall.AutoSize = true;
        this.chkAutoAlarmCall.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkAutoAlarmCall.Location = new System.Drawing.Point(45, 149);
        this.chkAutoAlarmCall.Name = "chkAutoAlarmCall";
        this.chkAutoAlarmCall.Size = new System.Drawing.Size(96, 16);
        this.chkAutoAlarmCall.TabIndex = 76;
        this.chkAutoAlarmCall.Text = "自动报警呼叫";
        this.chkAutoAlarmCall.UseVisualStyleBackColor = true;
        // 
        // labAlarmID
        // 
        this.labAlarmID.Anchor = AnchorStyles.Right;
        this.labAlarmID.AutoSize = true;
        this.labAlarmID.Location = new System.Drawing.Point(52, 126);
        this.labAlarmID.Name = "labAlarmID";
        this.labAlarmID.Size = new System.Drawing.Size(89, 12);
        this.labAlarmID.TabIndex = 72;
        this.labAlarmID.Text = "指定联动主站号";
        // 
        // numAlarmID
        // 
        this.numAlarmID.Arithmetic = true;
        this.numAlarmID.Location = new System.Drawing.Point(149, 122);
        this.numAlarmID.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numAlarmID.Maximum = new decimal(new int[] {
        80665899,
        0,
        0,
        0});
        this.numAlarmID.MaximumText = "";
        this.numAlarmID.MinimumText = null;
        this.numAlarmID.Name = "numAlarmID";
        this.numAlarmID.Size = new System.Drawing.Size(213, 21);
        this.numAlarmID.TabIndex = 73;
        this.numAlarmID.Value = new decimal(new int[] {
        32820200,
        0,
        0,
        0});
        this.numAlarmID.KeyPress += new KeyPressEventHandler(OnlyAllowCharUseToInput_KeyPress);
        this.numAlarmID.Validated += new EventHandler(numAlarmID_Validated);
        // 
        // chkIsMyAlarmID
        // 
        this.chkIsMyAlarmID.Anchor = AnchorStyles.Right;
        this.chkIsMyAlarmID.AutoSize = true;
        this.chkIsMyAlarmID.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkIsMyAlarmID.Location = new System.Drawing.Point(57, 100);
        this.chkIsMyAlarmID.Name = "chkIsMyAlarmID";
        this.chkIsMyAlarmID.Size = new System.Drawing.Size(84, 16);
        this.chkIsMyAlarmID.TabIndex = 77;
        this.chkIsMyAlarmID.Text = "本机报警号";
        this.chkIsMyAlarmID.UseVisualStyleBackColor = true;
        this.chkIsMyAlarmID.CheckedChanged += new EventHandler(chkIsMyAlarmID_CheckedChanged);
        // 
        // CtrlDBTAlarm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tlpCtrl);
        this.Name = StringResolver.GetString(1686907169);
        this.Size = new System.Drawing.Size(535, 433);
        this.Load += new System.EventHandler(this.CtrlDBTAlarm_Load);
        this.Validated += CtrlDBTAlarm_Validated;
        this.tlpCtrl.ResumeLayout(false);
        this.tlpCtrl.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numAlarmID)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion

    private System.Windows.Forms.TableLayoutPanel tlpCtrl;
    private System.Windows.Forms.Label labCaption;
    private System.Windows.Forms.Label labAlarmType;
    private System.Windows.Forms.ComboBox cmbAlarmType;
    private System.Windows.Forms.Label labAlarmID;
    private BFDX.Windows.Forms.ExNumericUpDown numAlarmID;
    private System.Windows.Forms.Label labAlarmMode;
    private System.Windows.Forms.ComboBox cmbAlarmMode;
    private System.Windows.Forms.CheckBox chkAutoAlarmCall;
    private System.Windows.Forms.CheckBox chkIsMyAlarmID;
}
