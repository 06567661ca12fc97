using System;
using System.Windows.Forms;
using BFDX.Windows.Forms;

partial class WorkAloneControl
{
	protected override void Dispose(bool disposing)
	{
  		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	 

	
	#region 
	/// <summary>
	/// Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.TableLayout_UC_WorkAlone = new System.Windows.Forms.TableLayoutPanel();
		this.label_A03030031 = new System.Windows.Forms.Label();
		this.label_Title = new System.Windows.Forms.Label();
		this.AreaTimeoutNUD = new BFDX.Windows.Forms.ExNumericUpDown();
		this.cbEnable = new System.Windows.Forms.CheckBox();
		this.AreaReprimandTimeNUD = new BFDX.Windows.Forms.ExNumericUpDown();
		this.label_A03030027 = new System.Windows.Forms.Label();
		this.label_A03030032 = new System.Windows.Forms.Label();
		this.cmbResponseOper = new System.Windows.Forms.ComboBox();
		this.TableLayout_UC_WorkAlone.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.AreaTimeoutNUD)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.AreaReprimandTimeNUD)).BeginInit();
		this.SuspendLayout();
		// 
		// TableLayout_UC_WorkAlone
		// 
		this.TableLayout_UC_WorkAlone.AutoScroll = true;
		this.TableLayout_UC_WorkAlone.ColumnCount = 5;
		this.TableLayout_UC_WorkAlone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.TableLayout_UC_WorkAlone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.TableLayout_UC_WorkAlone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.TableLayout_UC_WorkAlone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.TableLayout_UC_WorkAlone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.TableLayout_UC_WorkAlone.Controls.Add(this.label_A03030031, 1, 3);
		this.TableLayout_UC_WorkAlone.Controls.Add(this.label_Title, 0, 0);
		this.TableLayout_UC_WorkAlone.Controls.Add(this.AreaTimeoutNUD, 2, 3);
		this.TableLayout_UC_WorkAlone.Controls.Add(this.cbEnable, 1, 2);
		this.TableLayout_UC_WorkAlone.Controls.Add(this.AreaReprimandTimeNUD, 2, 4);
		this.TableLayout_UC_WorkAlone.Controls.Add(this.label_A03030027, 1, 4);
		this.TableLayout_UC_WorkAlone.Controls.Add(this.label_A03030032, 1, 5);
		this.TableLayout_UC_WorkAlone.Controls.Add(this.cmbResponseOper, 2, 5);
		this.TableLayout_UC_WorkAlone.Dock = System.Windows.Forms.DockStyle.Fill;
		this.TableLayout_UC_WorkAlone.Location = new System.Drawing.Point(0, 0);
		this.TableLayout_UC_WorkAlone.Name = "TableLayout_UC_WorkAlone";
		this.TableLayout_UC_WorkAlone.RowCount = 8;
		this.TableLayout_UC_WorkAlone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
		this.TableLayout_UC_WorkAlone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.TableLayout_UC_WorkAlone.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.TableLayout_UC_WorkAlone.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.TableLayout_UC_WorkAlone.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.TableLayout_UC_WorkAlone.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.TableLayout_UC_WorkAlone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.TableLayout_UC_WorkAlone.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.TableLayout_UC_WorkAlone.Size = new System.Drawing.Size(404, 348);
		this.TableLayout_UC_WorkAlone.TabIndex = 3;
		this.TableLayout_UC_WorkAlone.Click += new System.EventHandler(this.tableLayoutPanel1_Click);
		// 
		// label_A03030031
		// 
		this.label_A03030031.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.label_A03030031.AutoSize = true;
		this.label_A03030031.Location = new System.Drawing.Point(43, 74);
		this.label_A03030031.Name = "label_A03030031";
		this.label_A03030031.Size = new System.Drawing.Size(149, 12);
		this.label_A03030031.TabIndex = 59;
		this.label_A03030031.Text = "单机作业超时(1--10分):";
		// 
		// label_Title
		// 
		this.label_Title.AutoSize = true;
		this.label_Title.BackColor = System.Drawing.SystemColors.ActiveBorder;
		this.TableLayout_UC_WorkAlone.SetColumnSpan(this.label_Title, 5);
		this.label_Title.Dock = System.Windows.Forms.DockStyle.Fill;
		this.label_Title.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
		this.label_Title.Location = new System.Drawing.Point(0, 0);
		this.label_Title.Margin = new System.Windows.Forms.Padding(0);
		this.label_Title.Name = "label_Title";
		this.label_Title.Size = new System.Drawing.Size(404, 25);
		this.label_Title.TabIndex = 58;
		this.label_Title.Text = "单机作业时间控制";
		this.label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// AreaTimeoutNUD
		// 
		this.AreaTimeoutNUD.Arithmetic = true;
		this.AreaTimeoutNUD.Location = new System.Drawing.Point(200, 70);
		this.AreaTimeoutNUD.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.AreaTimeoutNUD.Maximum = new decimal(new int[] {
		255,
		0,
		0,
		0});
		this.AreaTimeoutNUD.MaximumText = null;
		this.AreaTimeoutNUD.Minimum = new decimal(new int[] {
		1,
		0,
		0,
		0});
		this.AreaTimeoutNUD.MinimumText = null;
		this.AreaTimeoutNUD.Name = "AreaTimeoutNUD";
		this.AreaTimeoutNUD.Size = new System.Drawing.Size(120, 21);
		this.AreaTimeoutNUD.TabIndex = 60;
		this.AreaTimeoutNUD.Value = new decimal(new int[] {
		10,
		0,
		0,
		0});
		this.AreaTimeoutNUD.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
		this.AreaTimeoutNUD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
		// 
		// cbEnable
		// 
		this.cbEnable.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.cbEnable.AutoSize = true;
		this.cbEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.cbEnable.Location = new System.Drawing.Point(96, 48);
		this.cbEnable.Name = "cbEnable";
		this.cbEnable.Size = new System.Drawing.Size(96, 16);
		this.cbEnable.TabIndex = 61;
		this.cbEnable.Text = "允许单机操作:";
		this.cbEnable.UseVisualStyleBackColor = true;
		this.cbEnable.CheckedChanged += new System.EventHandler(this.cbEnable_CheckedChanged);
		// 
		// AreaReprimandTimeNUD
		// 
		this.AreaReprimandTimeNUD.Arithmetic = true;
		this.AreaReprimandTimeNUD.Location = new System.Drawing.Point(200, 97);
		this.AreaReprimandTimeNUD.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.AreaReprimandTimeNUD.Maximum = new decimal(new int[] {
		255,
		0,
		0,
		0});
		this.AreaReprimandTimeNUD.MaximumText = null;
		this.AreaReprimandTimeNUD.MinimumText = null;
		this.AreaReprimandTimeNUD.Name = "AreaReprimandTimeNUD";
		this.AreaReprimandTimeNUD.Size = new System.Drawing.Size(120, 21);
		this.AreaReprimandTimeNUD.TabIndex = 63;
		this.AreaReprimandTimeNUD.Value = new decimal(new int[] {
		10,
		0,
		0,
		0});
		this.AreaReprimandTimeNUD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
		// 
		// label_A03030027
		// 
		this.label_A03030027.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.label_A03030027.AutoSize = true;
		this.label_A03030027.Location = new System.Drawing.Point(43, 101);
		this.label_A03030027.Name = "label_A03030027";
		this.label_A03030027.Size = new System.Drawing.Size(149, 12);
		this.label_A03030027.TabIndex = 62;
		this.label_A03030027.Text = "报警重复提示时间(1--10分):";
		// 
		// label_A03030032
		// 
		this.label_A03030032.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.label_A03030032.AutoSize = true;
		this.label_A03030032.Location = new System.Drawing.Point(79, 128);
		this.label_A03030032.Name = "label_A03030032";
		this.label_A03030032.Size = new System.Drawing.Size(113, 12);
		this.label_A03030032.TabIndex = 64;
		this.label_A03030032.Text = "单机作业超时处理:";
		// 
		// cmbResponseOper
		// 
		this.cmbResponseOper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbResponseOper.FormattingEnabled = true;
		this.cmbResponseOper.Location = new System.Drawing.Point(200, 124);
		this.cmbResponseOper.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.cmbResponseOper.Name = "cmbResponseOper";
		this.cmbResponseOper.Size = new System.Drawing.Size(160, 20);
		this.cmbResponseOper.TabIndex = 65;
		// 
		// WorkAloneControl
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.TableLayout_UC_WorkAlone);
		this.Name = StringResolver.GetString(1687012946);
		this.Size = new System.Drawing.Size(404, 348);
		this.Load += new System.EventHandler(this.UC_WorkAlone_Load);
		this.Validated += new System.EventHandler(this.WorkAloneControl_Validated);
		this.TableLayout_UC_WorkAlone.ResumeLayout(false);
		this.TableLayout_UC_WorkAlone.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.AreaTimeoutNUD)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.AreaReprimandTimeNUD)).EndInit();
		this.ResumeLayout(false);

	}
	#endregion

}
