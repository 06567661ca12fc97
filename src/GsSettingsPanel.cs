/*
 * Edits a group of general settings (display mode, power-save mode and delay, and four preset
 * zone/channel pairs) for the project held by the hosting ProgramEditorForm. On Load, the fixed
 * lists are bound first, and then LoadSettings fills the controls from
 * project.NsGeneralSettings(). Each preset channel list depends on the zone chosen beside it, so
 * each zone combo's change handler rebuilds its channel combo. SaveSettings reads every control
 * back into a new GsSettingsData and hands it to the project. It runs when the panel is validated,
 * and once during the first LoadSettings while Tag is still set.
 */
#region using

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using BFDX_Common;
using TD930DT_Model;

#endregion using

/// <summary>
/// 常规设置页面
/// </summary>
public sealed partial class GsSettingsPanel : UserControl
{
    /// <summary>
    /// 父Form
    /// </summary>
    private Form parentForm;

    /// <summary>
    /// 辅助方法
    /// </summary>
    private CodeplugHelpers helpers = new CodeplugHelpers();

    /// <summary>
    /// 下拉列表项生成
    /// </summary>
    private ListItemBuilder listItemBuilder = new ListItemBuilder();

    /// <summary>
    /// 是否正在刷新页面
    /// </summary>
    public bool IsRefreshing = true;

    /// <summary>
    /// Default constructor.
    /// </summary>
    public GsSettingsPanel(Form form)
    {
        // The form is kept, but all project access below goes through the Control.ParentForm
        // property cast to ProgramEditorForm, so the panel only works once it sits inside such a
        // form.
        this.parentForm = form;
        // Must run before SetLanguage, because that method writes to labels that
        // InitializeComponent creates.
        this.InitializeComponent();
        // A non-null Tag marks the panel as not yet loaded; LoadSettings checks it and clears it
        // after one forced save.
        this.Tag = StringResolver.GetString(1686932814);
        // Replaces the designer label texts with localized ones from the shared label table.
        this.SetLanguage();
    }

    /// <summary>
    /// 加载页面
    /// </summary>
    private void GsSettingsPanel_Load(object sender, EventArgs e)
    {
        // The display-mode and power-save lists have to hold items before LoadSettings tries to
        // select stored values in them.
        this.InitializeComboBoxes();
        this.LoadSettings();
    }

    /// <summary>
    /// Sets the form language.
    /// </summary>
    private void SetLanguage()
    {
        // Each key is looked up in CodeplugHelpers.LabelTable through the indexer, so every key
        // used here must exist in that table.
        this.lblTitle.Text = CodeplugHelpers.LabelTable[StringResolver.GetString(1686942352)];
        this.lblShowMode.Text = CodeplugHelpers.LabelTable[StringResolver.GetString(1686943089)];
        this.lblPowerSaveMode.Text = CodeplugHelpers.LabelTable[StringResolver.GetString(1686943071)];
        this.lblPowerSaveDelay.Text = CodeplugHelpers.LabelTable[StringResolver.GetString(1686943013)];
        this.lblPresets.Text = CodeplugHelpers.LabelTable[StringResolver.GetString(1686943001)];
        this.lblPreset1.Text = CodeplugHelpers.LabelTable[StringResolver.GetString(1686943212)];
        this.lblPreset2.Text = CodeplugHelpers.LabelTable[StringResolver.GetString(1686943207)];
        this.lblPreset3.Text = CodeplugHelpers.LabelTable[StringResolver.GetString(1686943226)];
        this.lblPreset4.Text = CodeplugHelpers.LabelTable[StringResolver.GetString(1686943181)];
        this.lblZoneHeader.Text = CodeplugHelpers.LabelTable[StringResolver.GetString(1686943168)];
        this.lblChannelHeader.Text = CodeplugHelpers.LabelTable[StringResolver.GetString(1686943195)];
    }

    #region  Auxiliary Methods

    /// <summary>
    /// 省电模式下拉列表数据
    /// </summary>
    /// <returns></returns>
    private IList<ListItem> BuildPowerSaveModeItems()
    {
        // The list has five entries, each pairing a value string with localized text. Entry index
        // 0 is the one that cmbPowerSaveMode_SelectedIndexChanged treats as disabling the delay
        // spinner.
        IList<ListItem> liPowerSaveMode = new List<ListItem>();

        liPowerSaveMode.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LabelTable[StringResolver.GetString(1686932658)]));
        liPowerSaveMode.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LabelTable[StringResolver.GetString(1686942911)]));
        liPowerSaveMode.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LabelTable[StringResolver.GetString(1686942898)]));
        liPowerSaveMode.Add(new ListItem(StringResolver.GetString(1686954261), CodeplugHelpers.LabelTable[StringResolver.GetString(1686942853)]));
        liPowerSaveMode.Add(new ListItem(StringResolver.GetString(1686954471), CodeplugHelpers.LabelTable[StringResolver.GetString(1686942872)]));
        return liPowerSaveMode;
    }

    /// <summary>
    /// 显示方式下拉列表数据
    /// </summary>
    /// <returns></returns>
    private IList<ListItem> BuildShowModeItems()
    {
        // The list has three entries. Their value strings come from the same resolver ids as the
        // first three power-save entries.
        IList<ListItem> liShowMode = new List<ListItem>();

        liShowMode.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LabelTable[StringResolver.GetString(1686942781)]));
        liShowMode.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LabelTable[StringResolver.GetString(1686942768)]));
        liShowMode.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LabelTable[StringResolver.GetString(1686942731)]));
        return liShowMode;
    }

    /// <summary>
    /// 初始化下拉列表
    /// </summary>
    private void InitializeComboBoxes()
    {
        // DisplayMember and ValueMember are assigned before DataSource, so the binding already
        // knows which member to show and which to return as SelectedValue.
        this.cmbShowMode.DisplayMember = StringResolver.GetString(1686954463);
        this.cmbShowMode.ValueMember = StringResolver.GetString(1686947244);
        this.cmbShowMode.DataSource = this.BuildShowModeItems();
        this.cmbPowerSaveMode.DisplayMember = StringResolver.GetString(1686954463);
        this.cmbPowerSaveMode.ValueMember = StringResolver.GetString(1686947244);
        this.cmbPowerSaveMode.DataSource = this.BuildPowerSaveModeItems();
    }

    /// <summary>
    /// 初始化预设区域和信道
    /// </summary>
    public void BindPresetCombos()
    {
        // Each zone combo gets the result of its own BuildZoneItems call. If several combos shared
        // one list in the same BindingContext, WinForms would keep their selections in step.
        this.cmbZone1.DisplayMember = StringResolver.GetString(1686954463);
        this.cmbZone1.ValueMember = StringResolver.GetString(1686947244);
        this.cmbZone1.DataSource = listItemBuilder.BuildZoneItems(((ProgramEditorForm)this.ParentForm).Project, true);

        this.cmbZone2.DisplayMember = StringResolver.GetString(1686954463);
        this.cmbZone2.ValueMember = StringResolver.GetString(1686947244);
        this.cmbZone2.DataSource = listItemBuilder.BuildZoneItems(((ProgramEditorForm)this.ParentForm).Project, true);

        this.cmbZone3.DisplayMember = StringResolver.GetString(1686954463);
        this.cmbZone3.ValueMember = StringResolver.GetString(1686947244);
        this.cmbZone3.DataSource = listItemBuilder.BuildZoneItems(((ProgramEditorForm)this.ParentForm).Project, true);

        this.cmbZone4.DisplayMember = StringResolver.GetString(1686954463);
        this.cmbZone4.ValueMember = StringResolver.GetString(1686947244);
        this.cmbZone4.DataSource = listItemBuilder.BuildZoneItems(((ProgramEditorForm)this.ParentForm).Project, true);

        // Channel combos start with only the default item. The matching zone handler replaces this
        // list once a zone value is selected.
        this.cmbChannel1.DisplayMember = StringResolver.GetString(1686954463);
        this.cmbChannel1.ValueMember = StringResolver.GetString(1686947244);
        this.cmbChannel1.DataSource = listItemBuilder.BuildDefaultItem();

        this.cmbChannel2.DisplayMember = StringResolver.GetString(1686954463);
        this.cmbChannel2.ValueMember = StringResolver.GetString(1686947244);
        this.cmbChannel2.DataSource = listItemBuilder.BuildDefaultItem();

        this.cmbChannel3.DisplayMember = StringResolver.GetString(1686954463);
        this.cmbChannel3.ValueMember = StringResolver.GetString(1686947244);
        this.cmbChannel3.DataSource = listItemBuilder.BuildDefaultItem();

        this.cmbChannel4.DisplayMember = StringResolver.GetString(1686954463);
        this.cmbChannel4.ValueMember = StringResolver.GetString(1686947244);
        this.cmbChannel4.DataSource = listItemBuilder.BuildDefaultItem();
    }

    /// <summary>
    /// 设置选中项
    /// </summary>
    public void LoadSettings()
    {
        this.IsRefreshing = true;
        // Both the stored settings and the model capability queries come from the project owned by
        // the parent editor form.
        DeviceSettings project = ((ProgramEditorForm)this.ParentForm).Project;
        GsSettingsData dbt = project.NsGeneralSettings();

        // The power-save mode controls are hidden when the model's general-settings options report
        // no support. The label and the combo are hidden together.
        bool powerSaveModeVisible = project.Transport().ModelFunction.GetFunctionConfig().GetGeneralSettingsOptions().IsPowerSaveModeSupported();
        this.cmbPowerSaveMode.Visible = powerSaveModeVisible;
        this.lblPowerSaveMode.Visible = powerSaveModeVisible;

        bool powerSaveDelayVisible = project.Transport().ModelFunction.GetFunctionConfig().GetGeneralSettingsOptions().IsPowerSaveDelaySupported();
        this.nudPowerSaveDelay.Visible = powerSaveDelayVisible;
        this.lblPowerSaveDelay.Visible = powerSaveDelayVisible;

        // The preset lists are rebuilt on every load, so zone lists reflect the project's current
        // zones before stored values are selected in them.
        this.BindPresetCombos();

        this.helpers.SelectComboValue(this.cmbShowMode, dbt.GsPart1.ucShowChFre.ToString());
        this.helpers.SelectComboValue(this.cmbPowerSaveMode, dbt.GsPart1.ucPowerSaveMode.ToString());
        // This call runs directly so that the delay spinner's enabled state matches the loaded
        // mode, whether or not selecting the value raised the event.
        this.cmbPowerSaveMode_SelectedIndexChanged(this.cmbPowerSaveMode, null);
        // The spinner is reset to Minimum and takes the stored delay only if it lies inside
        // [Minimum, Maximum], which the designer sets to 5..60. A stored 30 shows 30, while a
        // stored 3 or 200 shows 5.
        this.nudPowerSaveDelay.Value = this.nudPowerSaveDelay.Minimum;
        if (this.nudPowerSaveDelay.Minimum <= dbt.ucPowerSaveDelayTime)
        {
            if (this.nudPowerSaveDelay.Maximum >= dbt.ucPowerSaveDelayTime)
            {
                this.nudPowerSaveDelay.Value = dbt.ucPowerSaveDelayTime;
            }
        }

        this.helpers.SelectComboValue(this.cmbZone1, dbt.ucPresetZone1.ToString());
        // Order matters here. The zone is selected first, then the handler rebuilds that zone's
        // channel list, and only then is the stored channel looked up. Reversing these steps would
        // search the old list.
        this.cmbZone1_SelectedValueChanged(this.cmbZone1, null);

        this.helpers.SelectComboValue(this.cmbChannel1, dbt.ucPresetChannel1.ToString());

        this.helpers.SelectComboValue(this.cmbZone2, dbt.ucPresetZone2.ToString());
        this.cmbZone2_SelectedValueChanged(this.cmbZone2, null);

        this.helpers.SelectComboValue(this.cmbChannel2, dbt.ucPresetChannel2.ToString());

        this.helpers.SelectComboValue(this.cmbZone3, dbt.ucPresetZone3.ToString());
        this.cmbZone3_SelectedValueChanged(this.cmbZone3, null);

        this.helpers.SelectComboValue(this.cmbChannel3, dbt.ucPresetChannel3.ToString());

        this.helpers.SelectComboValue(this.cmbZone4, dbt.ucPresetZone4.ToString());
        this.cmbZone4_SelectedValueChanged(this.cmbZone4, null);

        this.helpers.SelectComboValue(this.cmbChannel4, dbt.ucPresetChannel4.ToString());
        // Only the first load after construction enters this branch. It writes the control values
        // straight back to the project, for example a delay already clamped to 5, and then clears
        // Tag so later loads skip it.
        if (this.Tag != null)
        {
            this.SaveSettings();
            this.Tag = null;
        }
    }

    /// <summary>
    /// 保存当前Tab页属性到内存区域
    /// </summary>
    private void SaveSettings()
    {
        // A fresh object is filled only from the controls. The stored settings are not read back
        // first, so every field the device needs must be assigned here.
        GsSettingsData dbt = new GsSettingsData();

        // Every combo must have a selection whose value is numeric text. A null SelectedValue or
        // non-numeric text would throw here.
        dbt.GsPart1.ucShowChFre = byte.Parse(this.cmbShowMode.SelectedValue.ToString());
        dbt.GsPart1.ucPowerSaveMode = byte.Parse(this.cmbPowerSaveMode.SelectedValue.ToString());
        // The spinner's range of 5..60 fits in a byte, so this cast does not truncate values the
        // control allows.
        dbt.ucPowerSaveDelayTime = (byte)this.nudPowerSaveDelay.Value;
        // Zone values are parsed as int and then cast to byte. In the default unchecked context
        // only the low 8 bits are kept, so 256 would be stored as 0.
        dbt.ucPresetZone1 = (byte)int.Parse(this.cmbZone1.SelectedValue.ToString());
        // Channel values are parsed as ushort, which allows 0..65535. Text outside that range
        // throws an OverflowException.
        dbt.ucPresetChannel1 = ushort.Parse(this.cmbChannel1.SelectedValue.ToString());

        dbt.ucPresetZone2 = (byte)int.Parse(this.cmbZone2.SelectedValue.ToString());
        dbt.ucPresetChannel2 = ushort.Parse(this.cmbChannel2.SelectedValue.ToString());

        dbt.ucPresetZone3 = (byte)int.Parse(this.cmbZone3.SelectedValue.ToString());
        dbt.ucPresetChannel3 = ushort.Parse(this.cmbChannel3.SelectedValue.ToString());

        dbt.ucPresetZone4 = (byte)int.Parse(this.cmbZone4.SelectedValue.ToString());
        dbt.ucPresetChannel4 = ushort.Parse(this.cmbChannel4.SelectedValue.ToString());
        ((ProgramEditorForm)this.ParentForm).Project.NsGeneralSettings(dbt);
    }
    #endregion 

    #region Event Handler

    /// <summary>
    /// 把修改的页面数据保存到内存
    /// </summary>
    private void GsSettingsPanel_Validated(object sender, EventArgs e)
    {
        // Validated fires after the panel passes validation when focus leaves it. Edits reach the
        // project at that point, not on each control change.
        this.SaveSettings();
    }

    /// <summary>
    /// 修改焦点
    /// </summary>
    private void tableLayoutPanel_Click(object sender, EventArgs e)
    {
        // 界面控件自动焦点
        this.tableLayoutPanel.Select();
    }

    /// <summary>
    /// This handler runs on user changes, and LoadSettings also calls it directly with null
    /// arguments. It uses only cmbZone1 and cmbChannel1, not its parameters.
    /// </summary>
    private void cmbZone1_SelectedValueChanged(object sender, EventArgs e)
    {
        // A null value can occur while the list is being bound. The channel list is left untouched
        // in that case.
        if (this.cmbZone1.SelectedValue == null)
        {
            return;
        }

        // The value is compared as text with 0xFF.ToString(). When they match, the channel combo
        // falls back to the single default item and is disabled. Any other zone enables the combo
        // and lists that zone's channels.
        if (this.cmbZone1.SelectedValue.ToString() == 0xFF.ToString())        
        {
            this.cmbChannel1.DisplayMember = StringResolver.GetString(1686954463);
            this.cmbChannel1.ValueMember = StringResolver.GetString(1686947244);
            this.cmbChannel1.DataSource = listItemBuilder.BuildDefaultItem();
            this.cmbChannel1.Enabled = false;
        }
        else
        {
            this.cmbChannel1.Enabled = true;
            this.cmbChannel1.DisplayMember = StringResolver.GetString(1686954463);
            this.cmbChannel1.ValueMember = StringResolver.GetString(1686947244);
            // The zone value must parse as a byte (0..255) here. Any other text throws.
            this.cmbChannel1.DataSource = listItemBuilder.BuildChannelItems(((ProgramEditorForm)this.ParentForm).Project, byte.Parse(this.cmbZone1.SelectedValue.ToString()), false);
        }
    }

    /// <summary>
    /// This is the same logic as the first zone handler, applied to the second preset pair.
    /// </summary>
    private void cmbZone2_SelectedValueChanged(object sender, EventArgs e)
    {
        if (this.cmbZone2.SelectedValue == null)
        {
            return;
        }

        if (this.cmbZone2.SelectedValue.ToString() == 0xFF.ToString())
        {
            this.cmbChannel2.DisplayMember = StringResolver.GetString(1686954463);
            this.cmbChannel2.ValueMember = StringResolver.GetString(1686947244);
            this.cmbChannel2.DataSource = listItemBuilder.BuildDefaultItem();
            this.cmbChannel2.Enabled = false;
        }
        else
        {
            this.cmbChannel2.Enabled = true;
            this.cmbChannel2.DisplayMember = StringResolver.GetString(1686954463);
            this.cmbChannel2.ValueMember = StringResolver.GetString(1686947244);
            this.cmbChannel2.DataSource = listItemBuilder.BuildChannelItems(((ProgramEditorForm)this.ParentForm).Project, byte.Parse(this.cmbZone2.SelectedValue.ToString()), false);
        }
    }

    /// <summary>
    /// This is the same logic as the first zone handler, applied to the third preset pair.
    /// </summary>
    private void cmbZone3_SelectedValueChanged(object sender, EventArgs e)
    {
        if (this.cmbZone3.SelectedValue == null)
        {
            return;
        }

        if (this.cmbZone3.SelectedValue.ToString() == 0xFF.ToString())
        {
            this.cmbChannel3.DisplayMember = StringResolver.GetString(1686954463);
            this.cmbChannel3.ValueMember = StringResolver.GetString(1686947244);
            this.cmbChannel3.DataSource = listItemBuilder.BuildDefaultItem();
            this.cmbChannel3.Enabled = false;
        }
        else
        {
            this.cmbChannel3.Enabled = true;
            this.cmbChannel3.DisplayMember = StringResolver.GetString(1686954463);
            this.cmbChannel3.ValueMember = StringResolver.GetString(1686947244);
            this.cmbChannel3.DataSource = listItemBuilder.BuildChannelItems(((ProgramEditorForm)this.ParentForm).Project, byte.Parse(this.cmbZone3.SelectedValue.ToString()), false);
        }
    }

    /// <summary>
    /// This is the same logic as the first zone handler, applied to the fourth preset pair.
    /// </summary>
    private void cmbZone4_SelectedValueChanged(object sender, EventArgs e)
    {
        if (this.cmbZone4.SelectedValue == null)
        {
            return;
        }

        if (this.cmbZone4.SelectedValue.ToString() == 0xFF.ToString())
        {
            this.cmbChannel4.DisplayMember = StringResolver.GetString(1686954463);
            this.cmbChannel4.ValueMember = StringResolver.GetString(1686947244);
            this.cmbChannel4.DataSource = listItemBuilder.BuildDefaultItem();
            this.cmbChannel4.Enabled = false;
        }
        else
        {
            this.cmbChannel4.Enabled = true;
            this.cmbChannel4.DisplayMember = StringResolver.GetString(1686954463);
            this.cmbChannel4.ValueMember = StringResolver.GetString(1686947244);
            this.cmbChannel4.DataSource = listItemBuilder.BuildChannelItems(((ProgramEditorForm)this.ParentForm).Project, byte.Parse(this.cmbZone4.SelectedValue.ToString()), false);
        }
    }

    /// <summary>
    /// The delay spinner is enabled by the selected index rather than the value. The first list
    /// entry turns it off, and every other entry turns it on.
    /// </summary>
    private void cmbPowerSaveMode_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (this.cmbPowerSaveMode.SelectedIndex == 0)
        {
            this.nudPowerSaveDelay.Enabled = false;
        }
        else
        {
            this.nudPowerSaveDelay.Enabled = true;
        }
    }

    /// <summary>
    /// 限制待机延时输入不超过10个字符且不能输入负号
    /// </summary>
    /// <param name="sender">触发事件的代理对象</param>
    /// <param name="e">键盘事件</param>
    private void nudPowerSaveDelay_KeyPress(object sender, KeyPressEventArgs e)
    {
        // The cast assumes the event comes from an ExNumericUpDown. For any other sender enuObj is
        // null, and reading its Text throws.
        ExNumericUpDown enuObj = sender as ExNumericUpDown;
        // While the text is shorter than 10 characters, any key other than '-' passes through
        // unchanged.
        if (enuObj.Text.Length < 10)
        {
            if (e.KeyChar != '-')
            {
                e.Handled = false;
                return;
            }
        }

        // Otherwise, only character code 8 (backspace) is let through. A '-' is always rejected,
        // and once 10 characters are present every key except backspace is rejected.
        if (e.KeyChar != 8)
        {
            e.Handled = true;
        }
        else
        {
            e.Handled = false;
        }
    }
    #endregion
}
