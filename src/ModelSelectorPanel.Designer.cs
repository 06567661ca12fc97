public sealed partial class ModelSelectorPanel
{
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region 구성 요소 디자이너에서 생성한 코드

	/// <summary> 
	/// 디자이너 지원에 필요한 메서드입니다. 
	/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
	/// </summary>
	private void InitializeComponent()
	{
		this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
		this.lblProduct = new System.Windows.Forms.Label();
		this.lblLang = new System.Windows.Forms.Label();
		this.cboProduct = new System.Windows.Forms.ComboBox();
		this.cboLang = new System.Windows.Forms.ComboBox();
		this.lblFunction = new System.Windows.Forms.Label();
		this.cboMQT = new System.Windows.Forms.ComboBox();
		this.label3 = new System.Windows.Forms.Label();
		this.cboDType = new System.Windows.Forms.ComboBox();
		this.chkFunction3 = new System.Windows.Forms.CheckBox();
		this.chkFunction2 = new System.Windows.Forms.CheckBox();
		this.chkFunction1 = new System.Windows.Forms.CheckBox();
		this.rdo9XX = new System.Windows.Forms.RadioButton();
		this.rdoUV6R = new System.Windows.Forms.RadioButton();
		this.pnlFunction3 = new System.Windows.Forms.Panel();
		this.tableLayoutPanel1.SuspendLayout();
		this.pnlFunction3.SuspendLayout();
		this.SuspendLayout();
		// 
		// tableLayoutPanel1
		// 
		this.tableLayoutPanel1.AutoSize = true;
		this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.tableLayoutPanel1.ColumnCount = 3;
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tableLayoutPanel1.Controls.Add(this.lblProduct, 0, 0);
		this.tableLayoutPanel1.Controls.Add(this.lblLang, 0, 2);
		this.tableLayoutPanel1.Controls.Add(this.cboProduct, 1, 0);
		this.tableLayoutPanel1.Controls.Add(this.cboLang, 1, 2);
		this.tableLayoutPanel1.Controls.Add(this.lblFunction, 0, 3);
		this.tableLayoutPanel1.Controls.Add(this.cboMQT, 1, 3);
		this.tableLayoutPanel1.Controls.Add(this.label3, 0, 1);
		this.tableLayoutPanel1.Controls.Add(this.cboDType, 1, 1);
		this.tableLayoutPanel1.Controls.Add(this.chkFunction3, 1, 6);
		this.tableLayoutPanel1.Controls.Add(this.chkFunction2, 1, 5);
		this.tableLayoutPanel1.Controls.Add(this.chkFunction1, 1, 4);
		this.tableLayoutPanel1.Controls.Add(this.pnlFunction3, 2, 7);
		this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
		this.tableLayoutPanel1.Name = "tableLayoutPanel1";
		this.tableLayoutPanel1.RowCount = 9;
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableLayoutPanel1.Size = new System.Drawing.Size(311, 235);
		this.tableLayoutPanel1.TabIndex = 3;
		// 
		// lblProduct
		// 
		this.lblProduct.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lblProduct.AutoSize = true;
		this.lblProduct.Location = new System.Drawing.Point(57, 7);
		this.lblProduct.Name = "lblProduct";
		this.lblProduct.Size = new System.Drawing.Size(35, 12);
		this.lblProduct.TabIndex = 0;
		this.lblProduct.Text = "제품명";
		// 
		// lblLang
		// 
		this.lblLang.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lblLang.AutoSize = true;
		this.lblLang.Location = new System.Drawing.Point(3, 59);
		this.lblLang.Name = "lblLang";
		this.lblLang.Size = new System.Drawing.Size(89, 12);
		this.lblLang.TabIndex = 1;
		this.lblLang.Text = "언어(Language)";
		// 
		// cboProduct
		// 
		this.tableLayoutPanel1.SetColumnSpan(this.cboProduct, 2);
		this.cboProduct.Dock = System.Windows.Forms.DockStyle.Fill;
		this.cboProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cboProduct.FormattingEnabled = true;
		this.cboProduct.Location = new System.Drawing.Point(98, 3);
		this.cboProduct.Name = "cboProduct";
		this.cboProduct.Size = new System.Drawing.Size(210, 20);
		this.cboProduct.TabIndex = 0;
		this.cboProduct.SelectedIndexChanged += new System.EventHandler(this.cboProduct_SelectedIndexChanged);
		// 
		// cboLang
		// 
		this.tableLayoutPanel1.SetColumnSpan(this.cboLang, 2);
		this.cboLang.Dock = System.Windows.Forms.DockStyle.Fill;
		this.cboLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cboLang.FormattingEnabled = true;
		this.cboLang.Location = new System.Drawing.Point(98, 55);
		this.cboLang.Name = "cboLang";
		this.cboLang.Size = new System.Drawing.Size(210, 20);
		this.cboLang.TabIndex = 1;
		this.cboLang.SelectedIndexChanged += new System.EventHandler(this.cboLang_SelectedIndexChanged);
		// 
		// lblFunction
		// 
		this.lblFunction.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lblFunction.AutoSize = true;
		this.lblFunction.Location = new System.Drawing.Point(33, 85);
		this.lblFunction.Name = "lblFunction";
		this.lblFunction.Size = new System.Drawing.Size(59, 12);
		this.lblFunction.TabIndex = 13;
		this.lblFunction.Text = "기능설정값:";
		// 
		// cboMQT
		// 
		this.tableLayoutPanel1.SetColumnSpan(this.cboMQT, 2);
		this.cboMQT.Dock = System.Windows.Forms.DockStyle.Fill;
		this.cboMQT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cboMQT.FormattingEnabled = true;
		this.cboMQT.Location = new System.Drawing.Point(98, 81);
		this.cboMQT.Name = "cboMQT";
		this.cboMQT.Size = new System.Drawing.Size(210, 20);
		this.cboMQT.TabIndex = 19;
		this.cboMQT.SelectedIndexChanged += new System.EventHandler(this.cboMQT_SelectedIndexChanged);
		// 
		// label3
		// 
		this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.label3.AutoSize = true;
		this.label3.Location = new System.Drawing.Point(33, 33);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(59, 12);
		this.label3.TabIndex = 0;
		this.label3.Text = "TX방식:";
		// 
		// cboDType
		// 
		this.tableLayoutPanel1.SetColumnSpan(this.cboDType, 2);
		this.cboDType.Dock = System.Windows.Forms.DockStyle.Fill;
		this.cboDType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cboDType.FormattingEnabled = true;
		this.cboDType.Items.AddRange(new object[] {
        "TD880DT-D",
        "TD880DT-T"});
		this.cboDType.Location = new System.Drawing.Point(98, 29);
		this.cboDType.Name = "cboDType";
		this.cboDType.Size = new System.Drawing.Size(210, 20);
		this.cboDType.TabIndex = 0;
		// 
		// chkFunction3
		// 
		this.chkFunction3.AutoSize = true;
		this.tableLayoutPanel1.SetColumnSpan(this.chkFunction3, 2);
		this.chkFunction3.Location = new System.Drawing.Point(98, 151);
		this.chkFunction3.Name = "chkFunction3";
		this.chkFunction3.Size = new System.Drawing.Size(72, 16);
		this.chkFunction3.TabIndex = 17;
		this.chkFunction3.Text = "기능설정값3:";
		this.chkFunction3.UseVisualStyleBackColor = true;
		this.chkFunction3.CheckedChanged += new System.EventHandler(this.chkFunction3_CheckedChanged);
		// 
		// chkFunction2
		// 
		this.chkFunction2.AutoSize = true;
		this.tableLayoutPanel1.SetColumnSpan(this.chkFunction2, 2);
		this.chkFunction2.Location = new System.Drawing.Point(98, 129);
		this.chkFunction2.Name = "chkFunction2";
		this.chkFunction2.Size = new System.Drawing.Size(48, 16);
		this.chkFunction2.TabIndex = 17;
		this.chkFunction2.Text = "방식나누기";
		this.chkFunction2.UseVisualStyleBackColor = true;
		this.chkFunction2.Visible = false;
		// 
		// chkFunction1
		// 
		this.chkFunction1.AutoSize = true;
		this.tableLayoutPanel1.SetColumnSpan(this.chkFunction1, 2);
		this.chkFunction1.Location = new System.Drawing.Point(98, 107);
		this.chkFunction1.Name = "chkFunction1";
		this.chkFunction1.Size = new System.Drawing.Size(48, 16);
		this.chkFunction1.TabIndex = 17;
		this.chkFunction1.Text = "방식나누기";
		this.chkFunction1.UseVisualStyleBackColor = true;
		// 
		// rdo9XX
		// 
		this.rdo9XX.AutoSize = true;
		this.rdo9XX.Location = new System.Drawing.Point(3, 18);
		this.rdo9XX.Name = "rdo9XX";
		this.rdo9XX.Size = new System.Drawing.Size(89, 16);
		this.rdo9XX.TabIndex = 20;
		this.rdo9XX.TabStop = true;
		this.rdo9XX.Text = "TD-930DT,TN";
		this.rdo9XX.UseVisualStyleBackColor = true;
		// 
		// rdoUV6R
		// 
		this.rdoUV6R.AutoSize = true;
		this.rdoUV6R.Location = new System.Drawing.Point(3, 0);
		this.rdoUV6R.Name = "rdoUV6R";
		this.rdoUV6R.Size = new System.Drawing.Size(101, 16);
		this.rdoUV6R.TabIndex = 20;
		this.rdoUV6R.TabStop = true;
		this.rdoUV6R.Text = "TD-882, TD-887";
		this.rdoUV6R.UseVisualStyleBackColor = true;
		// 
		// pnlFunction3
		// 
		this.pnlFunction3.Controls.Add(this.rdo9XX);
		this.pnlFunction3.Controls.Add(this.rdoUV6R);
		this.pnlFunction3.Location = new System.Drawing.Point(108, 173);
		this.pnlFunction3.Name = "pnlFunction3";
		this.pnlFunction3.Size = new System.Drawing.Size(200, 39);
		this.pnlFunction3.TabIndex = 21;
		// 
		// ProductFunctionControl
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.AutoSize = true;
		this.Controls.Add(this.tableLayoutPanel1);
		this.Name = "ProductFunctionControl";
		this.Size = new System.Drawing.Size(311, 235);
		this.Load += new System.EventHandler(ModelSelectorPanel_Load);
		this.tableLayoutPanel1.ResumeLayout(false);
		this.tableLayoutPanel1.PerformLayout();
		this.pnlFunction3.ResumeLayout(false);
		this.pnlFunction3.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();

	}

	#endregion
}
