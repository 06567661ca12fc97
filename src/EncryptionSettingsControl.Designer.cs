using System;
using System.Text;

using System.Windows.Forms;
using System.Collections.Generic;
using TD930DT_Model;

public sealed partial class EncryptionSettingsControl {
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
	private System.Windows.Forms.DataGridView dgrdKey;
	private System.Windows.Forms.Label lblTableGroup;
	private System.Windows.Forms.CheckBox cbPresetDefaultEncrypt;
	private System.Windows.Forms.Button btnDel;
	private System.Windows.Forms.Button btnInsert;
	private System.Windows.Forms.Button btnAdd;
	private System.Windows.Forms.Button btnSetToDefault;
	private System.Windows.Forms.DataGridViewTextBoxColumn ucKeyIdColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn ucKeyCodeColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn ucKeyAliasColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn ucKeyValueColumn;
    private readonly CodeplugHelpers codeplugHelpers = new CodeplugHelpers();
    private readonly KeyManager keyManager = new KeyManager();

    protected override void Dispose(bool disposing) {
		if (disposing && (components != null))
			components.Dispose();
		base.Dispose(disposing);
	}

	private void InitializeComponents() {
		tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
		cbPresetDefaultEncrypt = new System.Windows.Forms.CheckBox();
		lblTableGroup = new System.Windows.Forms.Label();
		dgrdKey = new System.Windows.Forms.DataGridView();
		ucKeyIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ucKeyCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ucKeyAliasColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ucKeyValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		btnDel = new System.Windows.Forms.Button();
		btnInsert = new System.Windows.Forms.Button();
		btnAdd = new System.Windows.Forms.Button();
		btnSetToDefault = new System.Windows.Forms.Button();
		tableLayoutPanel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(dgrdKey)).BeginInit();
		SuspendLayout();
		//
		//tableLayoutPanel1
		//
		tableLayoutPanel1.ColumnCount = 5;
		tableLayoutPanel1.ColumnStyles.Add((new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f)));
		tableLayoutPanel1.ColumnStyles.Add((new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f)));
		tableLayoutPanel1.ColumnStyles.Add((new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f)));
		tableLayoutPanel1.ColumnStyles.Add((new System.Windows.Forms.ColumnStyle()));
		tableLayoutPanel1.ColumnStyles.Add((new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 34f)));
		tableLayoutPanel1.Controls.Add(cbPresetDefaultEncrypt, 1, 2);
		tableLayoutPanel1.Controls.Add(lblTableGroup, 1, 0);
		tableLayoutPanel1.Controls.Add(dgrdKey, 1, 4);
		tableLayoutPanel1.Controls.Add(btnDel, 3, 8);
		tableLayoutPanel1.Controls.Add(btnInsert, 3, 7);
		tableLayoutPanel1.Controls.Add(btnAdd, 3, 6);
		tableLayoutPanel1.Controls.Add(btnSetToDefault, 3, 9);
		tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
		tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
		tableLayoutPanel1.Name = StringResolver.GetString(1686947817);
		tableLayoutPanel1.RowCount = 7;
		tableLayoutPanel1.RowStyles.Add((new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f)));
		tableLayoutPanel1.RowStyles.Add((new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f)));
		tableLayoutPanel1.RowStyles.Add((new System.Windows.Forms.RowStyle()));
		tableLayoutPanel1.RowStyles.Add((new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f)));
		tableLayoutPanel1.RowStyles.Add((new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f)));
		tableLayoutPanel1.RowStyles.Add((new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f)));
		tableLayoutPanel1.RowStyles.Add((new System.Windows.Forms.RowStyle()));
		tableLayoutPanel1.RowStyles.Add((new System.Windows.Forms.RowStyle()));
		tableLayoutPanel1.RowStyles.Add((new System.Windows.Forms.RowStyle()));
		tableLayoutPanel1.RowStyles.Add((new System.Windows.Forms.RowStyle()));
		tableLayoutPanel1.RowStyles.Add((new System.Windows.Forms.RowStyle()));
		tableLayoutPanel1.Size = new System.Drawing.Size(874, 418);
		tableLayoutPanel1.TabIndex = 0;
		tableLayoutPanel1.Click += new System.EventHandler(this.gbTopPanelArea_Click);
		//
		//cbPresetDefaultEncrypt
		//
		cbPresetDefaultEncrypt.Anchor = System.Windows.Forms.AnchorStyles.Right;
		cbPresetDefaultEncrypt.AutoSize = true;
		cbPresetDefaultEncrypt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		cbPresetDefaultEncrypt.Location = new System.Drawing.Point(311, 53);
		cbPresetDefaultEncrypt.Name = StringResolver.GetString(1686940060);
		cbPresetDefaultEncrypt.Size = new System.Drawing.Size(54, 16);
		cbPresetDefaultEncrypt.TabIndex = 118;
		cbPresetDefaultEncrypt.Text = StringResolver.GetString(1686942128);
		cbPresetDefaultEncrypt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		cbPresetDefaultEncrypt.UseVisualStyleBackColor = true;
		cbPresetDefaultEncrypt.Visible = false;
		cbPresetDefaultEncrypt.CheckedChanged += new System.EventHandler(this.CtrlEnableChange);
		//
		//lblTableGroup
		//
		lblTableGroup.AutoSize = true;
		lblTableGroup.BackColor = System.Drawing.SystemColors.ActiveBorder;
		tableLayoutPanel1.SetColumnSpan(lblTableGroup, 3);
		lblTableGroup.Dock = System.Windows.Forms.DockStyle.Fill;
		lblTableGroup.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 15.75f, System.Drawing.FontStyle.Bold);
		lblTableGroup.Location = new System.Drawing.Point(20, 0);
		lblTableGroup.Margin = new System.Windows.Forms.Padding(0);
		lblTableGroup.Name = StringResolver.GetString(1686945148);
		lblTableGroup.Size = new System.Drawing.Size(820, 30);
		lblTableGroup.TabIndex = 59;
		lblTableGroup.Text = StringResolver.GetString(1686939752);
        lblTableGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		//
		//dgrdKey
		//
		dgrdKey.AllowUserToAddRows = false;
		dgrdKey.AllowUserToDeleteRows = false;
		dgrdKey.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		dgrdKey.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{this.ucKeyIdColumn, this.ucKeyCodeColumn, this.ucKeyAliasColumn, this.ucKeyValueColumn});
		tableLayoutPanel1.SetColumnSpan(dgrdKey, 2);
		dgrdKey.Dock = System.Windows.Forms.DockStyle.Fill;
		dgrdKey.Location = new System.Drawing.Point(23, 95);
		dgrdKey.MultiSelect = false;
		dgrdKey.Name = StringResolver.GetString(1686945111);
		tableLayoutPanel1.SetRowSpan(dgrdKey, 7);
		dgrdKey.RowTemplate.Height = 25;
		dgrdKey.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
		dgrdKey.Size = new System.Drawing.Size(690, 320);
		dgrdKey.TabIndex = 3;
		dgrdKey.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrdKey_CellClick);
		dgrdKey.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrdKey_CellEndEdit);
		dgrdKey.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.OnEndCellEdit);
		dgrdKey.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.OnBeginCellEdit);
		dgrdKey.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgrdKey_RowPostPaint);
		//
		//ucKeyIdColumn
		//
		ucKeyIdColumn.DataPropertyName = StringResolver.GetString(1686941804);
		ucKeyIdColumn.HeaderText = StringResolver.GetString(1686945052);
		ucKeyIdColumn.MaxInputLength = 16;
		ucKeyIdColumn.Name = StringResolver.GetString(1686941794);
		ucKeyIdColumn.ReadOnly = true;
		ucKeyIdColumn.Visible = false;
		//
		//ucKeyCodeColumn
		//
		ucKeyCodeColumn.HeaderText = StringResolver.GetString(1686941772);
		ucKeyCodeColumn.MaxInputLength = 3;
		ucKeyCodeColumn.Name = StringResolver.GetString(1686941763);
		ucKeyCodeColumn.ReadOnly = true;
		//
		//ucKeyAliasColumn
		//
		ucKeyAliasColumn.HeaderText = StringResolver.GetString(1686941743);
		ucKeyAliasColumn.MaxInputLength = 16;
		ucKeyAliasColumn.Name = StringResolver.GetString(1686941758);
		ucKeyAliasColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		ucKeyAliasColumn.Width = 200;
		//
		//ucKeyValueColumn
		//
		ucKeyValueColumn.HeaderText = StringResolver.GetString(1686945255);
		ucKeyValueColumn.MaxInputLength = 10;
		ucKeyValueColumn.Name = StringResolver.GetString(1686941707);
		ucKeyValueColumn.Width = 400;
		//
		//btnDel
		//
		btnDel.Anchor = System.Windows.Forms.AnchorStyles.Top;
		btnDel.Location = new System.Drawing.Point(719, 207);
		btnDel.Name = StringResolver.GetString(1686945075);
		btnDel.Size = new System.Drawing.Size(118, 30);
		btnDel.TabIndex = 121;
		btnDel.Text = StringResolver.GetString(1686944143);
		btnDel.UseVisualStyleBackColor = true;
		btnDel.Click += new System.EventHandler(this.Del_Click);
		//
		//btnInsert
		//
		btnInsert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
		btnInsert.Location = new System.Drawing.Point(719, 171);
		btnInsert.Name = StringResolver.GetString(1686941712);
		btnInsert.Size = new System.Drawing.Size(118, 30);
		btnInsert.TabIndex = 120;
		btnInsert.Text = StringResolver.GetString(1686941921);
		btnInsert.UseVisualStyleBackColor = true;
		btnInsert.Click += new System.EventHandler(this.Insert_Click);
		//
		//btnAdd
		//
		btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
		btnAdd.Location = new System.Drawing.Point(719, 135);
		btnAdd.Name = StringResolver.GetString(1686945085);
		btnAdd.Size = new System.Drawing.Size(118, 30);
		btnAdd.TabIndex = 119;
		btnAdd.Text = StringResolver.GetString(1686944144);
		btnAdd.UseVisualStyleBackColor = true;
		btnAdd.Click += new System.EventHandler(this.AddMenu_Click);
		//
		//btnSetToDefault
		//
		btnSetToDefault.Anchor = System.Windows.Forms.AnchorStyles.Top;
		btnSetToDefault.Location = new System.Drawing.Point(719, 243);
		btnSetToDefault.Name = StringResolver.GetString(1686941940);
		btnSetToDefault.Size = new System.Drawing.Size(118, 30);
		btnSetToDefault.TabIndex = 121;
		btnSetToDefault.Text = StringResolver.GetString(1686957718);
		btnSetToDefault.UseVisualStyleBackColor = true;
		btnSetToDefault.Click += new System.EventHandler(this.SetToDefault_Click);
		//
		//EncryptionSettingsControl
		//
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		Controls.Add(tableLayoutPanel1);
		Name = StringResolver.GetString(1687011416);
		Size = new System.Drawing.Size(874, 418);
		Load += new System.EventHandler(this.OnLoad);
		this.Validating += new System.ComponentModel.CancelEventHandler(this.OnClosing);
		tableLayoutPanel1.ResumeLayout(false);
		tableLayoutPanel1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(dgrdKey)).EndInit();
		ResumeLayout(false);
	}
}
