using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class ZoneChannelView
{
    private IContainer components;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.dgvZone = new DataGridView();
        this.panel1 = new Panel();
        this.lblText = new Label();
        this.strName = new DataGridViewTextBoxColumn();
        this.ulRxFrequency = new DataGridViewTextBoxColumn();
        this.ulTxFrequency = new DataGridViewTextBoxColumn();
        this.ubScan = new DataGridViewTextBoxColumn();
        this.ubVirtualCluster = new DataGridViewTextBoxColumn();
        ((ISupportInitialize)dgvZone).BeginInit();
        panel1.SuspendLayout();
        base.SuspendLayout();
        dgvZone.AllowUserToAddRows = false;
        dgvZone.AllowUserToDeleteRows = false;
        dgvZone.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgvZone.Columns.AddRange(new DataGridViewColumn[]
        {
            strName,
            ulRxFrequency,
            ulTxFrequency,
            ubScan,
            ubVirtualCluster
        });
        dgvZone.Dock = DockStyle.Fill;
        dgvZone.Location = new Point(0, 24);
        dgvZone.Name = "dgvZone";
        dgvZone.ReadOnly = true;
        dgvZone.RowTemplate.Height = 23;
        dgvZone.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dgvZone.Size = new Size(690, 447);
        dgvZone.TabIndex = 3;
        dgvZone.CellDoubleClick += new DataGridViewCellEventHandler(dgvZone_CellDoubleClick);
        dgvZone.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dgvZone_RowPostPaint);
        panel1.Controls.Add(lblText);
        panel1.Dock = DockStyle.Top;
        panel1.Location = new Point(0, 0);
        panel1.Name = "panel1";
        panel1.Size = new Size(690, 24);
        panel1.TabIndex = 2;
        lblText.BackColor = Color.Silver;
        lblText.Dock = DockStyle.Top;
        lblText.Font = new Font("宋体", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
        lblText.Location = new Point(0, 0);
        lblText.Name = "lblText";
        lblText.Size = new Size(690, 23);
        lblText.TabIndex = 0;
        lblText.Text = "Zone";
        lblText.TextAlign = ContentAlignment.MiddleCenter;
        strName.HeaderText = "CH";
        strName.MinimumWidth = 200;
        strName.Name = "strName";
        strName.ReadOnly = true;
        strName.Resizable = DataGridViewTriState.True;
        strName.SortMode = DataGridViewColumnSortMode.NotSortable;
        strName.Width = 200;
        ulRxFrequency.HeaderText = "Receive(Mhz)";
        ulRxFrequency.Name = "ulRxFrequency";
        ulRxFrequency.ReadOnly = true;
        ulRxFrequency.SortMode = DataGridViewColumnSortMode.NotSortable;
        ulRxFrequency.Width = 120;
        ulTxFrequency.HeaderText = "Send(Mhz)";
        ulTxFrequency.Name = "ulTxFrequency";
        ulTxFrequency.ReadOnly = true;
        ulTxFrequency.SortMode = DataGridViewColumnSortMode.NotSortable;
        ulTxFrequency.Width = 120;
        ubScan.HeaderText = "Scan";
        ubScan.Name = "ubScan";
        ubScan.ReadOnly = true;
        ubScan.Width = 80;
        ubVirtualCluster.HeaderText = "Virtual Cluster Safe";
        ubVirtualCluster.Name = "ubVirtualCluster";
        ubVirtualCluster.ReadOnly = true;
        ubVirtualCluster.Width = 120;
        this.AutoScaleDimensions = new SizeF(6f, 12f);
        this.AutoScaleMode = AutoScaleMode.Font;
        base.Controls.Add(dgvZone);
        base.Controls.Add(panel1);
        base.Name = StringResolver.GetString(1686899591);
        base.Size = new Size(690, 471);
        Load += new EventHandler(ZoneChannelView_Load);
        ((ISupportInitialize)dgvZone).EndInit();
        panel1.ResumeLayout(false);
        base.ResumeLayout(false);
    }

    private DataGridView dgvZone;

    private Panel panel1;

    private Label lblText;

    private DataGridViewTextBoxColumn strName;

    private DataGridViewTextBoxColumn ulRxFrequency;

    private DataGridViewTextBoxColumn ulTxFrequency;

    private DataGridViewTextBoxColumn ubScan;

    private DataGridViewTextBoxColumn ubVirtualCluster;
}
