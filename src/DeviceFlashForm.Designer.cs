using System;
using System.Windows.Forms;

sealed partial class DeviceFlashForm
{
    private System.ComponentModel.IContainer components;

    private TableLayoutPanel mainLayoutPanel;

    private System.Windows.Forms.Label modelLabel;

    private System.Windows.Forms.ComboBox modelComboBox;

    private System.Windows.Forms.ComboBox bandComboBox;

    private System.Windows.Forms.Label bandLabel;

    private System.Windows.Forms.Label currentModelLabel;

    private System.Windows.Forms.Label currentBandLabel;

    private System.Windows.Forms.Label currentModelValueLabel;

    private System.Windows.Forms.Label currentBandValueLabel;

    private System.Windows.Forms.Button readButton;

    private System.Windows.Forms.Button writeButton;

    private System.Windows.Forms.Button closeButton;

    private System.Windows.Forms.Label statusLabel;

    private System.Windows.Forms.Button onlineFirmwareButton;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        this.mainLayoutPanel = new TableLayoutPanel();
        this.currentModelLabel = new System.Windows.Forms.Label();
        this.currentBandLabel = new System.Windows.Forms.Label();
        this.currentModelValueLabel = new System.Windows.Forms.Label();
        this.currentBandValueLabel = new System.Windows.Forms.Label();
        this.statusLabel = new System.Windows.Forms.Label();
        this.modelLabel = new System.Windows.Forms.Label();
        this.modelComboBox = new System.Windows.Forms.ComboBox();
        this.bandLabel = new System.Windows.Forms.Label();
        this.bandComboBox = new System.Windows.Forms.ComboBox();
        this.writeButton = new System.Windows.Forms.Button();
        this.closeButton = new System.Windows.Forms.Button();
        this.readButton = new System.Windows.Forms.Button();
        this.onlineFirmwareButton = new System.Windows.Forms.Button();
        this.mainLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        this.mainLayoutPanel.ColumnCount = 4;
        this.mainLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.mainLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.mainLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.mainLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.mainLayoutPanel.Controls.Add(this.currentModelLabel, 1, 1);
        this.mainLayoutPanel.Controls.Add(this.currentBandLabel, 1, 2);
        this.mainLayoutPanel.Controls.Add(this.currentModelValueLabel, 2, 1);
        this.mainLayoutPanel.Controls.Add(this.currentBandValueLabel, 2, 2);
        this.mainLayoutPanel.Controls.Add(this.statusLabel, 1, 0);
        this.mainLayoutPanel.Controls.Add(this.modelLabel, 1, 6);
        this.mainLayoutPanel.Controls.Add(this.modelComboBox, 2, 6);
        this.mainLayoutPanel.Controls.Add(this.bandLabel, 1, 7);
        this.mainLayoutPanel.Controls.Add(this.bandComboBox, 2, 7);
        this.mainLayoutPanel.Controls.Add(this.writeButton, 1, 9);
        this.mainLayoutPanel.Controls.Add(this.closeButton, 2, 9);
        this.mainLayoutPanel.Controls.Add(this.readButton, 1, 4);
        this.mainLayoutPanel.Controls.Add(this.onlineFirmwareButton, 2, 4);
        this.mainLayoutPanel.Dock = DockStyle.Fill;
        this.mainLayoutPanel.Location = new System.Drawing.Point(0, 0);
        this.mainLayoutPanel.Name = "mainTlp";
        this.mainLayoutPanel.RowCount = 13;
        this.mainLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
        this.mainLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
        this.mainLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.mainLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
        this.mainLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.mainLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.mainLayoutPanel.RowStyles.Add(new RowStyle());
        this.mainLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayoutPanel.Size = new System.Drawing.Size(284, 273);
        this.mainLayoutPanel.TabIndex = 0;
        this.currentModelLabel.Anchor = AnchorStyles.Right;
        this.currentModelLabel.AutoSize = true;
        this.currentModelLabel.Location = new System.Drawing.Point(98, 26);
        this.currentModelLabel.Name = "label3";
        this.currentModelLabel.Size = new System.Drawing.Size(41, 12);
        this.currentModelLabel.TabIndex = 4;
        this.currentModelLabel.Text = "型号：";
        this.currentBandLabel.Anchor = AnchorStyles.Right;
        this.currentBandLabel.AutoSize = true;
        this.currentBandLabel.Location = new System.Drawing.Point(98, 51);
        this.currentBandLabel.Name = "label4";
        this.currentBandLabel.Size = new System.Drawing.Size(41, 12);
        this.currentBandLabel.TabIndex = 5;
        this.currentBandLabel.Text = "波段：";
        this.currentModelValueLabel.Anchor = AnchorStyles.Left;
        this.currentModelValueLabel.AutoSize = true;
        this.currentModelValueLabel.Location = new System.Drawing.Point(147, 26);
        this.currentModelValueLabel.Margin = new Padding(5, 3, 3, 3);
        this.currentModelValueLabel.Name = "label5";
        this.currentModelValueLabel.Size = new System.Drawing.Size(0, 12);
        this.currentModelValueLabel.TabIndex = 6;
        this.currentBandValueLabel.Anchor = AnchorStyles.Left;
        this.currentBandValueLabel.AutoSize = true;
        this.currentBandValueLabel.Location = new System.Drawing.Point(147, 51);
        this.currentBandValueLabel.Margin = new Padding(5, 3, 3, 3);
        this.currentBandValueLabel.Name = "label6";
        this.currentBandValueLabel.Size = new System.Drawing.Size(0, 12);
        this.currentBandValueLabel.TabIndex = 7;
        this.statusLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.statusLabel.AutoSize = true;
        this.mainLayoutPanel.SetColumnSpan(this.statusLabel, 2);
        this.statusLabel.Location = new System.Drawing.Point(121, 0);
        this.statusLabel.Margin = new Padding(0);
        this.statusLabel.Name = "label9";
        this.statusLabel.Size = new System.Drawing.Size(41, 20);
        this.statusLabel.TabIndex = 11;
        this.statusLabel.Text = "未连接";
        this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.modelLabel.Anchor = AnchorStyles.Right;
        this.modelLabel.AutoSize = true;
        this.modelLabel.Location = new System.Drawing.Point(98, 144);
        this.modelLabel.Name = "label1";
        this.modelLabel.Size = new System.Drawing.Size(41, 12);
        this.modelLabel.TabIndex = 0;
        this.modelLabel.Text = "型号：";
        this.modelComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.modelComboBox.Enabled = false;
        this.modelComboBox.FormattingEnabled = true;
        this.modelComboBox.Location = new System.Drawing.Point(147, 143);
        this.modelComboBox.Margin = new Padding(5, 3, 3, 3);
        this.modelComboBox.Name = "comboBox1";
        this.modelComboBox.Size = new System.Drawing.Size(114, 20);
        this.modelComboBox.TabIndex = 1;
        this.bandLabel.Anchor = AnchorStyles.Right;
        this.bandLabel.AutoSize = true;
        this.bandLabel.Location = new System.Drawing.Point(98, 164);
        this.bandLabel.Name = "label2";
        this.bandLabel.Size = new System.Drawing.Size(41, 12);
        this.bandLabel.TabIndex = 2;
        this.bandLabel.Text = "波段：";
        this.bandComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.bandComboBox.FormattingEnabled = true;
        this.bandComboBox.Location = new System.Drawing.Point(147, 163);
        this.bandComboBox.Margin = new Padding(5, 3, 3, 3);
        this.bandComboBox.Name = "comboBox2";
        this.bandComboBox.Size = new System.Drawing.Size(114, 20);
        this.bandComboBox.TabIndex = 3;
        this.writeButton.Anchor = AnchorStyles.Right;
        this.writeButton.Location = new System.Drawing.Point(55, 199);
        this.writeButton.Margin = new Padding(3, 3, 30, 3);
        this.writeButton.Name = "button3";
        this.writeButton.Size = new System.Drawing.Size(57, 22);
        this.writeButton.TabIndex = 9;
        this.writeButton.Text = "写入";
        this.writeButton.UseVisualStyleBackColor = true;
        this.writeButton.Click += new EventHandler(this.writeButton_Click);
        this.closeButton.Anchor = AnchorStyles.Left;
        this.closeButton.Location = new System.Drawing.Point(172, 198);
        this.closeButton.Margin = new Padding(30, 3, 3, 3);
        this.closeButton.Name = "button4";
        this.closeButton.Size = new System.Drawing.Size(57, 24);
        this.closeButton.TabIndex = 10;
        this.closeButton.Text = "关闭";
        this.closeButton.UseVisualStyleBackColor = true;
        this.closeButton.Click += new EventHandler(this.closeButton_Click);
        this.readButton.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.readButton.Location = new System.Drawing.Point(35, 93);
        this.readButton.Name = "button1";
        this.readButton.Size = new System.Drawing.Size(91, 24);
        this.readButton.TabIndex = 8;
        this.readButton.Text = "读取";
        this.readButton.UseVisualStyleBackColor = true;
        this.readButton.Click += new EventHandler(this.readButton_Click);
        this.onlineFirmwareButton.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.onlineFirmwareButton.Location = new System.Drawing.Point(157, 93);
        this.onlineFirmwareButton.Name = "button2";
        this.onlineFirmwareButton.Size = new System.Drawing.Size(91, 24);
        this.onlineFirmwareButton.TabIndex = 12;
        this.onlineFirmwareButton.Text = "在线固件";
        this.onlineFirmwareButton.UseVisualStyleBackColor = true;
        this.onlineFirmwareButton.Click += new EventHandler(this.onlineFirmwareButton_Click);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(284, 273);
        this.Controls.Add(this.mainLayoutPanel);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "CenterForm";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "简易式烧写器";
        this.FormClosing += new FormClosingEventHandler(this.DeviceFlashForm_FormClosing);
        this.Load += new EventHandler(this.DeviceFlashForm_Load);
        this.mainLayoutPanel.ResumeLayout(false);
        this.mainLayoutPanel.PerformLayout();
        this.ResumeLayout(false);
    }
}
