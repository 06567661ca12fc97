partial class ContactSelectorControl
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.lb_TechAlarm_Title = new System.Windows.Forms.Label();
        this.lb_TechAlarm_CallID = new System.Windows.Forms.Label();
        this.lb_TechAlarm_CallID_list = new System.Windows.Forms.ListBox();
        this.tableLayoutPanel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.AutoScroll = true;
        this.tableLayoutPanel1.ColumnCount = 5;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.Controls.Add(this.lb_TechAlarm_Title, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.lb_TechAlarm_CallID, 3, 4);
        this.tableLayoutPanel1.Controls.Add(this.lb_TechAlarm_CallID_list, 3, 5);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 10;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(655, 594);
        this.tableLayoutPanel1.TabIndex = 3;
        // 
        // lb_TechAlarm_Title
        // 
        this.lb_TechAlarm_Title.AutoSize = true;
        this.lb_TechAlarm_Title.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tableLayoutPanel1.SetColumnSpan(this.lb_TechAlarm_Title, 5);
        this.lb_TechAlarm_Title.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lb_TechAlarm_Title.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
        this.lb_TechAlarm_Title.Location = new System.Drawing.Point(0, 0);
        this.lb_TechAlarm_Title.Margin = new System.Windows.Forms.Padding(0);
        this.lb_TechAlarm_Title.Name = "lb_TechAlarm_Title";
        this.lb_TechAlarm_Title.Size = new System.Drawing.Size(655, 25);
        this.lb_TechAlarm_Title.TabIndex = 58;
        this.lb_TechAlarm_Title.Text = "lb_title";
        this.lb_TechAlarm_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lb_TechAlarm_CallID
        // 
        this.lb_TechAlarm_CallID.AutoSize = true;
        this.lb_TechAlarm_CallID.BackColor = System.Drawing.Color.Silver;
        this.lb_TechAlarm_CallID.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lb_TechAlarm_CallID.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lb_TechAlarm_CallID.Location = new System.Drawing.Point(215, 65);
        this.lb_TechAlarm_CallID.Name = "lb_TechAlarm_CallID";
        this.lb_TechAlarm_CallID.Size = new System.Drawing.Size(225, 19);
        this.lb_TechAlarm_CallID.TabIndex = 1;
        this.lb_TechAlarm_CallID.Text = "lb_callid";
        this.lb_TechAlarm_CallID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lb_TechAlarm_CallID_list
        // 
        this.lb_TechAlarm_CallID_list.FormattingEnabled = true;
        this.lb_TechAlarm_CallID_list.ItemHeight = 12;
        this.lb_TechAlarm_CallID_list.Location = new System.Drawing.Point(215, 87);
        this.lb_TechAlarm_CallID_list.MinimumSize = new System.Drawing.Size(100, 100);
        this.lb_TechAlarm_CallID_list.Name = "lb_TechAlarm_CallID_list";
        this.tableLayoutPanel1.SetRowSpan(this.lb_TechAlarm_CallID_list, 3);
        this.lb_TechAlarm_CallID_list.Size = new System.Drawing.Size(225, 472);
        this.lb_TechAlarm_CallID_list.TabIndex = 3;
        // 
        // ContactSelectorControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Name = "tech_alarm";
        this.Size = new System.Drawing.Size(655, 594);
        this.Load += new System.EventHandler(this.ContactSelectorControl_Load);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Label lb_TechAlarm_Title;
    private System.Windows.Forms.Label lb_TechAlarm_CallID;
    private System.Windows.Forms.ListBox lb_TechAlarm_CallID_list;

}
