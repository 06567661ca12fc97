/*
 * Edits a PS_DBT_GPS record through a WinForms panel. On load, LanguageTransform fills the combo
 * data sources and then LoadSettings selects the record's values in the controls.
 * inputInterfaceTransform reads the controls back into the record and passes it to the parent
 * ProgramEditorForm's Project. It runs once on the first LoadSettings, flagged by the Tag set in
 * the constructor, and again on every Validated event. The position-system combo gates the other
 * inputs: its first entry disables them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BFDX.PO;
using TD930DT_Model;
using BFDX.Windows.Forms;
using BFDX_Common;

/// <summary>
/// gps选项
/// </summary>
public sealed class GpsSettingsPanel : System.Windows.Forms.UserControl
{
    /// <summary>
    /// 辅助类
    /// </summary>
    private readonly CodeplugHelpers _helpers = new CodeplugHelpers();

    /// <summary>
    /// 设备描述
    /// </summary>
    private readonly DeviceDescriptor _device;

	/// <summary>
	/// gps设置
	/// </summary>
	private PS_DBT_GPS _dataGPS = new PS_DBT_GPS();

	/// <summary>
	/// 必需的设计器变量。
	/// </summary>
	private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.TableLayoutPanel tlpCtrlOptionGps;
    private System.Windows.Forms.Label lblUpdateDelay;
    /// <summary>
    /// The designer limits this spinner to 1..60 with a default of 5, and the KeyPress handler
    /// further filters the keys typed into it.
    /// </summary>
    private BFDX.Windows.Forms.ExNumericUpDown nupUpdateDuration;
    private System.Windows.Forms.Label lblTimeZone;
    /// <summary>
    /// The designer hides this combo and its label, yet it is still filled and selected on load.
    /// </summary>
    private System.Windows.Forms.ComboBox cbxTimeZone;
    private System.Windows.Forms.Label lblLatLonLabel;
    private System.Windows.Forms.Label lblSpeedUnit;
    private System.Windows.Forms.ComboBox cbxSpeedUnit;
    private System.Windows.Forms.ComboBox cbxGpsMode;
    private System.Windows.Forms.Label lblPositionSystem;
    private System.Windows.Forms.Label lblNavigation;
    private System.Windows.Forms.ComboBox cbxNavigation;

	/// <summary>
	/// gps选项
	/// </summary>
    public GpsSettingsPanel(PS_DBT_GPS setValue, DeviceDescriptor device)
    {
        this._dataGPS = setValue;
        this._device = device;

        this.InitializeComponent();

        // A non-null Tag marks the first LoadSettings call, which then writes the controls back to
        // the project and clears the Tag; later loads only fill the controls.
        this.Tag = "GPS";
    }        

    /**********  框体事件  ***********/
    #region 框体事件	
    /// <summary>
    /// Winform Handle
    /// 语言设置，将UI信息转换成对应当前语言的信息
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void GpsSettingsPanel_Load( object sender, System.EventArgs e )
    {
        // 语言转换
        this.LanguageTransform();
        // Must follow LanguageTransform, because the combos get their items there and the value
        // selections need those items to exist.
        this.LoadSettings(this._dataGPS);
    }

    /// <summary>
    /// Winform Handle
    /// 将窗口数据写回
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void GpsSettingsPanel_Validated( object sender, System.EventArgs e )
    {
        // inputInterfaceTransform parses the selected keys with byte.Parse, casts the spinner
        // value to byte and casts ParentForm to ProgramEditorForm, so each combo needs a selection
        // and the panel needs a ProgramEditorForm host; the time zone keeps its loaded value.
        this.inputInterfaceTransform();
    }

    #endregion
    /**********  框体事件结束  ***********/

    /// <summary>
    /// 组装速度单位下拉框
    /// </summary>
    /// <returns></returns>
    private IList<ListItem> GetComboBoxSpeedUnit()
    {
        IList<ListItem> lstItem = new List<ListItem>();
        lstItem.Add(new ListItem(ControllerText.SPEED_DISTANCE_UNIT, CodeplugHelpers.LocalizedStrings[SetColumn.SPEED_UN[2]]));
        lstItem.Add(new ListItem(ControllerText.SPEED_DISTANCE_SPEED, CodeplugHelpers.LocalizedStrings[SetColumn.SPEED_KM_H[4]]));
        lstItem.Add(new ListItem(ControllerText.SPEED_STEP_COUNTER, CodeplugHelpers.LocalizedStrings[SetColumn.SPEED_ZD_BC[2]]));

        return lstItem;
    }

    /// <summary>
    /// 组装定位模式下拉框
    /// </summary>
    /// <returns></returns>
    private IList<ListItem> GetComboBoxGpsMode()
    {
        IList<ListItem> lstItem = new List<ListItem>();
        lstItem.Add(new ListItem(ControllerText.SPEED_DISTANCE_UNIT, CodeplugHelpers.LocalizedStrings[SetColumn.SPEED_KM_H[1]]));
        // The middle entry is added only when the device's GPS settings report support, so the
        // list holds two or three items and the last entry's index is 1 or 2; selection goes by
        // key, not index.
        if (this._device.ModelFunction.GetSettings().GetGps().IsSupported())
        {
            lstItem.Add(new ListItem(ControllerText.SPEED_DISTANCE_SPEED, CodeplugHelpers.LocalizedStrings[SetColumn.SPEED_KM_H[5]]));
        }
        lstItem.Add(new ListItem(ControllerText.SPEED_STEP_COUNTER, CodeplugHelpers.LocalizedStrings[SetColumn.SPEED_KM_H[3]]));

        return lstItem;
    }

    /// <summary>
    /// 组装航向信息下拉框
    /// </summary>
    /// <returns></returns>
    private IList<ListItem> GetComboBoxNavigationInfo()
    {
        IList<ListItem> lstItem = new List<ListItem>();
        // This entry's text comes straight from SetColumn.GPS_DY, without the LocalizedStrings
        // lookup that the other entries use.
        lstItem.Add(new ListItem(ControllerText.NAVIGATION_NO, SetColumn.GPS_DY[0]));
        lstItem.Add(new ListItem(ControllerText.NAVIGATION_COMPASS, CodeplugHelpers.LocalizedStrings[SetColumn.SPEED_ZD_BC[1]]));
        // Uses the same localized text as the compass entry, with "GPS" prefixed.
        lstItem.Add(new ListItem(ControllerText.NAVIGATION_CYC, "GPS" + CodeplugHelpers.LocalizedStrings[SetColumn.SPEED_ZD_BC[1]]));

        return lstItem;
    }

    /// <summary>
    /// 组装时区下拉框
    /// </summary>
    /// <returns></returns>
    private IList<ListItem> GetComboBoxTimeZone()
    {
        List<string> lstComboBoxTimeZoneText = new List<string>();
        lstComboBoxTimeZoneText.Add("-12:00");
        lstComboBoxTimeZoneText.Add("-11:00");
        lstComboBoxTimeZoneText.Add("-10:00");
        lstComboBoxTimeZoneText.Add("-09:00");
        lstComboBoxTimeZoneText.Add("-08:00");
        lstComboBoxTimeZoneText.Add("-07:00");
        lstComboBoxTimeZoneText.Add("-06:00");
        lstComboBoxTimeZoneText.Add("-05:00");
        lstComboBoxTimeZoneText.Add("-04:00");
        lstComboBoxTimeZoneText.Add("-03:00");
        lstComboBoxTimeZoneText.Add("-02:00");
        lstComboBoxTimeZoneText.Add("-01:00");
        lstComboBoxTimeZoneText.Add("00:00");
        lstComboBoxTimeZoneText.Add("+01:00");
        lstComboBoxTimeZoneText.Add("+02:00");
        lstComboBoxTimeZoneText.Add("+03:00");
        lstComboBoxTimeZoneText.Add("+04:00");
        lstComboBoxTimeZoneText.Add("+05:00");
        lstComboBoxTimeZoneText.Add("+06:00");
        lstComboBoxTimeZoneText.Add("+07:00");
        lstComboBoxTimeZoneText.Add("+08:00");
        lstComboBoxTimeZoneText.Add("+09:00");
        lstComboBoxTimeZoneText.Add("+10:00");
        lstComboBoxTimeZoneText.Add("+11:00");
        lstComboBoxTimeZoneText.Add("+12:00");

        IList<ListItem> lstItem = new List<ListItem>();
        // Keys are one-based positions: "-12:00" gets "1", "00:00" gets "13" and "+12:00" gets
        // "25", and LoadSettings matches ucTimeZoneSet against these keys.
        int i = 1;
        foreach (string setV in lstComboBoxTimeZoneText)
        {
            lstItem.Add(new ListItem((i++).ToString(), setV));
        }

        return lstItem;
    }

    /// <summary>
    /// 设置窗口数据
    /// GPS选项 setValue
    /// </summary>
    /// <param name="setValue"></param>
    public void LoadSettings(PS_DBT_GPS setValue)
    {
        this._dataGPS = setValue;
        //更新延时
        this.nupUpdateDuration.Value = this._dataGPS.ucGpsUpdateDuration;
        //位置系统
        this._helpers.SelectComboValue(this.cbxGpsMode, this._dataGPS.ucGpsMode.ToString());
        //速度单位
        this._helpers.SelectComboValue(this.cbxSpeedUnit, this._dataGPS.ucSpeedUnit.ToString());
        //时区
        this._helpers.SelectComboValue(this.cbxTimeZone, this._dataGPS.ucTimeZoneSet.ToString());
        //航向
        this._helpers.SelectComboValue(this.cbxNavigation, this._dataGPS.ucNavigation.ToString());

        // Called directly because reselecting the entry already selected raises no
        // SelectedIndexChanged, which would leave the enabled states stale.
        cbxGpsModeOnChanged(null, null);
        if (null != this.Tag)
        {
            // This runs only on the first load after construction, since clearing Tag stops later
            // calls from writing back.
            inputInterfaceTransform();
            this.Tag = null;
        }
    }

    /// <summary>
    /// 将窗口数据设置到接口
    /// </summary>
    private void inputInterfaceTransform()
    {
        //位置系统 cbxGpsMode
        this._dataGPS.ucGpsMode = byte.Parse(this.cbxGpsMode.SelectedValue.ToString());
        //速度单位 cbxSpeedUnit
        this._dataGPS.ucSpeedUnit = byte.Parse(this.cbxSpeedUnit.SelectedValue.ToString());

        //更新时间
        this._dataGPS.ucGpsUpdateDuration = (byte)this.nupUpdateDuration.Value;
        //航向
        this._dataGPS.ucNavigation = byte.Parse(this.cbxNavigation.SelectedValue.ToString());

        ((ProgramEditorForm)this.ParentForm).Project.SetGps(this._dataGPS);
    }

    /// <summary>
    /// 各选项构件转换成对应当前语言信息
    /// </summary>
    private void LanguageTransform()
    {
        this.lblLatLonLabel.Text = CodeplugHelpers.LocalizedStrings[ControllerText.LAT_LON_TITLE];
        this.lblPositionSystem.Text = CodeplugHelpers.LocalizedStrings[ControllerText.POSITION_SYSTEM];
        this.lblUpdateDelay.Text = CodeplugHelpers.LocalizedStrings[ControllerText.UPDATE_DELAY];
        this.lblSpeedUnit.Text = CodeplugHelpers.LocalizedStrings[ControllerText.SPEED_UNIT];
        this.lblTimeZone.Text = CodeplugHelpers.LocalizedStrings[ControllerText.TIME_ZONE];

         //<<位置系统>>、<<航向>>、<<时区>>与<<速度单位>>
        this.cbxGpsMode.DisplayMember = "Text";
        // DisplayMember and ValueMember are set before DataSource, so from the moment it binds the
        // combo shows ListItem.Text and returns ListItem.Key as SelectedValue.
        this.cbxGpsMode.ValueMember = "Key";
        this.cbxGpsMode.DataSource = this.GetComboBoxGpsMode();

        this.cbxSpeedUnit.DisplayMember = "Text";
        this.cbxSpeedUnit.ValueMember = "Key";
        this.cbxSpeedUnit.DataSource = this.GetComboBoxSpeedUnit();

        this.lblNavigation.Text = CodeplugHelpers.LocalizedStrings[ControllerText.NAVIGATION];
        this.cbxNavigation.DisplayMember = "Text";
        this.cbxNavigation.ValueMember = "Key";
        this.cbxNavigation.DataSource = this.GetComboBoxNavigationInfo();

        this.cbxTimeZone.DisplayMember = "Text";
        this.cbxTimeZone.ValueMember = "Key";
        this.cbxTimeZone.DataSource = this.GetComboBoxTimeZone();
    }
    /**********  框体事件  ***********/
    #region cbxGpsModeOnChanged 位置系统改变响应函数	
    /// <summary>
    /// WinForm Handle
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void cbxGpsModeOnChanged( object sender, System.EventArgs e )
    {
        // Index 0 is the first GetComboBoxGpsMode entry in both the two- and three-item lists.
        // Choosing it disables the other four inputs, and any other entry enables them.
        // cbxNavigation is also wired to this handler, but the handler reads only cbxGpsMode, so a
        // navigation change just reapplies the current state.
        if (0 == this.cbxGpsMode.SelectedIndex)
        {
            this.cbxTimeZone.Enabled = false;
            this.cbxSpeedUnit.Enabled = false;
            this.nupUpdateDuration.Enabled = false;
            this.cbxNavigation.Enabled = false;
        }
        else
        {
            this.cbxTimeZone.Enabled = true;
            this.cbxSpeedUnit.Enabled = true;
            this.nupUpdateDuration.Enabled = true;
            this.cbxNavigation.Enabled = true;
        }
    }

    private void field_operations_Click(object sender, EventArgs e)
    {
        // Clicking empty panel area moves focus to the layout panel, so whichever input was being
        // edited loses focus.
        this.tlpCtrlOptionGps.Select();
    }

    private void nupUpdateDuration_KeyPress(object sender, KeyPressEventArgs e)
    {
        // The as-cast gives null for any sender that is not an ExNumericUpDown; only
        // nupUpdateDuration is wired to this handler.
        ExNumericUpDown tmpSender = sender as ExNumericUpDown;
        // A key is blocked when the text already has 10 or more characters or the key is '-',
        // unless it is backspace (char 8). For example, with "1234567890" shown, typing 5 is
        // rejected but backspace passes, and '-' is always rejected.
        if ((10 <= tmpSender.Text.Length) || ('-' == e.KeyChar))
        {

            if (!(8 == e.KeyChar))
            {
                e.Handled = true;
                return;
            }
        }

        e.Handled = false;
        return;
    }

    #endregion
    /**********  框体事件结束  ***********/

    #region 代码自动生成区域
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        // components is disposed only when it exists; base.Dispose then disposes the child
        // controls.
        if( disposing && components != null )
        {
            components.Dispose();
        }
        base.Dispose( disposing );
    }

    #region 组件设计器生成的代码
    /// <summary>
    /// Labels sit in column 2 and inputs in column 3 of tlpCtrlOptionGps, on rows 2 and 5 to 8,
    /// under a title spanning six columns. The time zone pair is hidden. Load, Validated, both
    /// combos' SelectedIndexChanged, the spinner's KeyPress and the panel's Click handlers are
    /// wired here.
    /// </summary>
    private void InitializeComponent()
    {
        this.tlpCtrlOptionGps = new System.Windows.Forms.TableLayoutPanel();
        this.nupUpdateDuration = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblUpdateDelay = new System.Windows.Forms.Label();
        this.lblLatLonLabel = new System.Windows.Forms.Label();
        this.lblTimeZone = new System.Windows.Forms.Label();
        this.cbxGpsMode = new System.Windows.Forms.ComboBox();
        this.lblPositionSystem = new System.Windows.Forms.Label();
        this.lblSpeedUnit = new System.Windows.Forms.Label();
        this.cbxTimeZone = new System.Windows.Forms.ComboBox();
        this.cbxSpeedUnit = new System.Windows.Forms.ComboBox();
        this.lblNavigation = new System.Windows.Forms.Label();
        this.cbxNavigation = new System.Windows.Forms.ComboBox();
        this.tlpCtrlOptionGps.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nupUpdateDuration)).BeginInit();
        this.SuspendLayout();
        // 
        // tlpCtrlOptionGps
        // 
        this.tlpCtrlOptionGps.AutoScroll = true;
        this.tlpCtrlOptionGps.ColumnCount = 6;
        this.tlpCtrlOptionGps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpCtrlOptionGps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpCtrlOptionGps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrlOptionGps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrlOptionGps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpCtrlOptionGps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
        this.tlpCtrlOptionGps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpCtrlOptionGps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpCtrlOptionGps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpCtrlOptionGps.Controls.Add(this.nupUpdateDuration, 3, 7);
        this.tlpCtrlOptionGps.Controls.Add(this.lblUpdateDelay, 2, 7);
        this.tlpCtrlOptionGps.Controls.Add(this.lblLatLonLabel, 0, 0);
        this.tlpCtrlOptionGps.Controls.Add(this.lblTimeZone, 2, 5);
        this.tlpCtrlOptionGps.Controls.Add(this.lblSpeedUnit, 2, 6);
        this.tlpCtrlOptionGps.Controls.Add(this.cbxGpsMode, 3, 2);
        this.tlpCtrlOptionGps.Controls.Add(this.lblPositionSystem, 2, 2);
        this.tlpCtrlOptionGps.Controls.Add(this.cbxSpeedUnit, 3, 6);
        this.tlpCtrlOptionGps.Controls.Add(this.cbxTimeZone, 3, 5);
        this.tlpCtrlOptionGps.Controls.Add(this.lblNavigation, 2, 8);
        this.tlpCtrlOptionGps.Controls.Add(this.cbxNavigation, 3, 8);
        this.tlpCtrlOptionGps.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlpCtrlOptionGps.Location = new System.Drawing.Point(0, 0);
        this.tlpCtrlOptionGps.Name = "tlpCtrlOptionGps";
        this.tlpCtrlOptionGps.RowCount = 25;
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tlpCtrlOptionGps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpCtrlOptionGps.Size = new System.Drawing.Size(501, 234);
        this.tlpCtrlOptionGps.TabIndex = 1;
        this.tlpCtrlOptionGps.Click += new System.EventHandler(this.field_operations_Click);
        // 
        // nupUpdateDuration
        // 
        this.nupUpdateDuration.Arithmetic = false;
        this.nupUpdateDuration.Location = new System.Drawing.Point(149, 121);
        this.nupUpdateDuration.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.nupUpdateDuration.Maximum = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.nupUpdateDuration.MaximumText = string.Empty;
        this.nupUpdateDuration.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.nupUpdateDuration.MinimumText = null;
        this.nupUpdateDuration.Name = "nupUpdateDuration";
        this.nupUpdateDuration.Size = new System.Drawing.Size(120, 21);
        this.nupUpdateDuration.TabIndex = 2;
        this.nupUpdateDuration.Value = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.nupUpdateDuration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nupUpdateDuration_KeyPress);
        // 
        // lblUpdateDelay
        // 
        this.lblUpdateDelay.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblUpdateDelay.AutoSize = true;
        this.lblUpdateDelay.Location = new System.Drawing.Point(46, 125);
        this.lblUpdateDelay.Name = "lblUpdateDelay";
        this.lblUpdateDelay.Size = new System.Drawing.Size(95, 12);
        this.lblUpdateDelay.TabIndex = 8;
        this.lblUpdateDelay.Text = "定位刷新间隔(秒)";
        // 
        // lblLatLonLabel
        // 
        this.lblLatLonLabel.BackColor = System.Drawing.Color.Silver;
        this.tlpCtrlOptionGps.SetColumnSpan(this.lblLatLonLabel, 6);
        this.lblLatLonLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblLatLonLabel.Font = new System.Drawing.Font("新宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblLatLonLabel.Location = new System.Drawing.Point(3, 0);
        this.lblLatLonLabel.Name = "lblLatLonLabel";
        this.lblLatLonLabel.Size = new System.Drawing.Size(495, 20);
        this.lblLatLonLabel.TabIndex = 15;
        this.lblLatLonLabel.Text = "定位";
        this.lblLatLonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblTimeZone
        // 
        this.lblTimeZone.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblTimeZone.AutoSize = true;
        this.lblTimeZone.Location = new System.Drawing.Point(88, 73);
        this.lblTimeZone.Name = "lblTimeZone";
        this.lblTimeZone.Size = new System.Drawing.Size(53, 12);
        this.lblTimeZone.TabIndex = 11;
        this.lblTimeZone.Text = "时区(暂缺)";
        this.lblTimeZone.Visible = false;
        // 
        // cbxGpsMode
        // 
        this.cbxGpsMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxGpsMode.FormattingEnabled = true;
        this.cbxGpsMode.Location = new System.Drawing.Point(149, 43);
        this.cbxGpsMode.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cbxGpsMode.Name = "cbxGpsMode";
        this.cbxGpsMode.Size = new System.Drawing.Size(299, 20);
        this.cbxGpsMode.TabIndex = 69;
        this.cbxGpsMode.SelectedIndexChanged += new System.EventHandler(this.cbxGpsModeOnChanged);
        // 
        // lblPositionSystem
        // 
        this.lblPositionSystem.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPositionSystem.AutoSize = true;
        this.lblPositionSystem.Location = new System.Drawing.Point(94, 47);
        this.lblPositionSystem.Name = "lblPositionSystem";
        this.lblPositionSystem.Size = new System.Drawing.Size(47, 12);
        this.lblPositionSystem.TabIndex = 68;
        this.lblPositionSystem.Text = "定位模式";
        // 
        // lblSpeedUnit
        // 
        this.lblSpeedUnit.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblSpeedUnit.AutoSize = true;
        this.lblSpeedUnit.Location = new System.Drawing.Point(88, 99);
        this.lblSpeedUnit.Name = "lblSpeedUnit";
        this.lblSpeedUnit.Size = new System.Drawing.Size(53, 12);
        this.lblSpeedUnit.TabIndex = 16;
        this.lblSpeedUnit.Text = "速度单位";
        // 
        // cbxTimeZone
        // 
        this.cbxTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxTimeZone.DropDownWidth = 200;
        this.cbxTimeZone.FormattingEnabled = true;
        this.cbxTimeZone.Location = new System.Drawing.Point(149, 69);
        this.cbxTimeZone.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cbxTimeZone.Name = "cbxTimeZone";
        this.cbxTimeZone.Size = new System.Drawing.Size(299, 20);
        this.cbxTimeZone.TabIndex = 5;
        this.cbxTimeZone.Visible = false;
        // 
        // cbxSpeedUnit
        // 
        this.cbxSpeedUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxSpeedUnit.DropDownWidth = 200;
        this.cbxSpeedUnit.FormattingEnabled = true;
        this.cbxSpeedUnit.Location = new System.Drawing.Point(149, 95);
        this.cbxSpeedUnit.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cbxSpeedUnit.Name = "cbxSpeedUnit";
        this.cbxSpeedUnit.Size = new System.Drawing.Size(299, 20);
        this.cbxSpeedUnit.TabIndex = 17;
        // 
        // lblNavigation
        // 
        this.lblNavigation.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblNavigation.AutoSize = true;
        this.lblNavigation.Location = new System.Drawing.Point(88, 152);
        this.lblNavigation.Name = "lblNavigation";
        this.lblNavigation.Size = new System.Drawing.Size(53, 12);
        this.lblNavigation.TabIndex = 68;
        this.lblNavigation.Text = "运行方向";
        // 
        // cbxNavigation
        // 
        this.cbxNavigation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxNavigation.FormattingEnabled = true;
        this.cbxNavigation.Location = new System.Drawing.Point(149, 148);
        this.cbxNavigation.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cbxNavigation.Name = "cbxNavigation";
        this.cbxNavigation.Size = new System.Drawing.Size(120, 20);
        this.cbxNavigation.TabIndex = 69;
        this.cbxNavigation.SelectedIndexChanged += new System.EventHandler(this.cbxGpsModeOnChanged);
        // 
        // GpsSettingsPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tlpCtrlOptionGps);
        this.Name = StringResolver.GetString(1687012420);
        this.Size = new System.Drawing.Size(501, 234);
        this.Load += new System.EventHandler(this.GpsSettingsPanel_Load);
        this.Validated += new System.EventHandler(this.GpsSettingsPanel_Validated);
        this.tlpCtrlOptionGps.ResumeLayout(false);
        this.tlpCtrlOptionGps.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nupUpdateDuration)).EndInit();
        this.ResumeLayout(false);

    }
	#endregion		
	#endregion
}
