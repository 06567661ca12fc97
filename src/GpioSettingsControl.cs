using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Edits the busy and PTT pin options and the back-to-back flag, and writes them to the editor's
/// project.
/// </summary>
public sealed class GpioSettingsControl : UserControl
{
    private IContainer components;
    private TableLayoutPanel TableLayoutPanel1;
    private Label FormTitle;
    private ComboBox m_PTT_Index;
    private Label m_PTT_Label;
    private CheckBox m_BackToBack_chk;
    private Label m_Busy_Label;
    private ComboBox m_Busy_Index;
    private TD930DT_Model.PS_DBT_GPIO m_PS_DBT_GPIO = new TD930DT_Model.PS_DBT_GPIO();
    private readonly CodeplugHelpers m_Helpers = new CodeplugHelpers();

    /// <summary>
    /// The data is kept so that Load can show it once the combo boxes are filled.
    /// </summary>
    public GpioSettingsControl(TD930DT_Model.PS_DBT_GPIO data)
    {
        m_PS_DBT_GPIO = data;
        InitializeComponent();
        // A non-null Tag marks the first display, which triggers one save in ShowGpio.
        this.Tag = StringResolver.GetString(1686932814);
    }

    private void GpioSettingsControl_Load(object sender, EventArgs e)
    {
        // The lists must be bound before ShowGpio sets SelectedValue, otherwise nothing can be
        // selected.
        RetranslateUI();
        ShowGpio(m_PS_DBT_GPIO);
    }

    private void GpioSettingsControl_Validated(object sender, EventArgs e)
    {
        SaveGpio();
    }

    private void RetranslateUI()
    {
        FormTitle.Text = StringResolver.GetString(1686932741);

        m_Busy_Label.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687012648)];
        // Both pins offer only values 0 and 1.
        List<KeyValuePair<byte, string>> busyItems = new List<KeyValuePair<byte, string>>();
        busyItems.Add(new KeyValuePair<byte, string>(0, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687012643)]));
        busyItems.Add(new KeyValuePair<byte, string>(1, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687012662)]));
        m_Busy_Index.DisplayMember = StringResolver.GetString(1686954463);
        m_Busy_Index.ValueMember = StringResolver.GetString(1686947244);
        m_Busy_Index.DataSource = busyItems;

        m_PTT_Label.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687012617)];
        List<KeyValuePair<byte, string>> pttItems = new List<KeyValuePair<byte, string>>();
        pttItems.Add(new KeyValuePair<byte, string>(0, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687012643)]));
        pttItems.Add(new KeyValuePair<byte, string>(1, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687012662)]));
        m_PTT_Index.DisplayMember = StringResolver.GetString(1686954463);
        m_PTT_Index.ValueMember = StringResolver.GetString(1686947244);
        m_PTT_Index.DataSource = pttItems;

        m_BackToBack_chk.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687012636)];
    }

    public void ShowGpio(TD930DT_Model.PS_DBT_GPIO data)
    {
        // A stored value outside the list leaves no selection, so the first item is selected
        // instead.
        m_Busy_Index.SelectedValue = data.Busy;
        if (m_Busy_Index.SelectedValue == null && m_Busy_Index.Items.Count > 0)
        {
            m_Busy_Index.SelectedIndex = 0;
        }

        m_PTT_Index.SelectedValue = data.PTT;
        if (m_PTT_Index.SelectedValue == null && m_PTT_Index.Items.Count > 0)
        {
            m_PTT_Index.SelectedIndex = 0;
        }

        m_BackToBack_chk.Checked = data.BackToBack;

        // On first display the shown values are saved back at once, so an out-of-range value is
        // stored as the fallback shown.
        if (this.Tag != null)
        {
            SaveGpio();
            this.Tag = null;
        }
    }

    /// <summary>
    /// A fresh object is built each time. If a selection is not a byte, that field keeps the
    /// default of a new object.
    /// </summary>
    private void SaveGpio()
    {
        m_PS_DBT_GPIO = new TD930DT_Model.PS_DBT_GPIO();
        if (m_Busy_Index.SelectedValue is byte)
        {
            m_PS_DBT_GPIO.Busy = (byte)m_Busy_Index.SelectedValue;
        }
        if (m_PTT_Index.SelectedValue is byte)
        {
            m_PS_DBT_GPIO.PTT = (byte)m_PTT_Index.SelectedValue;
        }
        m_PS_DBT_GPIO.BackToBack = m_BackToBack_chk.Checked;
        ((ProgramEditorForm)this.ParentForm).Project.SetGpio(m_PS_DBT_GPIO);
    }

    private void TableLayoutPanel1_Click(object sender, EventArgs e)
    {
        TableLayoutPanel1.Select();
    }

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
        this.TableLayoutPanel1 = new TableLayoutPanel();
        this.FormTitle = new Label();
        this.m_Busy_Label = new Label();
        this.m_Busy_Index = new ComboBox();
        this.m_PTT_Label = new Label();
        this.m_BackToBack_chk = new CheckBox();
        this.m_PTT_Index = new ComboBox();
        this.TableLayoutPanel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // TableLayoutPanel1
        // 
        this.TableLayoutPanel1.ColumnCount = 6;
        this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.72376F));
        this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.27624F));
        this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 42F));
        this.TableLayoutPanel1.Controls.Add(this.FormTitle, 0, 0);
        this.TableLayoutPanel1.Controls.Add(this.m_Busy_Label, 2, 2);
        this.TableLayoutPanel1.Controls.Add(this.m_Busy_Index, 3, 2);
        this.TableLayoutPanel1.Controls.Add(this.m_PTT_Label, 2, 3);
        this.TableLayoutPanel1.Controls.Add(this.m_BackToBack_chk, 2, 4);
        this.TableLayoutPanel1.Controls.Add(this.m_PTT_Index, 3, 3);
        this.TableLayoutPanel1.Dock = DockStyle.Fill;
        this.TableLayoutPanel1.Location = new Point(0, 0);
        this.TableLayoutPanel1.Name = StringResolver.GetString(1686947817);
        this.TableLayoutPanel1.RowCount = 6;
        this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.TableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.TableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.TableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.TableLayoutPanel1.Size = new Size(497, 176);
        this.TableLayoutPanel1.TabIndex = 2;
        this.TableLayoutPanel1.Click += new EventHandler(this.TableLayoutPanel1_Click);
        // 
        // FormTitle
        // 
        this.FormTitle.BackColor = Color.Silver;
        this.TableLayoutPanel1.SetColumnSpan(this.FormTitle, 6);
        this.FormTitle.Dock = DockStyle.Fill;
        this.FormTitle.Font = new Font(StringResolver.GetString(1686951953), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.FormTitle.Location = new Point(3, 0);
        this.FormTitle.Name = StringResolver.GetString(1686932789);
        this.FormTitle.Size = new Size(491, 20);
        this.FormTitle.TabIndex = 15;
        this.FormTitle.Text = StringResolver.GetString(1686932741);
        this.FormTitle.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // m_Busy_Label
        // 
        this.m_Busy_Label.Anchor = AnchorStyles.Right;
        this.m_Busy_Label.AutoSize = true;
        this.m_Busy_Label.Location = new Point(116, 47);
        this.m_Busy_Label.Name = StringResolver.GetString(1687012631);
        this.m_Busy_Label.Size = new Size(113, 12);
        this.m_Busy_Label.TabIndex = 101;
        this.m_Busy_Label.Text = StringResolver.GetString(1687012837);
        // 
        // m_Busy_Index
        // 
        this.m_Busy_Index.DropDownStyle = ComboBoxStyle.DropDownList;
        this.m_Busy_Index.DropDownWidth = 106;
        this.m_Busy_Index.FormattingEnabled = true;
        this.m_Busy_Index.Location = new Point(237, 43);
        this.m_Busy_Index.Margin = new Padding(5, 3, 3, 3);
        this.m_Busy_Index.Name = StringResolver.GetString(1687012810);
        this.m_Busy_Index.Size = new Size(120, 20);
        this.m_Busy_Index.TabIndex = 102;
        // 
        // m_PTT_Label
        // 
        this.m_PTT_Label.Anchor = AnchorStyles.Right;
        this.m_PTT_Label.AutoSize = true;
        this.m_PTT_Label.Location = new Point(122, 73);
        this.m_PTT_Label.Name = StringResolver.GetString(1687012824);
        this.m_PTT_Label.Size = new Size(107, 12);
        this.m_PTT_Label.TabIndex = 56;
        this.m_PTT_Label.Text = StringResolver.GetString(1687012781);
        // 
        // m_BackToBack_chk
        // 
        this.m_BackToBack_chk.Anchor = AnchorStyles.Right;
        this.m_BackToBack_chk.AutoSize = true;
        this.m_BackToBack_chk.CheckAlign = ContentAlignment.MiddleRight;
        this.m_BackToBack_chk.Location = new Point(145, 95);
        this.m_BackToBack_chk.Name = StringResolver.GetString(1687012784);
        this.m_BackToBack_chk.Size = new Size(84, 16);
        this.m_BackToBack_chk.TabIndex = 69;
        this.m_BackToBack_chk.Text = StringResolver.GetString(1687012742);
        this.m_BackToBack_chk.UseVisualStyleBackColor = true;
        // 
        // m_PTT_Index
        // 
        this.m_PTT_Index.DropDownStyle = ComboBoxStyle.DropDownList;
        this.m_PTT_Index.DropDownWidth = 200;
        this.m_PTT_Index.FormattingEnabled = true;
        this.m_PTT_Index.Location = new Point(237, 69);
        this.m_PTT_Index.Margin = new Padding(5, 3, 3, 3);
        this.m_PTT_Index.Name = StringResolver.GetString(1687012759);
        this.m_PTT_Index.Size = new Size(120, 20);
        this.m_PTT_Index.TabIndex = 54;
        // 
        // GpioSettingsControl
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.TableLayoutPanel1);
        this.Name = StringResolver.GetString(1687012452);
        this.Size = new Size(497, 176);
        this.Load += new EventHandler(this.GpioSettingsControl_Load);
        this.Validated += new EventHandler(this.GpioSettingsControl_Validated);
        this.TableLayoutPanel1.ResumeLayout(false);
        this.TableLayoutPanel1.PerformLayout();
        this.ResumeLayout(false);
    }
}
