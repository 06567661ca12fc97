#pragma warning disable 0436

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Common.Model;
using BFDX.Common;

using TD930DT_Model;
using TD930_Model;

using BFDX.Windows.Forms;

public sealed partial class ContactEditor2 : UserControl
{

    private TableLayoutPanel listTableLayout;
    private Label directionLabel;
    private ExNumericUpDown phoneUpDown;
    private Label phoneLabel;
    private ComboBox directionComboBox;
    private Label nameLabel;
    private TextBox nameTextBox;
    private Label titleLabel;
    private Button okButton;
    private Button closeButton;
    private void InitializeComponent()
    {
        listTableLayout = new TableLayoutPanel();
        directionLabel = new Label();
        phoneLabel = new Label();
        directionComboBox = new ComboBox();
        nameLabel = new Label();
        nameTextBox = new TextBox();
        phoneUpDown = new ExNumericUpDown();
        titleLabel = new Label();
        okButton = new Button();
        closeButton = new Button();
        listTableLayout.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)phoneUpDown).BeginInit();
        SuspendLayout();
        // 
        // listTableLayout
        // 
        listTableLayout.ColumnCount = 2;
        listTableLayout.ColumnStyles.Add(new ColumnStyle());
        listTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        listTableLayout.Controls.Add(directionLabel, 0, 3);
        listTableLayout.Controls.Add(phoneLabel, 0, 4);
        listTableLayout.Controls.Add(directionComboBox, 1, 3);
        listTableLayout.Controls.Add(nameLabel, 0, 2);
        listTableLayout.Controls.Add(nameTextBox, 1, 2);
        listTableLayout.Controls.Add(phoneUpDown, 1, 4);
        listTableLayout.Controls.Add(titleLabel, 0, 0);
        listTableLayout.Controls.Add(okButton, 0, 7);
        listTableLayout.Controls.Add(closeButton, 1, 7);
        listTableLayout.Dock = DockStyle.Fill;
        listTableLayout.Location = new System.Drawing.Point(0, 0);
        listTableLayout.Name = "listTableLayout";
        listTableLayout.RowCount = 9;
        listTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
        listTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        listTableLayout.RowStyles.Add(new RowStyle());
        listTableLayout.RowStyles.Add(new RowStyle());
        listTableLayout.RowStyles.Add(new RowStyle());
        listTableLayout.RowStyles.Add(new RowStyle());
        listTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        listTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        listTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        listTableLayout.Size = new System.Drawing.Size(437, 226);
        listTableLayout.TabIndex = 2;
        listTableLayout.Click += ListTableLayout_Click;
        // 
        // directionLabel
        // 
        directionLabel.Anchor = AnchorStyles.Right;
        directionLabel.AutoSize = true;
        directionLabel.Location = new System.Drawing.Point(41, 79);
        directionLabel.Name = "DIRECTION_LABEL";
        directionLabel.Size = new System.Drawing.Size(65, 12);
        directionLabel.TabIndex = 0;
        directionLabel.Text = "DIRECTION_LABEL";
        // 
        // phoneLabel
        // 
        phoneLabel.Anchor = AnchorStyles.Right;
        phoneLabel.AutoSize = true;
        phoneLabel.Location = new System.Drawing.Point(41, 105);
        phoneLabel.Name = "PHONE_LABEL";
        phoneLabel.Size = new System.Drawing.Size(65, 12);
        phoneLabel.TabIndex = 2;
        phoneLabel.Text = "PHONE_LABEL";
        // 
        // directionComboBox
        // 
        directionComboBox.Anchor = AnchorStyles.Left;
        directionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        directionComboBox.FormattingEnabled = true;
        directionComboBox.Location = new System.Drawing.Point(114, 75);
        directionComboBox.Margin = new Padding(5, 3, 3, 3);
        directionComboBox.Name = "DIRECTION_COMBOBOX";
        directionComboBox.Size = new System.Drawing.Size(320, 20);
        directionComboBox.TabIndex = 38;
        directionComboBox.SelectedIndexChanged += DirectionComboBox_SelectedIndexChanged;
        // 
        // nameLabel
        // 
        nameLabel.Anchor = AnchorStyles.Right;
        nameLabel.AutoSize = true;
        nameLabel.Location = new System.Drawing.Point(29, 52);
        nameLabel.Name = "NAME_LABEL";
        nameLabel.Size = new System.Drawing.Size(77, 12);
        nameLabel.TabIndex = 4;
        nameLabel.Text = "Case Name(*) :";
        // 
        // nameTextBox
        // 
        nameTextBox.Location = new System.Drawing.Point(114, 48);
        nameTextBox.Margin = new Padding(5, 3, 3, 3);
        nameTextBox.MaxLength = 16;
        nameTextBox.Name = "NAME_TEXTBOX";
        nameTextBox.Size = new System.Drawing.Size(320, 21);
        nameTextBox.TabIndex = 39;
        nameTextBox.Leave += NameTextBox_Leave;
        // 
        // phoneUpDown
        // 
        phoneUpDown.Arithmetic = true;
        phoneUpDown.Location = new System.Drawing.Point(114, 101);
        phoneUpDown.Margin = new Padding(5, 3, 3, 3);
        phoneUpDown.Maximum = new decimal(new int[] { 16776415, 0, 0, 0 });
        phoneUpDown.MaximumText = string.Empty;

        phoneUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        phoneUpDown.MinimumText = null;

        phoneUpDown.Name = "PHONE_UPDOWN_SETEDIT";
        phoneUpDown.Size = new System.Drawing.Size(128, 21);
        phoneUpDown.TabIndex = 40;
        phoneUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
        phoneUpDown.ValueChanged += PhoneUpDown_ValueChanged;
        phoneUpDown.KeyPress += PhoneUpDown_KeyPress;
        // 
        // titleLabel
        // 
        titleLabel.AutoSize = true;
        titleLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
        listTableLayout.SetColumnSpan(titleLabel, 2);
        titleLabel.Dock = DockStyle.Fill;
        titleLabel.Font = new System.Drawing.Font("Arial", 15.75F, FontStyle.Bold);
        titleLabel.Location = new System.Drawing.Point(0, 0);
        titleLabel.Margin = new Padding(0);
        titleLabel.Name = "LIST_TITLE_LABEL";
        titleLabel.Size = new System.Drawing.Size(437, 25);
        titleLabel.TabIndex = 41;
        titleLabel.Text = "LIST_TITLE_LABEL";
        titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // okButton
        // 
        okButton.Anchor = AnchorStyles.Right;
        okButton.Location = new System.Drawing.Point(3, 148);
        okButton.Name = "OK_BUTTON";
        okButton.Size = new System.Drawing.Size(103, 24);
        okButton.TabIndex = 42;
        okButton.Text = "OK_BUTTON";
        okButton.UseVisualStyleBackColor = true;
        okButton.Click += OkButton_Click;
        // 
        // closeButton
        // 
        closeButton.Anchor = AnchorStyles.None;
        closeButton.Location = new System.Drawing.Point(221, 148);
        closeButton.Name = "CLOSE_BUTTON";
        closeButton.Size = new System.Drawing.Size(103, 24);
        closeButton.TabIndex = 43;
        closeButton.Text = "CLOSE_BUTTON";
        closeButton.UseVisualStyleBackColor = true;
        closeButton.Click += CloseButton_Click;
        // 
        // DIRECT_INFO
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(listTableLayout);
        Name = "DIRECT_INFO";
        Size = new System.Drawing.Size(437, 226);
        Load += ContactEditor2_Load;
        Click += ContactEditor2_Click;
        listTableLayout.ResumeLayout(false);
        listTableLayout.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)phoneUpDown).EndInit();
        ResumeLayout(false);
    }

}

#pragma warning restore 0436
