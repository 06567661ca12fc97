using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;

partial class ContactEditForm
{
    /// <summary>
    /// 必需的设计器变量。
    /// </summary>
    private IContainer components = null;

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

    /// <summary> 
    /// 设计器支持所需的方法 - 不要修改
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
		this.tl = new System.Windows.Forms.TableLayoutPanel();
		this.lb_Name1 = new System.Windows.Forms.Label();
		this.lb_CallItem = new System.Windows.Forms.Label();
		this.tb_Name = new System.Windows.Forms.TextBox();
		this.tb_CallID = new BFDX.Windows.Forms.ExNumericUpDown();
		this.lb_All = new System.Windows.Forms.Label();
		this.btnaccept = new System.Windows.Forms.Button();
		this.btncancel = new System.Windows.Forms.Button();
		this.lb_ContactRing = new System.Windows.Forms.Label();
		this.cb_ContactRing = new System.Windows.Forms.ComboBox();
        this.lb_CallType = new System.Windows.Forms.Label();
        this.cb_CallType = new System.Windows.Forms.ComboBox();
		this.tl.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.tb_CallID)).BeginInit();
		this.SuspendLayout();
		// 
		// tl
		// 
		this.tl.ColumnCount = 2;
		this.tl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tl.Controls.Add(this.lb_Name1, 0, 2);
		this.tl.Controls.Add(this.lb_CallItem, 0, 4);
		this.tl.Controls.Add(this.tb_Name, 1, 2);
		this.tl.Controls.Add(this.tb_CallID, 1, 4);
		this.tl.Controls.Add(this.lb_All, 0, 0);
		this.tl.Controls.Add(this.btnaccept, 0, 9);
		this.tl.Controls.Add(this.btncancel, 1, 9);
		this.tl.Controls.Add(this.lb_ContactRing, 0, 6);
        this.tl.Controls.Add(this.cb_ContactRing, 1, 6);
        this.tl.Controls.Add(this.lb_CallType, 0, 7);
        this.tl.Controls.Add(this.cb_CallType, 1, 7);
		this.tl.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tl.Location = new System.Drawing.Point(0, 0);
		this.tl.Name = "tl";
		this.tl.RowCount = 11;
		this.tl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
		this.tl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tl.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tl.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tl.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tl.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tl.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tl.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
		this.tl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tl.Size = new System.Drawing.Size(345, 370);
		this.tl.TabIndex = 2;
		this.tl.Click += new System.EventHandler(this.tl_Click1);
		// 
		// lb_Name1
		// 
		this.lb_Name1.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lb_Name1.AutoSize = true;
		this.lb_Name1.Location = new System.Drawing.Point(104, 52);
		this.lb_Name1.Name = "lb_Name1";
		this.lb_Name1.Size = new System.Drawing.Size(65, 12);
		this.lb_Name1.TabIndex = 4;
		this.lb_Name1.Text = "contactname：";
		// 
		// lb_CallItem
		// 
		this.lb_CallItem.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lb_CallItem.AutoSize = true;
		this.lb_CallItem.Location = new System.Drawing.Point(116, 79);
		this.lb_CallItem.Name = "lb_CallItem";
		this.lb_CallItem.Size = new System.Drawing.Size(53, 12);
		this.lb_CallItem.TabIndex = 2;
		this.lb_CallItem.Text = "Contact №:";
		// 
		// tb_Name
		// 
		this.tb_Name.Location = new System.Drawing.Point(177, 48);
		this.tb_Name.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.tb_Name.MaxLength = 16;
		this.tb_Name.Name = "tb_Name";
		this.tb_Name.Size = new System.Drawing.Size(128, 21);
		this.tb_Name.TabIndex = 39;
		this.tb_Name.Leave += new System.EventHandler(this.tb_Name_Leave);
		// 
		// tb_CallID
		// 
		this.tb_CallID.Arithmetic = true;
		this.tb_CallID.Location = new System.Drawing.Point(177, 75);
		this.tb_CallID.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.tb_CallID.Maximum = new decimal(new int[] {
        80699999,
        0,
        0,
        0});
		this.tb_CallID.MaximumText = "";
		this.tb_CallID.MinimumText = null;
		this.tb_CallID.Name = "tb_CallID";
		this.tb_CallID.Size = new System.Drawing.Size(128, 21);
		this.tb_CallID.TabIndex = 40;
		this.tb_CallID.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
		this.tb_CallID.ValueChanged += new System.EventHandler(this.tb_CallID_ValueChanged);
		this.tb_CallID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_CallID_KeyPress);
		// 
		// lb_All
		// 
		this.lb_All.AutoSize = true;
		this.lb_All.BackColor = System.Drawing.SystemColors.ActiveBorder;
		this.tl.SetColumnSpan(this.lb_All, 2);
		this.lb_All.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lb_All.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
		this.lb_All.Location = new System.Drawing.Point(0, 0);
		this.lb_All.Margin = new System.Windows.Forms.Padding(0);
		this.lb_All.Name = "lb_All";
		this.lb_All.Size = new System.Drawing.Size(345, 25);
		this.lb_All.TabIndex = 41;
		this.lb_All.Text = "Set Contact";
		this.lb_All.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// btnaccept
		// 
		this.btnaccept.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.btnaccept.Location = new System.Drawing.Point(112, 174);
		this.btnaccept.Name = "btnaccept";
		this.btnaccept.Size = new System.Drawing.Size(57, 24);
		this.btnaccept.TabIndex = 42;
		this.btnaccept.Text = "accept";
		this.btnaccept.UseVisualStyleBackColor = true;
		this.btnaccept.Click += new System.EventHandler(this.btnaccept_Click);
		// 
		// btncancel
		// 
		this.btncancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.btncancel.Location = new System.Drawing.Point(175, 174);
		this.btncancel.Name = "btncancel";
		this.btncancel.Size = new System.Drawing.Size(57, 24);
		this.btncancel.TabIndex = 43;
		this.btncancel.Text = "cancel";
		this.btncancel.UseVisualStyleBackColor = true;
		this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
		// 
		// lb_ContactRing
		// 
		this.lb_ContactRing.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lb_ContactRing.AutoSize = true;
		this.lb_ContactRing.Location = new System.Drawing.Point(116, 106);
		this.lb_ContactRing.Name = "lb_ContactRing";
		this.lb_ContactRing.Size = new System.Drawing.Size(53, 12);
		this.lb_ContactRing.TabIndex = 84;
		this.lb_ContactRing.Text = "Calling style";
		// 
        // cb_ContactRing
		// 
        this.cb_ContactRing.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cb_ContactRing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cb_ContactRing.DropDownWidth = 220;
        this.cb_ContactRing.Enabled = false;
        this.cb_ContactRing.FormattingEnabled = true;
        this.cb_ContactRing.Location = new System.Drawing.Point(177, 102);
        this.cb_ContactRing.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cb_ContactRing.Name = "cb_ContactRing";
        this.cb_ContactRing.Size = new System.Drawing.Size(128, 20);
        this.cb_ContactRing.TabIndex = 85;
		// 
        // lb_CallType
		//
        this.lb_CallType.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lb_CallType.AutoSize = true;
        this.lb_CallType.Location = new System.Drawing.Point(140, 132);
        this.lb_CallType.Name = "lb_CallType";
        this.lb_CallType.Size = new System.Drawing.Size(29, 12);
        this.lb_CallType.TabIndex = 86;
        this.lb_CallType.Text = "Type";
        //
        // cb_CallType
        //
        this.cb_CallType.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cb_CallType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cb_CallType.DropDownWidth = 220;
        this.cb_CallType.FormattingEnabled = true;
        this.cb_CallType.Location = new System.Drawing.Point(177, 128);
        this.cb_CallType.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cb_CallType.Name = "cb_CallType";
        this.cb_CallType.Size = new System.Drawing.Size(128, 20);
        this.cb_CallType.TabIndex = 87;
		// 
		// ContactEditForm
		// 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tl);
        this.Name = "ContactEditForm";
        this.Size = new System.Drawing.Size(345, 370);
        this.Load += new System.EventHandler(this.AddContactUserControl_Load);
        this.Click += new System.EventHandler(this.tl_Click);
		this.tl.ResumeLayout(false);
		this.tl.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.tb_CallID)).EndInit();
		this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel tl;
    private System.Windows.Forms.Label lb_Name1;
    private System.Windows.Forms.Label lb_CallItem;
    private TextBox tb_Name;
    private ExNumericUpDown tb_CallID;
    private Label lb_All;
    private Button btnaccept;
    private Button btncancel;
	private System.Windows.Forms.Label lb_ContactRing;
    private System.Windows.Forms.ComboBox cb_ContactRing;
    private System.Windows.Forms.Label lb_CallType;
    private System.Windows.Forms.ComboBox cb_CallType;
}
