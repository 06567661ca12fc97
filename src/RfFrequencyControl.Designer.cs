using System.ComponentModel;
using System.Windows.Forms;

partial class RfFrequencyControl
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Cleans up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // Standard designer dispose; components holds only designer-created items.
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.panel1 = new System.Windows.Forms.Panel();
        this.buttonSamSend = new System.Windows.Forms.Button();
        this.numericUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
        this.trackBar = new System.Windows.Forms.TrackBar();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
        this.groupBox1.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.buttonSamSend);
        this.panel1.Controls.Add(this.numericUpDown);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
        this.panel1.Location = new System.Drawing.Point(692, 17);
        this.panel1.Margin = new System.Windows.Forms.Padding(0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(105, 62);
        this.panel1.TabIndex = 0;
        // 
        // buttonSamSend
        // 
        this.buttonSamSend.Location = new System.Drawing.Point(10, 32);
        this.buttonSamSend.Name = "buttonSamSend";
        this.buttonSamSend.Size = new System.Drawing.Size(89, 23);
        this.buttonSamSend.TabIndex = 31;
        this.buttonSamSend.Text = "button1";
        this.buttonSamSend.UseVisualStyleBackColor = true;
        this.buttonSamSend.Click += new System.EventHandler(this.buttonSamSend_Click);
        // 
        // numericUpDown
        // 
        this.numericUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.numericUpDown.Arithmetic = true;
        this.numericUpDown.Location = new System.Drawing.Point(10, 6);
        this.numericUpDown.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
        this.numericUpDown.MaximumText = null;
        this.numericUpDown.MinimumText = null;
        this.numericUpDown.Name = "numericUpDown";
        this.numericUpDown.Size = new System.Drawing.Size(89, 21);
        this.numericUpDown.TabIndex = 32;
        this.numericUpDown.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
        this.numericUpDown.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
        this.numericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
        // 
        // trackBar
        // 
        this.trackBar.Dock = System.Windows.Forms.DockStyle.Fill;
        this.trackBar.LargeChange = 2;
        this.trackBar.Location = new System.Drawing.Point(3, 17);
        this.trackBar.Maximum = 20;
        this.trackBar.Name = "trackBar";
        this.trackBar.Size = new System.Drawing.Size(689, 62);
        this.trackBar.TabIndex = 30;
        this.trackBar.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.trackBar);
        this.groupBox1.Controls.Add(this.panel1);
        this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.groupBox1.Location = new System.Drawing.Point(0, 0);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(800, 82);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        // 
        // DpFreq
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.groupBox1);
        this.Name = "DpFreq";
        this.Size = new System.Drawing.Size(800, 82);
        this.Load += new System.EventHandler(this.RfFrequencyControl_Load);
        this.Click += new System.EventHandler(this.RfFrequencyControl_Click);
        this.panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion

    /// <summary>
    /// Designer-created child controls; the constructor overrides their limits.
    /// </summary>
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Button buttonSamSend;
    private BFDX.Windows.Forms.ExNumericUpDown numericUpDown;
    private System.Windows.Forms.TrackBar trackBar;
    private System.Windows.Forms.GroupBox groupBox1;


}
