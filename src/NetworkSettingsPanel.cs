/*
 * Shows a project's network record (CS_DBT_NET) in a Windows Forms panel and writes edits back to
 * the project owned by the hosting ProgramEditorForm. On Load the combo boxes get their item lists
 * and the labels get localized captions. LoadSettings then copies the record into the controls
 * under the isLoading guard, so change handlers do not react to updates made by code. Network type
 * bounds net mask and area length, area length in turn bounds zone and site marks, and each change
 * rebuilds a binary address string. SaveSettings builds a fresh record from the controls when the
 * panel loses focus, and once after the first load. Several methods cast ParentForm to
 * ProgramEditorForm, so the panel must be hosted in one.
 */
using BFDX_Common;
using BFDX.Windows.Forms;
using TD930DT_Model;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 系统配置--网络设置面板
/// </summary>
public sealed class NetworkSettingsPanel : UserControl {
    /// <summary>
    /// While true, the range and address handlers return at once and the attachment handler skips
    /// its reset, so filling controls from a record causes no side effects.
    /// </summary>
    private bool isLoading;                           // 标记数据加载中
    /// <summary>
    /// Set after the first user-driven attachment enable and never cleared, so private call types
    /// are reset at most once per panel instance.
    /// </summary>
    private bool attachmentHandled;                   // 标记挂接是否已处理
    private IContainer components;
    private TableLayoutPanel tableMain;
    private Label labelNetMask;
    private Label labelCaption;
    private ExNumericUpDown numericNetMask;
    private Label labelZoneMark;
    private Label labelSiteMark;
    private Label labelScanType;
    private ComboBox comboBoxScanType;
    private Label labelNetType;
    private ComboBox comboBoxNetType;
    private ExNumericUpDown numericZoneMark;
    private Label labelTerminalType;
    private ComboBox comboBoxTerminalType;
    private ExNumericUpDown numericSiteMark;
    private Label labelProvince;
    private ComboBox comboBoxProvince;
    private Label labelAreaLength;
    private ExNumericUpDown numericAreaLength;
    private Label labelNetSection;
    private Label labelAttachmentSection;
    private CheckBox checkBoxGroupLoad;
    private CheckBox checkBoxAttachment;
    private Label labelKnobSwitchTime;
    private ExNumericUpDown numericKnobSwitchTime;
    private Label labelAttachmentRetryTime;
    private ExNumericUpDown numericAttachmentRetryTime;
    private Label labelAttachmentRetries;
    private ExNumericUpDown numericAttachmentRetries;
    private Label labelAddress;
    private TextBox textBoxAddress;
    private CheckBox checkBoxAllowAttachment;
    /// <summary>
    /// Shared helper that selects combo items by value and formats the binary address.
    /// </summary>
    private CodeplugHelpers helpers = new CodeplugHelpers();
    /// <summary>
    /// The initializer is replaced by the constructor argument, again by LoadSettings, and by a
    /// freshly built record in each SaveSettings.
    /// </summary>
    private CS_DBT_NET netSettings = new CS_DBT_NET();
    /// <summary>
    /// Used only to reset private call types when attachment is first switched on.
    /// </summary>
    private ContactManager2 contactManager = new ContactManager2();

    /// <summary>构造函数</summary>
    public NetworkSettingsPanel(CS_DBT_NET settings) {
        // Stored before InitializeComponent because the Load handler later passes this record to
        // LoadSettings.
        netSettings = settings;
        InitializeComponent();
        // A non-null Tag marks the first load: LoadSettings saves once while it is set, then
        // clears it.
        this.Tag = StringResolver.GetString(1686932814);
    }
    /// <summary>组件加载</summary>
    private void NetworkSettingsPanel_Load(object sender, EventArgs e) {
        // Binding DataSource in InitControls can raise SelectedIndexChanged on the net type combo,
        // and that handler would parse values before any record is loaded; the flag makes it
        // return early.
        isLoading = true;
        InitControls();
        isLoading = false;
        // LoadSettings raises and clears the flag itself, so it is called after the flag is
        // cleared here.
        LoadSettings(netSettings);
    }
    /// <summary>得到扫描方式数据源</summary>
    private IList<ListItem> GetScanTypeItems() {
        IList<ListItem> dataSource = new List<ListItem>();
        // Each item pairs a value string with a localized caption. LoadSettings selects by
        // matching the record field's ToString, and SaveSettings parses the selected value back as
        // a byte.
        dataSource.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909368)]));
        dataSource.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909363)]));
        dataSource.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909318)]));
        return dataSource;
    }
    /// <summary>得到省份数据源</summary>
    private IList<ListItem> GetProvinceItems() {
        // The list position is the stored province code, because each entry later gets its index
        // as its value.
        List<string> provinces = new List<string>();
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909337)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909036)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909031)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909050)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909005)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908992)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909019)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908974)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908961)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908980)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908943)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908930)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908949)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909160)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909155)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909174)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909129)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909148)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909143)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909098)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909117)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909104)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909067)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909086)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909073)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909796)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909823)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909810)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909765)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909784)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909779)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909734)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909753)]);
        provinces.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909708)]);
        IList<ListItem> dataSource = new List<ListItem>();
        // 34 entries give values "0" to "33"; for example a stored ucProvince of 5 selects the
        // sixth entry.
        for (int i = 0; i < provinces.Count; i++) {
            dataSource.Add(new ListItem(i.ToString(), provinces[i]));
        }

        return dataSource;
    }

    /// <summary>得到终端类型数据源</summary>
    private IList<ListItem> GetTerminalTypeItems() {
        IList<ListItem> dataSource = new List<ListItem>();
        // Unlike the other lists, these captions come straight from StringResolver and not from
        // the localized table.
        dataSource.Add(new ListItem(StringResolver.GetString(1686946642), StringResolver.GetString(1686961893)));
        dataSource.Add(new ListItem(StringResolver.GetString(1686947238), StringResolver.GetString(1686954856)));
        return dataSource;
    }
    /// <summary>得到网络类型数据源</summary>
    private IList<ListItem> GetNetTypeItems() {
        IList<ListItem> dataSource = new List<ListItem>();
        // Four entries; SetNetMaskRange and SetAreaLengthRange give ranges only for net type codes
        // 0 to 3.
        dataSource.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909703)]));
        dataSource.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909722)]));
        dataSource.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909933)]));
        dataSource.Add(new ListItem(StringResolver.GetString(1686954261), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909920)]));
        return dataSource;
    }
    /// <summary>控件初始化</summary>
    private void InitControls() {
        // All four combos use the same DisplayMember and ValueMember pair, assigned before
        // DataSource is bound.
        this.comboBoxScanType.DisplayMember = StringResolver.GetString(1686954463);
        this.comboBoxScanType.ValueMember = StringResolver.GetString(1686947244);
        comboBoxScanType.DataSource = GetScanTypeItems();

        this.comboBoxProvince.DisplayMember = StringResolver.GetString(1686954463);
        this.comboBoxProvince.ValueMember = StringResolver.GetString(1686947244);
        comboBoxProvince.DataSource = GetProvinceItems();

        this.comboBoxTerminalType.DisplayMember = StringResolver.GetString(1686954463);
        this.comboBoxTerminalType.ValueMember = StringResolver.GetString(1686947244);
        comboBoxTerminalType.DataSource = GetTerminalTypeItems();

        this.comboBoxNetType.DisplayMember = StringResolver.GetString(1686954463);
        this.comboBoxNetType.ValueMember = StringResolver.GetString(1686947244);
        comboBoxNetType.DataSource = GetNetTypeItems();
        // Localized captions overwrite the texts set in InitializeComponent.
        labelCaption.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909947)];
        labelNetSection.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909902)];
        labelTerminalType.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909889)];
        labelNetType.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909908)];
        labelNetMask.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909871)];
        labelAreaLength.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909858)];
        labelZoneMark.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686912685)];
        labelSiteMark.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909877)];
        labelAddress.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909832)];
        labelScanType.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909827)];
        labelProvince.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909846)];
        labelAttachmentSection.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909545)];
        checkBoxGroupLoad.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909564)];
        checkBoxAttachment.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909559)];
        labelKnobSwitchTime.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909514)];
        labelAttachmentRetryTime.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909533)];
        labelAttachmentRetries.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909520)];
        // The retries control shows this localized text for its top value 11, which LoadSettings
        // and SaveSettings map to the stored value 255.
        numericAttachmentRetries.MaximumText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927247)];
        checkBoxAllowAttachment.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909483)];
    }
    /// <summary>
    /// 加载网络设置
    /// </summary>
    public void LoadSettings(CS_DBT_NET settings) {
        // The record passed in is only read; SaveSettings later builds a new one rather than
        // changing it.
        netSettings = settings;
        // Every control assignment below would otherwise fire its change handler.
        isLoading = true;
        helpers.SelectComboValue(comboBoxScanType, netSettings.ucScanType.ToString());
        helpers.SelectComboValue(comboBoxProvince, netSettings.ucProvince.ToString());
        helpers.SelectComboValue(comboBoxTerminalType, netSettings.ucTerminalType.ToString());
        helpers.SelectComboValue(comboBoxNetType, netSettings.ucNetType.ToString());
        numericNetMask.Value = netSettings.ucNetMark;
        numericZoneMark.Value = netSettings.ucZoneMark;
        numericSiteMark.Value = netSettings.ucSelfSiteMark;
        numericAreaLength.Value = netSettings.ucAreaLength;
        // Only 1 counts as checked; any other stored byte loads unchecked and is saved back as 0.
        checkBoxGroupLoad.Checked = netSettings.ucGroupLoad == 1;
        checkBoxAttachment.Checked = netSettings.ucAttachment == 1;
        // The allow flag lives in the project's general settings (Part4), not in the network
        // record, and is only read while attachment is on.
        if (checkBoxAttachment.Checked) {
            CS_DBT_GS generalSettings = ((ProgramEditorForm)this.ParentForm).Project.GetGeneralSettings();
            checkBoxAllowAttachment.Enabled = true;
            checkBoxAllowAttachment.Checked = generalSettings.Part4.ucAllowAttachment;
        } else {
            checkBoxAllowAttachment.Enabled = false;
            checkBoxAllowAttachment.Checked = false;
        }
        numericKnobSwitchTime.Value = netSettings.ucKnobSwitchTime;
        numericAttachmentRetryTime.Value = netSettings.ucAttachmentRetryTime;
        // Stored 255 is shown as 11, the top of the control's 1 to 11 range; any other value is
        // shown as is, e.g. stored 3 shows 3. SaveSettings reverses this.
        if (netSettings.ucAttachmentRetries == 255) {
            numericAttachmentRetries.Value = new decimal(11);
        } else {
            numericAttachmentRetries.Value = netSettings.ucAttachmentRetries;
        }
        // Cleared before the direct handler calls below, which would otherwise return without
        // doing anything.
        isLoading = false;
        UpdateAddress();
        // Called directly with null arguments to apply the range rules for the loaded net type and
        // area length, because the values above were set before any ranges were recomputed.
        comboBoxNetType_SelectedIndexChanged(null, null);
        numericAreaLength_Validated(null, null);
        // On the first load only, the controls are written straight back, so the project holds the
        // record as rebuilt from the controls.
        if (this.Tag != null) {
            SaveSettings();
            this.Tag = null;
        }
    }
    /// <summary>保存网络设置</summary>
    private void SaveSettings() {
        // Fields not assigned below keep the defaults of a new CS_DBT_NET.
        netSettings = new CS_DBT_NET();
        // Each combo needs a selected value that parses as a byte; a null selection or a
        // non-numeric value throws here.
        netSettings.ucScanType = byte.Parse(comboBoxScanType.SelectedValue.ToString());
        netSettings.ucProvince = byte.Parse(comboBoxProvince.SelectedValue.ToString());
        netSettings.ucTerminalType = byte.Parse(comboBoxTerminalType.SelectedValue.ToString());
        netSettings.ucNetType = byte.Parse(comboBoxNetType.SelectedValue.ToString());
        // Decimal-to-integer casts drop any fraction. The ranges set elsewhere (net mask up to
        // 512, area length up to 10) fit these field types.
        netSettings.ucNetMark = (ushort)numericNetMask.Value;
        netSettings.ucZoneMark = (ushort)numericZoneMark.Value;
        netSettings.ucSelfSiteMark = (ushort)numericSiteMark.Value;
        netSettings.ucAreaLength = (byte)numericAreaLength.Value;
        netSettings.ucGroupLoad = (byte)(checkBoxGroupLoad.Checked ? 1 : 0);
        netSettings.ucAttachment = (byte)(checkBoxAttachment.Checked ? 1 : 0);
        netSettings.ucKnobSwitchTime = (byte)numericKnobSwitchTime.Value;
        netSettings.ucAttachmentRetryTime = (byte)numericAttachmentRetryTime.Value;
        // Inverse of the load mapping: the top value 11 is stored as 255.
        if (numericAttachmentRetries.Value == new decimal(11)) {
            netSettings.ucAttachmentRetries = 255;
        } else {
            netSettings.ucAttachmentRetries = (byte)numericAttachmentRetries.Value;
        }

        ((ProgramEditorForm)this.ParentForm).Project.SetNetSettings(netSettings);
        ((ProgramEditorForm)this.ParentForm).Project.GetGeneralSettings().Part4.ucAllowAttachment = checkBoxAllowAttachment.Checked;
    }
    /// <summary>离开面板时保存数据</summary>
    private void NetworkSettingsPanel_Validated(object sender, EventArgs e) {
        // Validated fires after focus leaves the panel, so each exit writes the current control
        // values to the project.
        SaveSettings();
    }
    /// <summary>
    /// 挂接选项改变事件
    /// </summary>
    private void checkBoxAttachment_CheckedChanged(object sender, EventArgs e) {
        // Both checkBoxAttachment and checkBoxAllowAttachment are wired to this handler, but it
        // always reads checkBoxAttachment's state.
        if (checkBoxAttachment.Checked) {
            // The reset runs only when a user turns on the main attachment box; loading and events
            // from the allow box skip it.
            if (!isLoading && sender != checkBoxAllowAttachment) {
                if (!attachmentHandled) {
                    contactManager.ResetPrivateCallTypes(((ProgramEditorForm)this.ParentForm).Project);
                }
                attachmentHandled = true;
            }
            checkBoxAllowAttachment.Enabled = true;
            return;
        }
        // Turning attachment off also clears the allow box, so the next SaveSettings writes false
        // into Part4.
        checkBoxAllowAttachment.Enabled = false;
        checkBoxAllowAttachment.Checked = false;
    }
    /// <summary>网络类型改变事件</summary>
    private void comboBoxNetType_SelectedIndexChanged(object sender, EventArgs e) {
        // Skipped during loading; LoadSettings calls this directly once loading is done.
        if (isLoading) {
            return;
        }
        // The area length range is applied before area length is read, so the zone and site ranges
        // derive from the value under the new limits.
        int netType = byte.Parse(comboBoxNetType.SelectedValue.ToString());
        SetNetMaskRange(netType);
        SetAreaLengthRange(netType);
        int areaLength = int.Parse(numericAreaLength.Value.ToString());
        SetZoneMarkRange(areaLength);
        SetSiteMarkRange(areaLength);
        UpdateAddress();
    }
    /// <summary>网络掩码变化事件</summary>
    private void numericNetMask_Validated(object sender, EventArgs e) {
        // Only the address depends on the net mask, so only the address is rebuilt.
        if (isLoading) {
            return;
        }
        UpdateAddress();
    }
    /// <summary>区域长度变化事件</summary>
    private void numericAreaLength_Validated(object sender, EventArgs e) {
        if (isLoading) {
            return;
        }
        // Area length sets how bits are split between zone and site, so both ranges are recomputed
        // before the address.
        int areaLength = int.Parse(numericAreaLength.Value.ToString());
        SetZoneMarkRange(areaLength);
        SetSiteMarkRange(areaLength);
        UpdateAddress();
    }
    /// <summary>区域标识变化事件</summary>
    private void numericZoneMark_Validated(object sender, EventArgs e) {
        // Only the address depends on the zone mark.
        if (isLoading) {
            return;
        }
        UpdateAddress();
    }
    /// <summary>站点标识变化事件</summary>
    private void numericSiteMark_Validated(object sender, EventArgs e) {
        // Only the address depends on the site mark.
        if (isLoading) {
            return;
        }
        UpdateAddress();
    }
    /// <summary>地址输入完成</summary>
    private void textBoxAddress_Validated(object sender, EventArgs e) {
    }
    /// <summary>按网络类型设置网络掩码范围</summary>
    private void SetNetMaskRange(int netType) {
        // An unknown net type leaves both bounds at 0.
        int minimum = 0;
        int maximum = 0;
        // Net type 0 allows 1 to 512, 1 allows 1 to 128, 2 allows 1 to 16, and 3 allows 1 to 4.
        switch (netType) {
        case 0:
            minimum = 1;
            maximum = 512;
            break;
        case 1:
            minimum = 1;
            maximum = 128;
            break;
        case 2:
            minimum = 1;
            maximum = 16;
            break;
        case 3:
            minimum = 1;
            maximum = 4;
            break;
        }
        numericNetMask.Minimum = minimum;
        numericNetMask.Maximum = maximum;
    }
    /// <summary>按网络类型设置区域长度范围</summary>
    private void SetAreaLengthRange(int netType) {
        // Zeros remain for an unknown net type; the minimum is 0 for every known type.
        int minimum = 0;
        int maximum = 0;
        // The maximum grows as the mask range shrinks: 3, 5, 8 and 10 for types 0 to 3.
        switch (netType) {
        case 0:
            minimum = 0;
            maximum = 3;
            break;
        case 1:
            minimum = 0;
            maximum = 5;
            break;
        case 2:
            minimum = 0;
            maximum = 8;
            break;
        case 3:
            minimum = 0;
            maximum = 10;
            break;
        }
        numericAreaLength.Minimum = minimum;
        numericAreaLength.Maximum = maximum;
    }
    /// <summary>按区域长度设置区域标识范围</summary>
    private void SetZoneMarkRange(int areaLength) {
        // The zone mark ranges from 1 to 2^areaLength; for example area length 3 gives 1 to 8, and
        // 0 fixes it at 1.
        double maximum = Math.Pow(2d, areaLength);
        numericZoneMark.Minimum = new decimal(1);
        numericZoneMark.Maximum = (decimal)maximum;
    }
    /// <summary>按区域长度设置站点标识范围</summary>
    private void SetSiteMarkRange(int areaLength) {
        // This uses the current area length Maximum, so SetAreaLengthRange must run first.
        // Example: net type 2 (maximum 8) with area length 3 gives 2^5 = 32.
        double maximum = Math.Pow(2d, (double)(numericAreaLength.Maximum - areaLength));
        numericSiteMark.Minimum = new decimal(1);
        numericSiteMark.Maximum = (decimal)maximum;
    }
    /// <summary>点击空白处取消控件焦点</summary>
    private void tableMain_Click(object sender, EventArgs e) {
        // Moving focus to the table makes the control being edited raise Validated, which applies
        // its range and address updates.
        tableMain.Select();
    }
    /// <summary>输入信息检查</summary>
    private void textBoxAddress_KeyPress(object sender, KeyPressEventArgs e) {
        // Only '0', '1', '.' and backspace (code 8) pass; other keys are marked handled and
        // dropped.
        if (e.KeyChar == '0' || e.KeyChar == '1' || e.KeyChar == '.' || e.KeyChar == 8) {
            e.Handled = false;
        } else {
            e.Handled = true;
        }
    }
    /// <summary>更新二进制地址显示</summary>
    private void UpdateAddress() {
        // Values are passed as decimal strings together with the net type value and area length;
        // BuildBinaryAddress composes the displayed text.
        decimal netMask = numericNetMask.Value;
        decimal zoneMark = numericZoneMark.Value;
        decimal siteMark = numericSiteMark.Value;
        textBoxAddress.Text = helpers.BuildBinaryAddress(comboBoxNetType.SelectedValue.ToString(), netMask.ToString(), zoneMark.ToString(), siteMark.ToString(), numericAreaLength.Value.ToString());
    }
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
        // InitializeComponent never assigns components, so the null check keeps this from
        // throwing.
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        this.tableMain = new System.Windows.Forms.TableLayoutPanel();
        this.labelNetMask = new System.Windows.Forms.Label();
        this.labelCaption = new System.Windows.Forms.Label();
        this.numericNetMask = new BFDX.Windows.Forms.ExNumericUpDown();
        this.labelZoneMark = new System.Windows.Forms.Label();
        this.labelSiteMark = new System.Windows.Forms.Label();
        this.numericZoneMark = new BFDX.Windows.Forms.ExNumericUpDown();
        this.numericSiteMark = new BFDX.Windows.Forms.ExNumericUpDown();
        this.labelNetType = new System.Windows.Forms.Label();
        this.labelTerminalType = new System.Windows.Forms.Label();
        this.comboBoxNetType = new System.Windows.Forms.ComboBox();
        this.comboBoxTerminalType = new System.Windows.Forms.ComboBox();
        this.labelNetSection = new System.Windows.Forms.Label();
        this.labelAttachmentSection = new System.Windows.Forms.Label();
        this.labelKnobSwitchTime = new System.Windows.Forms.Label();
        this.numericKnobSwitchTime = new BFDX.Windows.Forms.ExNumericUpDown();
        this.labelAttachmentRetryTime = new System.Windows.Forms.Label();
        this.numericAttachmentRetryTime = new BFDX.Windows.Forms.ExNumericUpDown();
        this.labelAttachmentRetries = new System.Windows.Forms.Label();
        this.numericAttachmentRetries = new BFDX.Windows.Forms.ExNumericUpDown();
        this.labelAddress = new System.Windows.Forms.Label();
        this.textBoxAddress = new System.Windows.Forms.TextBox();
        this.labelScanType = new System.Windows.Forms.Label();
        this.comboBoxScanType = new System.Windows.Forms.ComboBox();
        this.labelProvince = new System.Windows.Forms.Label();
        this.comboBoxProvince = new System.Windows.Forms.ComboBox();
        this.labelAreaLength = new System.Windows.Forms.Label();
        this.numericAreaLength = new BFDX.Windows.Forms.ExNumericUpDown();
        this.checkBoxAttachment = new System.Windows.Forms.CheckBox();
        this.checkBoxGroupLoad = new System.Windows.Forms.CheckBox();
        this.checkBoxAllowAttachment = new System.Windows.Forms.CheckBox();
        this.tableMain.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numericNetMask)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericZoneMark)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericSiteMark)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericKnobSwitchTime)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericAttachmentRetryTime)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericAttachmentRetries)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericAreaLength)).BeginInit();
        this.SuspendLayout();
        // 
        // tableMain
        // 
        this.tableMain.AutoScroll = true;
        this.tableMain.ColumnCount = 5;
        this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableMain.Controls.Add(this.labelNetMask, 1, 9);
        this.tableMain.Controls.Add(this.labelCaption, 0, 0);
        this.tableMain.Controls.Add(this.numericNetMask, 2, 9);
        this.tableMain.Controls.Add(this.labelZoneMark, 1, 11);
        this.tableMain.Controls.Add(this.labelSiteMark, 1, 12);
        this.tableMain.Controls.Add(this.numericZoneMark, 2, 11);
        this.tableMain.Controls.Add(this.numericSiteMark, 2, 12);
        this.tableMain.Controls.Add(this.labelNetType, 1, 8);
        this.tableMain.Controls.Add(this.labelTerminalType, 1, 7);
        this.tableMain.Controls.Add(this.comboBoxNetType, 2, 8);
        this.tableMain.Controls.Add(this.comboBoxTerminalType, 2, 7);
        this.tableMain.Controls.Add(this.labelNetSection, 1, 2);
        this.tableMain.Controls.Add(this.labelAttachmentSection, 1, 18);
        this.tableMain.Controls.Add(this.labelKnobSwitchTime, 1, 23);
        this.tableMain.Controls.Add(this.numericKnobSwitchTime, 2, 23);
        this.tableMain.Controls.Add(this.labelAttachmentRetryTime, 1, 24);
        this.tableMain.Controls.Add(this.numericAttachmentRetryTime, 2, 24);
        this.tableMain.Controls.Add(this.labelAttachmentRetries, 1, 25);
        this.tableMain.Controls.Add(this.numericAttachmentRetries, 2, 25);
        this.tableMain.Controls.Add(this.labelAddress, 1, 13);
        this.tableMain.Controls.Add(this.textBoxAddress, 2, 13);
        this.tableMain.Controls.Add(this.labelScanType, 1, 15);
        this.tableMain.Controls.Add(this.comboBoxScanType, 2, 15);
        this.tableMain.Controls.Add(this.labelProvince, 1, 16);
        this.tableMain.Controls.Add(this.comboBoxProvince, 2, 16);
        this.tableMain.Controls.Add(this.labelAreaLength, 1, 10);
        this.tableMain.Controls.Add(this.numericAreaLength, 2, 10);
        this.tableMain.Controls.Add(this.checkBoxAttachment, 1, 21);
        this.tableMain.Controls.Add(this.checkBoxGroupLoad, 1, 20);
        this.tableMain.Controls.Add(this.checkBoxAllowAttachment, 1, 22);
        this.tableMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableMain.Location = new System.Drawing.Point(0, 0);
        this.tableMain.Name = StringResolver.GetString(1686947817);
        this.tableMain.RowCount = 28;
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 11F));
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableMain.Size = new System.Drawing.Size(535, 600);
        this.tableMain.TabIndex = 4;
        this.tableMain.Click += new System.EventHandler(this.tableMain_Click);
        // 
        // labelNetMask
        // 
        this.labelNetMask.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelNetMask.AutoSize = true;
        this.labelNetMask.Location = new System.Drawing.Point(136, 140);
        this.labelNetMask.Name = StringResolver.GetString(1686909502);
        this.labelNetMask.Size = new System.Drawing.Size(53, 12);
        this.labelNetMask.TabIndex = 59;
        this.labelNetMask.Text = StringResolver.GetString(1686909450);
        // 
        // labelCaption
        // 
        this.labelCaption.AutoSize = true;
        this.labelCaption.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tableMain.SetColumnSpan(this.labelCaption, 5);
        this.labelCaption.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelCaption.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 15.75F, System.Drawing.FontStyle.Bold);
        this.labelCaption.Location = new System.Drawing.Point(0, 0);
        this.labelCaption.Margin = new System.Windows.Forms.Padding(0);
        this.labelCaption.Name = StringResolver.GetString(1686907919);
        this.labelCaption.Size = new System.Drawing.Size(535, 25);
        this.labelCaption.TabIndex = 58;
        this.labelCaption.Text = StringResolver.GetString(1686909465);
        this.labelCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // numericNetMask
        // 
        this.numericNetMask.Arithmetic = true;
        this.numericNetMask.Location = new System.Drawing.Point(197, 136);
        this.numericNetMask.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericNetMask.Maximum = new decimal(new int[] {
        512,
        0,
        0,
        0});
        this.numericNetMask.MaximumText = null;
        this.numericNetMask.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.numericNetMask.MinimumText = null;
        this.numericNetMask.Name = StringResolver.GetString(1686909676);
        this.numericNetMask.Size = new System.Drawing.Size(213, 21);
        this.numericNetMask.TabIndex = 60;
        this.numericNetMask.Value = new decimal(new int[] {
        13,
        0,
        0,
        0});
        this.numericNetMask.Validated += new System.EventHandler(this.numericNetMask_Validated);
        // 
        // labelZoneMark
        // 
        this.labelZoneMark.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelZoneMark.AutoSize = true;
        this.labelZoneMark.Location = new System.Drawing.Point(112, 194);
        this.labelZoneMark.Name = StringResolver.GetString(1686909688);
        this.labelZoneMark.Size = new System.Drawing.Size(77, 12);
        this.labelZoneMark.TabIndex = 62;
        this.labelZoneMark.Text = StringResolver.GetString(1686909637);
        // 
        // labelSiteMark
        // 
        this.labelSiteMark.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelSiteMark.AutoSize = true;
        this.labelSiteMark.Location = new System.Drawing.Point(112, 221);
        this.labelSiteMark.Name = StringResolver.GetString(1686909648);
        this.labelSiteMark.Size = new System.Drawing.Size(77, 12);
        this.labelSiteMark.TabIndex = 64;
        this.labelSiteMark.Text = StringResolver.GetString(1686909625);
        // 
        // numericZoneMark
        // 
        this.numericZoneMark.Arithmetic = true;
        this.numericZoneMark.Location = new System.Drawing.Point(197, 190);
        this.numericZoneMark.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericZoneMark.Maximum = new decimal(new int[] {
        1024,
        0,
        0,
        0});
        this.numericZoneMark.MaximumText = string.Empty;
        this.numericZoneMark.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.numericZoneMark.MinimumText = null;
        this.numericZoneMark.Name = StringResolver.GetString(1686909572);
        this.numericZoneMark.Size = new System.Drawing.Size(213, 21);
        this.numericZoneMark.TabIndex = 70;
        this.numericZoneMark.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.numericZoneMark.Validated += new System.EventHandler(this.numericZoneMark_Validated);
        // 
        // numericSiteMark
        // 
        this.numericSiteMark.Arithmetic = true;
        this.numericSiteMark.Location = new System.Drawing.Point(197, 217);
        this.numericSiteMark.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericSiteMark.Maximum = new decimal(new int[] {
        1024,
        0,
        0,
        0});
        this.numericSiteMark.MaximumText = string.Empty;
        this.numericSiteMark.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.numericSiteMark.MinimumText = null;
        this.numericSiteMark.Name = StringResolver.GetString(1686909585);
        this.numericSiteMark.Size = new System.Drawing.Size(213, 21);
        this.numericSiteMark.TabIndex = 73;
        this.numericSiteMark.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.numericSiteMark.Validated += new System.EventHandler(this.numericSiteMark_Validated);
        // 
        // labelNetType
        // 
        this.labelNetType.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelNetType.AutoSize = true;
        this.labelNetType.Location = new System.Drawing.Point(136, 114);
        this.labelNetType.Name = StringResolver.GetString(1686910330);
        this.labelNetType.Size = new System.Drawing.Size(53, 12);
        this.labelNetType.TabIndex = 68;
        this.labelNetType.Text = StringResolver.GetString(1686910278);
        // 
        // labelTerminalType
        // 
        this.labelTerminalType.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelTerminalType.AutoSize = true;
        this.labelTerminalType.Location = new System.Drawing.Point(136, 88);
        this.labelTerminalType.Name = StringResolver.GetString(1686910293);
        this.labelTerminalType.Size = new System.Drawing.Size(53, 12);
        this.labelTerminalType.TabIndex = 71;
        this.labelTerminalType.Text = StringResolver.GetString(1686910270);
        // 
        // comboBoxNetType
        // 
        this.comboBoxNetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxNetType.FormattingEnabled = true;
        this.comboBoxNetType.Location = new System.Drawing.Point(197, 110);
        this.comboBoxNetType.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxNetType.Name = StringResolver.GetString(1686910221);
        this.comboBoxNetType.Size = new System.Drawing.Size(269, 20);
        this.comboBoxNetType.TabIndex = 69;
        this.comboBoxNetType.SelectedIndexChanged += new System.EventHandler(this.comboBoxNetType_SelectedIndexChanged);
        // 
        // comboBoxTerminalType
        // 
        this.comboBoxTerminalType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxTerminalType.FormattingEnabled = true;
        this.comboBoxTerminalType.Location = new System.Drawing.Point(197, 84);
        this.comboBoxTerminalType.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxTerminalType.Name = StringResolver.GetString(1686910233);
        this.comboBoxTerminalType.Size = new System.Drawing.Size(269, 20);
        this.comboBoxTerminalType.TabIndex = 72;
        // 
        // labelNetSection
        // 
        this.labelNetSection.AutoSize = true;
        this.labelNetSection.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tableMain.SetColumnSpan(this.labelNetSection, 2);
        this.labelNetSection.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelNetSection.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 15.75F, System.Drawing.FontStyle.Bold);
        this.labelNetSection.Location = new System.Drawing.Point(66, 45);
        this.labelNetSection.Margin = new System.Windows.Forms.Padding(0);
        this.labelNetSection.Name = StringResolver.GetString(1686910434);
        this.labelNetSection.Size = new System.Drawing.Size(403, 21);
        this.labelNetSection.TabIndex = 78;
        this.labelNetSection.Text = StringResolver.GetString(1686910412);
        this.labelNetSection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // labelAttachmentSection
        // 
        this.labelAttachmentSection.AutoSize = true;
        this.labelAttachmentSection.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tableMain.SetColumnSpan(this.labelAttachmentSection, 2);
        this.labelAttachmentSection.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelAttachmentSection.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 15.75F, System.Drawing.FontStyle.Bold);
        this.labelAttachmentSection.Location = new System.Drawing.Point(66, 336);
        this.labelAttachmentSection.Margin = new System.Windows.Forms.Padding(0);
        this.labelAttachmentSection.Name = StringResolver.GetString(1686910403);
        this.labelAttachmentSection.Size = new System.Drawing.Size(403, 21);
        this.labelAttachmentSection.TabIndex = 79;
        this.labelAttachmentSection.Text = StringResolver.GetString(1686907933);
        this.labelAttachmentSection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // labelKnobSwitchTime
        // 
        this.labelKnobSwitchTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelKnobSwitchTime.AutoSize = true;
        this.labelKnobSwitchTime.Location = new System.Drawing.Point(76, 441);
        this.labelKnobSwitchTime.Name = StringResolver.GetString(1686907971);
        this.labelKnobSwitchTime.Size = new System.Drawing.Size(113, 12);
        this.labelKnobSwitchTime.TabIndex = 82;
        this.labelKnobSwitchTime.Text = StringResolver.GetString(1686907942);
        // 
        // numericKnobSwitchTime
        // 
        this.numericKnobSwitchTime.Arithmetic = true;
        this.numericKnobSwitchTime.Location = new System.Drawing.Point(197, 437);
        this.numericKnobSwitchTime.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericKnobSwitchTime.Maximum = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.numericKnobSwitchTime.MaximumText = null;
        this.numericKnobSwitchTime.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.numericKnobSwitchTime.MinimumText = null;
        this.numericKnobSwitchTime.Name = StringResolver.GetString(1686907922);
        this.numericKnobSwitchTime.Size = new System.Drawing.Size(213, 21);
        this.numericKnobSwitchTime.TabIndex = 83;
        this.numericKnobSwitchTime.Value = new decimal(new int[] {
        10,
        0,
        0,
        0});
        // 
        // labelAttachmentRetryTime
        // 
        this.labelAttachmentRetryTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelAttachmentRetryTime.AutoSize = true;
        this.labelAttachmentRetryTime.Location = new System.Drawing.Point(76, 468);
        this.labelAttachmentRetryTime.Name = StringResolver.GetString(1686908149);
        this.labelAttachmentRetryTime.Size = new System.Drawing.Size(113, 12);
        this.labelAttachmentRetryTime.TabIndex = 84;
        this.labelAttachmentRetryTime.Text = StringResolver.GetString(1686908117);
        // 
        // numericAttachmentRetryTime
        // 
        this.numericAttachmentRetryTime.Arithmetic = true;
        this.numericAttachmentRetryTime.Location = new System.Drawing.Point(197, 464);
        this.numericAttachmentRetryTime.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericAttachmentRetryTime.Maximum = new decimal(new int[] {
        120,
        0,
        0,
        0});
        this.numericAttachmentRetryTime.MaximumText = string.Empty;
        this.numericAttachmentRetryTime.Minimum = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.numericAttachmentRetryTime.MinimumText = null;
        this.numericAttachmentRetryTime.Name = StringResolver.GetString(1686908777);
        this.numericAttachmentRetryTime.Size = new System.Drawing.Size(213, 21);
        this.numericAttachmentRetryTime.TabIndex = 85;
        this.numericAttachmentRetryTime.Value = new decimal(new int[] {
        10,
        0,
        0,
        0});
        // 
        // labelAttachmentRetries
        // 
        this.labelAttachmentRetries.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelAttachmentRetries.AutoSize = true;
        this.labelAttachmentRetries.Location = new System.Drawing.Point(100, 495);
        this.labelAttachmentRetries.Name = StringResolver.GetString(1686908094);
        this.labelAttachmentRetries.Size = new System.Drawing.Size(89, 12);
        this.labelAttachmentRetries.TabIndex = 86;
        this.labelAttachmentRetries.Text = StringResolver.GetString(1686908060);
        // 
        // numericAttachmentRetries
        // 
        this.numericAttachmentRetries.Arithmetic = true;
        this.numericAttachmentRetries.Location = new System.Drawing.Point(197, 491);
        this.numericAttachmentRetries.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericAttachmentRetries.Maximum = new decimal(new int[] {
        11,
        0,
        0,
        0});
        this.numericAttachmentRetries.MaximumText = StringResolver.GetString(1686899002);
        this.numericAttachmentRetries.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.numericAttachmentRetries.MinimumText = null;
        this.numericAttachmentRetries.Name = StringResolver.GetString(1686908745);
        this.numericAttachmentRetries.Size = new System.Drawing.Size(213, 21);
        this.numericAttachmentRetries.TabIndex = 87;
        this.numericAttachmentRetries.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // labelAddress
        // 
        this.labelAddress.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelAddress.AutoSize = true;
        this.labelAddress.Location = new System.Drawing.Point(148, 248);
        this.labelAddress.Name = StringResolver.GetString(1686910382);
        this.labelAddress.Size = new System.Drawing.Size(41, 12);
        this.labelAddress.TabIndex = 88;
        this.labelAddress.Text = StringResolver.GetString(1686910392);
        // 
        // textBoxAddress
        // 
        this.textBoxAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.textBoxAddress.Location = new System.Drawing.Point(197, 244);
        this.textBoxAddress.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.textBoxAddress.MaxLength = 16;
        this.textBoxAddress.Name = StringResolver.GetString(1686910349);
        this.textBoxAddress.ReadOnly = true;
        this.textBoxAddress.Size = new System.Drawing.Size(213, 21);
        this.textBoxAddress.TabIndex = 89;
        this.textBoxAddress.Text = StringResolver.GetString(1686910367);
        this.textBoxAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAddress_KeyPress);
        this.textBoxAddress.Validated += new System.EventHandler(this.textBoxAddress_Validated);
        // 
        // labelScanType
        // 
        this.labelScanType.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelScanType.AutoSize = true;
        this.labelScanType.Location = new System.Drawing.Point(136, 275);
        this.labelScanType.Name = StringResolver.GetString(1686910054);
        this.labelScanType.Size = new System.Drawing.Size(53, 12);
        this.labelScanType.TabIndex = 66;
        this.labelScanType.Text = StringResolver.GetString(1686910067);
        // 
        // comboBoxScanType
        // 
        this.comboBoxScanType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxScanType.FormattingEnabled = true;
        this.comboBoxScanType.Location = new System.Drawing.Point(197, 271);
        this.comboBoxScanType.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxScanType.Name = StringResolver.GetString(1686910018);
        this.comboBoxScanType.Size = new System.Drawing.Size(269, 20);
        this.comboBoxScanType.TabIndex = 67;
        // 
        // labelProvince
        // 
        this.labelProvince.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelProvince.AutoSize = true;
        this.labelProvince.Location = new System.Drawing.Point(136, 301);
        this.labelProvince.Name = StringResolver.GetString(1686909999);
        this.labelProvince.Size = new System.Drawing.Size(53, 12);
        this.labelProvince.TabIndex = 74;
        this.labelProvince.Text = StringResolver.GetString(1686910004);
        // 
        // comboBoxProvince
        // 
        this.comboBoxProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxProvince.FormattingEnabled = true;
        this.comboBoxProvince.Location = new System.Drawing.Point(197, 297);
        this.comboBoxProvince.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxProvince.Name = StringResolver.GetString(1686909963);
        this.comboBoxProvince.Size = new System.Drawing.Size(269, 20);
        this.comboBoxProvince.TabIndex = 75;
        // 
        // labelAreaLength
        // 
        this.labelAreaLength.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelAreaLength.AutoSize = true;
        this.labelAreaLength.Location = new System.Drawing.Point(124, 167);
        this.labelAreaLength.Name = StringResolver.GetString(1686909968);
        this.labelAreaLength.Size = new System.Drawing.Size(65, 12);
        this.labelAreaLength.TabIndex = 76;
        this.labelAreaLength.Text = StringResolver.GetString(1686910207);
        // 
        // numericAreaLength
        // 
        this.numericAreaLength.Arithmetic = true;
        this.numericAreaLength.Location = new System.Drawing.Point(197, 163);
        this.numericAreaLength.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericAreaLength.Maximum = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.numericAreaLength.MaximumText = string.Empty;
        this.numericAreaLength.MinimumText = null;
        this.numericAreaLength.Name = StringResolver.GetString(1686910152);
        this.numericAreaLength.Size = new System.Drawing.Size(213, 21);
        this.numericAreaLength.TabIndex = 77;
        this.numericAreaLength.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.numericAreaLength.Validated += new System.EventHandler(this.numericAreaLength_Validated);
        // 
        // checkBoxAttachment
        // 
        this.checkBoxAttachment.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.checkBoxAttachment.AutoSize = true;
        this.checkBoxAttachment.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.checkBoxAttachment.Location = new System.Drawing.Point(105, 393);
        this.checkBoxAttachment.Name = StringResolver.GetString(1686908682);
        this.checkBoxAttachment.Size = new System.Drawing.Size(84, 16);
        this.checkBoxAttachment.TabIndex = 81;
        this.checkBoxAttachment.Text = StringResolver.GetString(1686908689);
        this.checkBoxAttachment.UseVisualStyleBackColor = true;
        this.checkBoxAttachment.CheckedChanged += new System.EventHandler(this.checkBoxAttachment_CheckedChanged);
        // 
        // checkBoxGroupLoad
        // 
        this.checkBoxGroupLoad.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.checkBoxGroupLoad.AutoSize = true;
        this.checkBoxGroupLoad.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.checkBoxGroupLoad.Location = new System.Drawing.Point(129, 371);
        this.checkBoxGroupLoad.Name = StringResolver.GetString(1686908719);
        this.checkBoxGroupLoad.Size = new System.Drawing.Size(60, 16);
        this.checkBoxGroupLoad.TabIndex = 80;
        this.checkBoxGroupLoad.Text = StringResolver.GetString(1686908725);
        this.checkBoxGroupLoad.UseVisualStyleBackColor = true;
        // 
        // checkBoxAllowAttachment
        // 
        this.checkBoxAllowAttachment.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.checkBoxAllowAttachment.AutoSize = true;
        this.checkBoxAllowAttachment.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.checkBoxAllowAttachment.Location = new System.Drawing.Point(69, 415);
        this.checkBoxAllowAttachment.Name = StringResolver.GetString(1686910167);
        this.checkBoxAllowAttachment.Size = new System.Drawing.Size(120, 16);
        this.checkBoxAllowAttachment.TabIndex = 81;
        this.checkBoxAllowAttachment.Text = StringResolver.GetString(1686910139);
        this.checkBoxAllowAttachment.UseVisualStyleBackColor = true;
        this.checkBoxAllowAttachment.CheckedChanged += new System.EventHandler(this.checkBoxAttachment_CheckedChanged);
        // 
        // NetworkSettingsPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableMain);
        this.Name = StringResolver.GetString(1686910082);
        this.Size = new System.Drawing.Size(535, 600);
        this.Load += new System.EventHandler(this.NetworkSettingsPanel_Load);
        this.Validated += new System.EventHandler(this.NetworkSettingsPanel_Validated);
        this.tableMain.ResumeLayout(false);
        this.tableMain.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numericNetMask)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericZoneMark)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericSiteMark)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericKnobSwitchTime)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericAttachmentRetryTime)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericAttachmentRetries)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericAreaLength)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion
}
