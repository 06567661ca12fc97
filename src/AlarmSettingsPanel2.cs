/// <summary>
/// Edits one alarm record of a codeplug through a fixed table of combo boxes, check boxes and
/// numeric inputs. LoadAlarm stores the codeplug and fetches the record by id through AlarmManager.
/// It then fills the channel list and the controls, and runs the enable cascade from alarm type to
/// alarm mode to auto call. ReadAlarm copies the controls back onto a freshly fetched record, and
/// SaveAlarm hands that record to AlarmManager.UpdateAlarm when the control is validated and once
/// on the first load. Every handler shares the updating flag, so changes made from code do not
/// start the cascade again.
/// </summary>
public sealed class AlarmSettingsPanel2 : global::System.Windows.Forms.UserControl {
    /// <summary>
    /// Set by LoadAlarm and null until then, so RefreshChannels and SaveAlarm rely on LoadAlarm
    /// having run first.
    /// </summary>
    private Codeplug codeplug;
    /// <summary>
    /// Raised while code changes control values or Enabled states. Each change handler returns at
    /// once while it is true, so these changes do not re-enter the cascade.
    /// </summary>
    private bool updating;
    private global::System.ComponentModel.IContainer components;
    private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
    private global::System.Windows.Forms.Label alarmTypeLabel;
    private global::System.Windows.Forms.Label alarmModeLabel;
    private global::System.Windows.Forms.Label revertChannelLabel;
    private global::System.Windows.Forms.ComboBox alarmTypeComboBox;
    private global::System.Windows.Forms.ComboBox alarmModeComboBox;
    private global::System.Windows.Forms.ComboBox revertChannelComboBox;
    private global::System.Windows.Forms.CheckBox localAlarmCheckBox;
    private global::System.Windows.Forms.Label alarmDurationLabel;
    private global::System.Windows.Forms.Label alarmCountLabel;
    private global::BFDX.Windows.Forms.ExNumericUpDown alarmDurationNumeric;
    private global::BFDX.Windows.Forms.ExNumericUpDown alarmCountNumeric;
    private global::System.Windows.Forms.Label squelchModeLabel;
    private global::System.Windows.Forms.ComboBox squelchModeComboBox;
    private global::System.Windows.Forms.Label alarmCallCountLabel;
    private global::BFDX.Windows.Forms.ExNumericUpDown alarmCallCountNumeric;
    private global::System.Windows.Forms.Label hotMicDurationLabel;
    private global::BFDX.Windows.Forms.ExNumericUpDown hotMicDurationNumeric;
    private global::System.Windows.Forms.Label hotReceiveDurationLabel;
    private global::BFDX.Windows.Forms.ExNumericUpDown hotReceiveDurationNumeric;
    private global::System.Windows.Forms.CheckBox backgroundToneCheckBox;
    private global::System.Windows.Forms.Label titleLabel;
    private global::BFDX.Windows.Forms.ExNumericUpDown impoliteRetriesNumeric;
    private global::System.Windows.Forms.Label impoliteRetriesLabel;
    private global::System.Windows.Forms.Label politeRetriesLabel;
    private global::BFDX.Windows.Forms.ExNumericUpDown politeRetriesNumeric;
    private global::System.Windows.Forms.CheckBox autoCallCheckBox;
    private readonly CodeplugBuilder builder = new CodeplugBuilder();
    private readonly AlarmManager alarmManager = new AlarmManager();
    /// <summary>
    /// The record being edited. It starts as an empty DBT_AALARM so it is never null before
    /// LoadAlarm, and FindAlarm replaces it on load and on every ReadAlarm.
    /// </summary>
    private global::TD930_Model.DBT_AALARM alarm = new global::TD930_Model.DBT_AALARM(null, 0);
    public AlarmSettingsPanel2() {
        this.InitializeComponent();
        // Tag starts non-null as a marker. The first LoadAlarm sees it, saves the shown alarm once
        // and clears it, so later loads skip that save.
        this.Tag = StringResolver.GetString(1686932814);
    }
    private void AlarmSettingsPanel2_Load(object sender, global::System.EventArgs e) {
        this.ApplyTexts();
        // BindOptionLists assigns DataSource, which can raise SelectedIndexChanged. With updating
        // set, the handlers return before touching Enabled states or reading SelectedValue.
        this.updating = true;
        this.BindOptionLists();
        this.updating = false;
    }
    private void ApplyTexts() {
        // Each caption is looked up in CodeplugBuilder.ListItemNames under a resolved key and
        // replaces the designer text set in InitializeComponent. The two MaximumText lines relabel
        // a numeric maximum in the same way.
        this.titleLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686931043)];
        this.alarmTypeLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686931062)];
        this.impoliteRetriesLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686931017)];
        this.alarmModeLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686931036)];
        this.revertChannelLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686931031)];
        this.localAlarmCheckBox.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686930986)];
        this.alarmDurationLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686931005)];
        this.alarmCountLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686930992)];
        this.squelchModeLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686930955)];
        this.alarmCallCountLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686930974)];
        this.hotMicDurationLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686930961)];
        this.hotReceiveDurationLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686931172)];
        this.backgroundToneCheckBox.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686931199)];
        this.alarmCallCountNumeric.MaximumText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686931186)];
        this.politeRetriesLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686931141)];
        this.politeRetriesNumeric.MaximumText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686931160)];
        this.autoCallCheckBox.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686931155)];
    }
    /// <summary>
    /// Each item pairs a value string with a caption. These value strings are the same keys the
    /// type handler compares SelectedValue against, so the two places must stay in step.
    /// </summary>
    private global::System.Collections.Generic.IList<global::BFDX_Common.ListItem> BuildAlarmTypeItems() {
        global::System.Collections.Generic.IList<global::BFDX_Common.ListItem> items = new global::System.Collections.Generic.List<global::BFDX_Common.ListItem>();
        items.Add(new global::BFDX_Common.ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686931110)]));
        items.Add(new global::BFDX_Common.ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686931129)]));
        return items;
    }
    /// <summary>
    /// Three modes. The first item's value key is the one AlarmModeComboBox_SelectedIndexChanged
    /// treats as turning the mode-dependent controls off.
    /// </summary>
    private global::System.Collections.Generic.IList<global::BFDX_Common.ListItem> BuildAlarmModeItems() {
        global::System.Collections.Generic.IList<global::BFDX_Common.ListItem> items = new global::System.Collections.Generic.List<global::BFDX_Common.ListItem>();
        items.Add(new global::BFDX_Common.ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686931084)]));
        items.Add(new global::BFDX_Common.ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686931079)]));
        items.Add(new global::BFDX_Common.ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686931098)]));
        return items;
    }
    /// <summary>
    /// Two squelch choices. ShowAlarm and the mode handler select between them by the text of
    /// ucAlarmSqMode, and ReadAlarm parses the chosen value back to a byte.
    /// </summary>
    private global::System.Collections.Generic.IList<global::BFDX_Common.ListItem> BuildSquelchModeItems() {
        global::System.Collections.Generic.IList<global::BFDX_Common.ListItem> items = new global::System.Collections.Generic.List<global::BFDX_Common.ListItem>();
        items.Add(new global::BFDX_Common.ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935917)]));
        items.Add(new global::BFDX_Common.ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935904)]));
        return items;
    }
    /// <summary>
    /// Display and value member names are set before DataSource so the binding uses them as soon as
    /// the list is attached. The same two names serve all four combo boxes, including the channel
    /// list.
    /// </summary>
    private void BindOptionLists() {
        this.alarmTypeComboBox.DisplayMember = StringResolver.GetString(1686954463);
        this.alarmTypeComboBox.ValueMember = StringResolver.GetString(1686947244);
        this.alarmTypeComboBox.DataSource = this.BuildAlarmTypeItems();
        this.alarmModeComboBox.DisplayMember = StringResolver.GetString(1686954463);
        this.alarmModeComboBox.ValueMember = StringResolver.GetString(1686947244);
        this.alarmModeComboBox.DataSource = this.BuildAlarmModeItems();
        this.squelchModeComboBox.DisplayMember = StringResolver.GetString(1686954463);
        this.squelchModeComboBox.ValueMember = StringResolver.GetString(1686947244);
        this.squelchModeComboBox.DataSource = this.BuildSquelchModeItems();
    }
    private void BindChannels() {
        this.RefreshChannels();
    }
    /// <summary>
    /// Rebuilds the revert channel list from the current codeplug. The selection is not restored
    /// here; ShowAlarm sets it during LoadAlarm.
    /// </summary>
    public void RefreshChannels() {
        this.revertChannelComboBox.DisplayMember = StringResolver.GetString(1686954463);
        this.revertChannelComboBox.ValueMember = StringResolver.GetString(1686947244);
        this.revertChannelComboBox.DataSource = this.builder.BuildChannelListItems(this.codeplug, false);
    }
    private void ShowAlarm(global::TD930_Model.DBT_AALARM source) {
        // The title is the record name with one resolved string replaced by another.
        this.titleLabel.Text = source.strName.Replace(StringResolver.GetString(1686948076), StringResolver.GetString(1686933060));
        // Combo fields are passed to SelectComboValue as decimal text, e.g. ucAlarmMode 2 as "2".
        // These match the string values that ReadAlarm later parses with int.Parse.
        this.builder.SelectComboValue(this.alarmTypeComboBox, source.ucAlarmType.ToString());
        this.builder.SelectComboValue(this.alarmModeComboBox, source.ucAlarmMode.ToString());
        // Flags are stored as bytes, and only 1 shows as checked; any other value shows unchecked,
        // and ReadAlarm writes back 0 or 1.
        this.autoCallCheckBox.Checked = source.ucAutoCallEnable == 1;
        // Numeric fields go through SetNumericValueClamped. The designer ranges are 1 to 255 for
        // the call count, alarm count and alarm duration, 10 to 120 for the two hot durations, and
        // at most 15 for both retry counts.
        this.builder.SetNumericValueClamped(this.alarmCallCountNumeric, source.ucAlarmCallCount);
        this.builder.SetNumericValueClamped(this.hotReceiveDurationNumeric, source.ucHotRecvDuration);
        this.builder.SetNumericValueClamped(this.hotMicDurationNumeric, source.ucHotMicDuration);
        this.builder.SetNumericValueClamped(this.impoliteRetriesNumeric, source.ucImpoliteTryNum);
        this.builder.SetNumericValueClamped(this.politeRetriesNumeric, source.ucPoliteTryNum);
        // The ushort channel id is passed as text, so it matches the channel item values that
        // ReadAlarm parses back.
        this.builder.SelectComboValue(this.revertChannelComboBox, source.usRevertChId.ToString());
        this.builder.SetNumericValueClamped(this.alarmDurationNumeric, source.ucAlarmDuration);
        this.builder.SetNumericValueClamped(this.alarmCountNumeric, source.ucAlarmCount);
        this.localAlarmCheckBox.Checked = source.ucLocalAlarmEnable == 1;
        this.builder.SelectComboValue(this.squelchModeComboBox, source.ucAlarmSqMode.ToString());
        this.backgroundToneCheckBox.Checked = this.alarm.ucBgToneEnable == 1;
    }
    /// <summary>
    /// Order matters here. The codeplug and record come first, then the channels so the revert
    /// channel can be selected, then the values with updating set so no handler fires mid-fill.
    /// Only after updating is cleared are the three handlers called directly with null EventArgs,
    /// to set Enabled states for the loaded values.
    /// </summary>
    public void LoadAlarm(Codeplug codeplug, byte alarmId) {
        this.codeplug = codeplug;
        this.alarm = this.alarmManager.FindAlarm(alarmId, codeplug);
        this.updating = true;
        this.BindChannels();
        this.ShowAlarm(this.alarm);
        this.updating = false;
        this.AlarmTypeComboBox_SelectedIndexChanged(this.alarmTypeComboBox, null);
        this.AlarmModeComboBox_SelectedIndexChanged(this.alarmModeComboBox, null);
        this.AutoCallCheckBox_CheckedChanged(this.autoCallCheckBox, null);
        if (this.Tag != null) {
            // On the first load only, Tag still holds the constructor's marker. The loaded record
            // is written back once through SaveAlarm and the marker is cleared.
            this.SaveAlarm();
            this.Tag = null;
        }
    }
    private void ReadAlarm() {
        // Fetches the record again by the id of the one last loaded, then overwrites every field
        // this panel shows. Any other fields keep what FindAlarm returned.
        this.alarm = this.alarmManager.FindAlarm(this.alarm.ucAAlarmId, this.codeplug);
        // Combo values are parsed from their text, so each combo needs a selection; a null
        // SelectedValue makes ToString throw.
        this.alarm.ucAlarmType = (byte) int.Parse(this.alarmTypeComboBox.SelectedValue.ToString());
        this.alarm.ucAlarmMode = (byte) int.Parse(this.alarmModeComboBox.SelectedValue.ToString());
        this.alarm.ucAutoCallEnable = (byte) (this.autoCallCheckBox.Checked ? 1 : 0);
        // Decimal to byte casts. The designer ranges keep each value within a byte, e.g. a hot
        // receive duration of 120 is stored as 120.
        this.alarm.ucAlarmCallCount = (byte) this.alarmCallCountNumeric.Value;
        this.alarm.ucHotRecvDuration = (byte) this.hotReceiveDurationNumeric.Value;
        this.alarm.ucHotMicDuration = (byte) this.hotMicDurationNumeric.Value;
        this.alarm.ucImpoliteTryNum = (byte) this.impoliteRetriesNumeric.Value;
        this.alarm.ucPoliteTryNum = (byte) this.politeRetriesNumeric.Value;
        this.alarm.usRevertChId = (ushort) int.Parse(this.revertChannelComboBox.SelectedValue.ToString());
        this.alarm.ucAlarmDuration = (byte) this.alarmDurationNumeric.Value;
        this.alarm.ucAlarmCount = (byte) this.alarmCountNumeric.Value;
        this.alarm.ucLocalAlarmEnable = (byte) (this.localAlarmCheckBox.Checked ? 1 : 0);
        this.alarm.ucAlarmSqMode = (byte) int.Parse(this.squelchModeComboBox.SelectedValue.ToString());
        this.alarm.ucBgToneEnable = (byte) (this.backgroundToneCheckBox.Checked ? 1 : 0);
    }
    /// <summary>
    /// UpdateAlarm always receives the record just rebuilt from the controls, because ReadAlarm
    /// runs first.
    /// </summary>
    private void SaveAlarm() {
        this.ReadAlarm();
        this.alarmManager.UpdateAlarm(this.alarm, this.codeplug);
    }
    /// <summary>
    /// WinForms raises Validated after focus leaves the panel and validation succeeds, so edits are
    /// written back without a separate save step.
    /// </summary>
    private void AlarmSettingsPanel2_Validated(object sender, global::System.EventArgs e) {
        this.SaveAlarm();
    }
    private void TableLayoutPanel_Click(object sender, global::System.EventArgs e) {
        // Clicking empty table space moves focus onto the panel, away from whichever input was
        // being edited.
        this.tableLayoutPanel.Select();
    }
    private void AlarmTypeComboBox_SelectedIndexChanged(object sender, global::System.EventArgs e) {
        global::System.Windows.Forms.ComboBox comboBox = default (global::System.Windows.Forms.ComboBox);
        // Ignored for senders that are not a ComboBox and while updating, which covers DataSource
        // binding and ShowAlarm.
        if ((comboBox = sender as global::System.Windows.Forms.ComboBox) == null || this.updating) {
            return;
        }
        // Enabled only when the selected value matches neither of the two keys used as values in
        // BuildAlarmTypeItems.
        bool enabled = !StringResolver.GetString(1686946642).Equals(comboBox.SelectedValue.ToString()) && !StringResolver.GetString(1686947238).Equals(comboBox.SelectedValue.ToString());
        // Raised so that unchecking auto call below does not run AutoCallCheckBox_CheckedChanged
        // in the middle of this pass.
        this.updating = true;
        this.impoliteRetriesNumeric.Enabled = enabled;
        this.alarmModeComboBox.Enabled = enabled;
        this.revertChannelComboBox.Enabled = enabled;
        this.localAlarmCheckBox.Enabled = enabled;
        this.alarmDurationNumeric.Enabled = enabled;
        this.alarmCountNumeric.Enabled = enabled;
        this.squelchModeComboBox.Enabled = enabled;
        this.alarmCallCountNumeric.Enabled = enabled;
        this.hotMicDurationNumeric.Enabled = enabled;
        this.hotReceiveDurationNumeric.Enabled = enabled;
        this.backgroundToneCheckBox.Enabled = enabled;
        this.autoCallCheckBox.Enabled = enabled;
        this.politeRetriesNumeric.Enabled = enabled;
        // A disabled auto call box is also unchecked, so ReadAlarm then saves ucAutoCallEnable as
        // 0.
        if (!enabled) {
            this.autoCallCheckBox.Checked = false;
        }
        this.updating = false;
        // Only an enabling type hands over to the mode cascade; a disabling type keeps every
        // dependent field off.
        if (enabled) {
            this.AlarmModeComboBox_SelectedIndexChanged(this.alarmModeComboBox, null);
        }
    }
    private void AlarmModeComboBox_SelectedIndexChanged(object sender, global::System.EventArgs e) {
        global::System.Windows.Forms.ComboBox comboBox = default (global::System.Windows.Forms.ComboBox);
        if ((comboBox = sender as global::System.Windows.Forms.ComboBox) == null || this.updating) {
            return;
        }
        // Only the first mode key turns the dependent controls off; the other two modes enable
        // them.
        bool enabled = !StringResolver.GetString(1686946642).Equals(comboBox.SelectedValue.ToString());
        this.updating = true;
        this.squelchModeComboBox.Enabled = enabled;
        this.alarmCallCountNumeric.Enabled = enabled;
        this.hotMicDurationNumeric.Enabled = enabled;
        this.hotReceiveDurationNumeric.Enabled = enabled;
        this.backgroundToneCheckBox.Enabled = enabled;
        this.autoCallCheckBox.Enabled = enabled;
        if (!enabled) {
            this.autoCallCheckBox.Checked = false;
        }
        if (enabled) {
            // When the controls are enabled, the squelch combo is set back to the value held in
            // the current record rather than what it showed before.
            this.builder.SelectComboValue(this.squelchModeComboBox, this.alarm.ucAlarmSqMode.ToString());
        }
        this.updating = false;
        // Called after updating is cleared so the auto call rule runs. If auto call is checked its
        // three numerics are enabled; if unchecked they are disabled.
        this.AutoCallCheckBox_CheckedChanged(this.autoCallCheckBox, null);
    }
    private void AutoCallCheckBox_CheckedChanged(object sender, global::System.EventArgs e) {
        global::System.Windows.Forms.CheckBox checkBox = default (global::System.Windows.Forms.CheckBox);
        if ((checkBox = sender as global::System.Windows.Forms.CheckBox) == null || this.updating) {
            return;
        }
        // Reads the field instead of the sender, which gives the same result because only
        // autoCallCheckBox is wired to or passed to this handler.
        bool enabled = this.autoCallCheckBox.Checked;
        this.updating = true;
        this.alarmCallCountNumeric.Enabled = enabled;
        this.hotMicDurationNumeric.Enabled = enabled;
        this.hotReceiveDurationNumeric.Enabled = enabled;
        this.updating = false;
    }
    private void Numeric_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e) {
        global::BFDX.Windows.Forms.ExNumericUpDown numeric = default (global::BFDX.Windows.Forms.ExNumericUpDown);
        // Backspace (char 8) is always let through. A minus sign is always blocked, and any other
        // key is blocked once the text is 10 or more characters long. For example, with
        // "1234567890" shown, typing 5 is swallowed but backspace still deletes. A sender that is
        // not an ExNumericUpDown has every key swallowed.
        if ((numeric = sender as global::BFDX.Windows.Forms.ExNumericUpDown) == null || e.KeyChar != 8 && (numeric.Text.Length >= 10 || e.KeyChar == '-')) {
            e.Handled = true;
            return;
        }
        e.Handled = false;
    }
    protected override void Dispose(bool disposing) {
        // Only components needs explicit disposal here; base.Dispose releases the child controls.
        if (disposing && this.components != null) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Designer layout. It builds a six-column, nineteen-row table docked to fill the control, with
    /// the title spanning row 0, labels and check boxes in column 2, and inputs in column 3. It
    /// sets each numeric's range, routes every numeric's KeyPress to Numeric_KeyPress, and wires
    /// the Load, Validated, click and change handlers. The squelch combo, the revert channel combo,
    /// and the check boxes other than auto call have no change handler.
    /// </summary>
    private void InitializeComponent() {
        this.tableLayoutPanel = new global::System.Windows.Forms.TableLayoutPanel();
        this.titleLabel = new global::System.Windows.Forms.Label();
        this.alarmTypeLabel = new global::System.Windows.Forms.Label();
        this.alarmTypeComboBox = new global::System.Windows.Forms.ComboBox();
        this.alarmCountLabel = new global::System.Windows.Forms.Label();
        this.alarmCountNumeric = new global::BFDX.Windows.Forms.ExNumericUpDown();
        this.squelchModeLabel = new global::System.Windows.Forms.Label();
        this.squelchModeComboBox = new global::System.Windows.Forms.ComboBox();
        this.alarmCallCountLabel = new global::System.Windows.Forms.Label();
        this.alarmCallCountNumeric = new global::BFDX.Windows.Forms.ExNumericUpDown();
        this.hotMicDurationLabel = new global::System.Windows.Forms.Label();
        this.hotMicDurationNumeric = new global::BFDX.Windows.Forms.ExNumericUpDown();
        this.hotReceiveDurationLabel = new global::System.Windows.Forms.Label();
        this.hotReceiveDurationNumeric = new global::BFDX.Windows.Forms.ExNumericUpDown();
        this.backgroundToneCheckBox = new global::System.Windows.Forms.CheckBox();
        this.impoliteRetriesNumeric = new global::BFDX.Windows.Forms.ExNumericUpDown();
        this.impoliteRetriesLabel = new global::System.Windows.Forms.Label();
        this.revertChannelComboBox = new global::System.Windows.Forms.ComboBox();
        this.alarmDurationNumeric = new global::BFDX.Windows.Forms.ExNumericUpDown();
        this.localAlarmCheckBox = new global::System.Windows.Forms.CheckBox();
        this.alarmDurationLabel = new global::System.Windows.Forms.Label();
        this.politeRetriesLabel = new global::System.Windows.Forms.Label();
        this.politeRetriesNumeric = new global::BFDX.Windows.Forms.ExNumericUpDown();
        this.autoCallCheckBox = new global::System.Windows.Forms.CheckBox();
        this.revertChannelLabel = new global::System.Windows.Forms.Label();
        this.alarmModeLabel = new global::System.Windows.Forms.Label();
        this.alarmModeComboBox = new global::System.Windows.Forms.ComboBox();
        this.tableLayoutPanel.SuspendLayout();
        ((global::System.ComponentModel.ISupportInitialize)this.alarmCountNumeric).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.alarmCallCountNumeric).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.hotMicDurationNumeric).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.hotReceiveDurationNumeric).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.impoliteRetriesNumeric).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.alarmDurationNumeric).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.politeRetriesNumeric).BeginInit();
        this.SuspendLayout();
        this.tableLayoutPanel.AutoScroll = true;
        this.tableLayoutPanel.ColumnCount = 6;
        this.tableLayoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 20.0F));
        this.tableLayoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50.0F));
        this.tableLayoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50.0F));
        this.tableLayoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 23.0F));
        this.tableLayoutPanel.Controls.Add(this.titleLabel, 0, 0);
        this.tableLayoutPanel.Controls.Add(this.alarmTypeLabel, 2, 2);
        this.tableLayoutPanel.Controls.Add(this.alarmTypeComboBox, 3, 2);
        this.tableLayoutPanel.Controls.Add(this.alarmCountLabel, 2, 10);
        this.tableLayoutPanel.Controls.Add(this.alarmCountNumeric, 3, 10);
        this.tableLayoutPanel.Controls.Add(this.squelchModeLabel, 2, 11);
        this.tableLayoutPanel.Controls.Add(this.squelchModeComboBox, 3, 11);
        this.tableLayoutPanel.Controls.Add(this.alarmCallCountLabel, 2, 13);
        this.tableLayoutPanel.Controls.Add(this.alarmCallCountNumeric, 3, 13);
        this.tableLayoutPanel.Controls.Add(this.hotMicDurationLabel, 2, 14);
        this.tableLayoutPanel.Controls.Add(this.hotMicDurationNumeric, 3, 14);
        this.tableLayoutPanel.Controls.Add(this.hotReceiveDurationLabel, 2, 15);
        this.tableLayoutPanel.Controls.Add(this.hotReceiveDurationNumeric, 3, 15);
        this.tableLayoutPanel.Controls.Add(this.backgroundToneCheckBox, 2, 16);
        this.tableLayoutPanel.Controls.Add(this.impoliteRetriesNumeric, 3, 4);
        this.tableLayoutPanel.Controls.Add(this.impoliteRetriesLabel, 2, 4);
        this.tableLayoutPanel.Controls.Add(this.revertChannelComboBox, 3, 7);
        this.tableLayoutPanel.Controls.Add(this.alarmDurationNumeric, 3, 9);
        this.tableLayoutPanel.Controls.Add(this.localAlarmCheckBox, 2, 8);
        this.tableLayoutPanel.Controls.Add(this.alarmDurationLabel, 2, 9);
        this.tableLayoutPanel.Controls.Add(this.politeRetriesLabel, 2, 5);
        this.tableLayoutPanel.Controls.Add(this.politeRetriesNumeric, 3, 5);
        this.tableLayoutPanel.Controls.Add(this.autoCallCheckBox, 2, 12);
        this.tableLayoutPanel.Controls.Add(this.revertChannelLabel, 2, 7);
        this.tableLayoutPanel.Controls.Add(this.alarmModeLabel, 2, 3);
        this.tableLayoutPanel.Controls.Add(this.alarmModeComboBox, 3, 3);
        this.tableLayoutPanel.Dock = global::System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel.Location = new global::System.Drawing.Point(0, 0);
        this.tableLayoutPanel.Name = StringResolver.GetString(1686947817);
        this.tableLayoutPanel.RowCount = 19;
        this.tableLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 25.0F));
        this.tableLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20.0F));
        this.tableLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20.0F));
        this.tableLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20.0F));
        this.tableLayoutPanel.Size = new global::System.Drawing.Size(432, 579);
        this.tableLayoutPanel.TabIndex = 2;
        this.tableLayoutPanel.Click += new global::System.EventHandler(this.TableLayoutPanel_Click);
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = global::System.Drawing.SystemColors.ActiveBorder;
        this.tableLayoutPanel.SetColumnSpan(this.titleLabel, 6);
        this.titleLabel.Dock = global::System.Windows.Forms.DockStyle.Fill;
        this.titleLabel.Font = new global::System.Drawing.Font(StringResolver.GetString(1686951953), 15.75F, global::System.Drawing.FontStyle.Bold);
        this.titleLabel.Location = new global::System.Drawing.Point(0, 0);
        this.titleLabel.Margin = new global::System.Windows.Forms.Padding(0);
        this.titleLabel.Name = StringResolver.GetString(1686935931);
        this.titleLabel.Size = new global::System.Drawing.Size(432, 25);
        this.titleLabel.TabIndex = 58;
        this.titleLabel.Text = StringResolver.GetString(1686935875);
        this.titleLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
        this.alarmTypeLabel.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        this.alarmTypeLabel.AutoSize = true;
        this.alarmTypeLabel.Location = new global::System.Drawing.Point(140, 52);
        this.alarmTypeLabel.Name = StringResolver.GetString(1686935854);
        this.alarmTypeLabel.Size = new global::System.Drawing.Size(65, 12);
        this.alarmTypeLabel.TabIndex = 0;
        this.alarmTypeLabel.Text = StringResolver.GetString(1686935860);
        this.tableLayoutPanel.SetColumnSpan(this.alarmTypeComboBox, 2);
        this.alarmTypeComboBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.alarmTypeComboBox.FormattingEnabled = true;
        this.alarmTypeComboBox.Location = new global::System.Drawing.Point(213, 48);
        this.alarmTypeComboBox.Margin = new global::System.Windows.Forms.Padding(5, 3, 3, 3);
        this.alarmTypeComboBox.Name = StringResolver.GetString(1686935813);
        this.alarmTypeComboBox.Size = new global::System.Drawing.Size(193, 20);
        this.alarmTypeComboBox.TabIndex = 0;
        this.alarmTypeComboBox.SelectedIndexChanged += new global::System.EventHandler(this.AlarmTypeComboBox_SelectedIndexChanged);
        this.alarmCountLabel.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        this.alarmCountLabel.AutoSize = true;
        this.alarmCountLabel.Location = new global::System.Drawing.Point(116, 233);
        this.alarmCountLabel.Name = StringResolver.GetString(1686935827);
        this.alarmCountLabel.Size = new global::System.Drawing.Size(89, 12);
        this.alarmCountLabel.TabIndex = 13;
        this.alarmCountLabel.Text = StringResolver.GetString(1686936058);
        this.alarmCountNumeric.Arithmetic = true;
        this.alarmCountNumeric.Location = new global::System.Drawing.Point(213, 229);
        this.alarmCountNumeric.Margin = new global::System.Windows.Forms.Padding(5, 3, 3, 3);
        this.alarmCountNumeric.Maximum = new decimal(new int[] {255, 0, 0, 0});
        this.alarmCountNumeric.MaximumText = StringResolver.GetString(1686936007);
        this.alarmCountNumeric.Minimum = new decimal(new int[] {1, 0, 0, 0});
        this.alarmCountNumeric.MinimumText = null;
        this.alarmCountNumeric.Name = StringResolver.GetString(1686936020);
        this.alarmCountNumeric.Size = new global::System.Drawing.Size(160, 21);
        this.alarmCountNumeric.TabIndex = 16;
        this.alarmCountNumeric.Value = new decimal(new int[] {1, 0, 0, 0});
        this.alarmCountNumeric.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
        this.squelchModeLabel.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        this.squelchModeLabel.AutoSize = true;
        this.squelchModeLabel.Location = new global::System.Drawing.Point(116, 260);
        this.squelchModeLabel.Name = StringResolver.GetString(1686935971);
        this.squelchModeLabel.Size = new global::System.Drawing.Size(89, 12);
        this.squelchModeLabel.TabIndex = 17;
        this.squelchModeLabel.Text = StringResolver.GetString(1686935947);
        this.tableLayoutPanel.SetColumnSpan(this.squelchModeComboBox, 2);
        this.squelchModeComboBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.squelchModeComboBox.FormattingEnabled = true;
        this.squelchModeComboBox.Location = new global::System.Drawing.Point(213, 256);
        this.squelchModeComboBox.Margin = new global::System.Windows.Forms.Padding(5, 3, 3, 3);
        this.squelchModeComboBox.Name = StringResolver.GetString(1686935952);
        this.squelchModeComboBox.Size = new global::System.Drawing.Size(193, 20);
        this.squelchModeComboBox.TabIndex = 18;
        this.alarmCallCountLabel.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        this.alarmCallCountLabel.AutoSize = true;
        this.alarmCallCountLabel.Location = new global::System.Drawing.Point(116, 308);
        this.alarmCallCountLabel.Name = StringResolver.GetString(1686935672);
        this.alarmCallCountLabel.Size = new global::System.Drawing.Size(89, 12);
        this.alarmCallCountLabel.TabIndex = 19;
        this.alarmCallCountLabel.Text = StringResolver.GetString(1686935619);
        this.alarmCallCountNumeric.Arithmetic = true;
        this.alarmCallCountNumeric.Location = new global::System.Drawing.Point(213, 304);
        this.alarmCallCountNumeric.Margin = new global::System.Windows.Forms.Padding(5, 3, 3, 3);
        this.alarmCallCountNumeric.Maximum = new decimal(new int[] {255, 0, 0, 0});
        this.alarmCallCountNumeric.MaximumText = StringResolver.GetString(1686936007);
        this.alarmCallCountNumeric.Minimum = new decimal(new int[] {1, 0, 0, 0});
        this.alarmCallCountNumeric.MinimumText = null;
        this.alarmCallCountNumeric.Name = StringResolver.GetString(1686935592);
        this.alarmCallCountNumeric.Size = new global::System.Drawing.Size(160, 21);
        this.alarmCallCountNumeric.TabIndex = 20;
        this.alarmCallCountNumeric.Value = new decimal(new int[] {1, 0, 0, 0});
        this.alarmCallCountNumeric.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
        this.hotMicDurationLabel.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        this.hotMicDurationLabel.AutoSize = true;
        this.hotMicDurationLabel.Location = new global::System.Drawing.Point(68, 335);
        this.hotMicDurationLabel.Name = StringResolver.GetString(1686935603);
        this.hotMicDurationLabel.Size = new global::System.Drawing.Size(137, 12);
        this.hotMicDurationLabel.TabIndex = 21;
        this.hotMicDurationLabel.Text = StringResolver.GetString(1686935574);
        this.hotMicDurationNumeric.Arithmetic = true;
        this.hotMicDurationNumeric.Increment = new decimal(new int[] {10, 0, 0, 0});
        this.hotMicDurationNumeric.Location = new global::System.Drawing.Point(213, 331);
        this.hotMicDurationNumeric.Margin = new global::System.Windows.Forms.Padding(5, 3, 3, 3);
        this.hotMicDurationNumeric.Maximum = new decimal(new int[] {120, 0, 0, 0});
        this.hotMicDurationNumeric.MaximumText = null;
        this.hotMicDurationNumeric.Minimum = new decimal(new int[] {10, 0, 0, 0});
        this.hotMicDurationNumeric.MinimumText = null;
        this.hotMicDurationNumeric.Name = StringResolver.GetString(1686935803);
        this.hotMicDurationNumeric.Size = new global::System.Drawing.Size(160, 21);
        this.hotMicDurationNumeric.TabIndex = 22;
        this.hotMicDurationNumeric.Value = new decimal(new int[] {10, 0, 0, 0});
        this.hotMicDurationNumeric.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
        this.hotReceiveDurationLabel.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        this.hotReceiveDurationLabel.AutoSize = true;
        this.hotReceiveDurationLabel.Location = new global::System.Drawing.Point(80, 362);
        this.hotReceiveDurationLabel.Name = StringResolver.GetString(1686935774);
        this.hotReceiveDurationLabel.Size = new global::System.Drawing.Size(125, 12);
        this.hotReceiveDurationLabel.TabIndex = 23;
        this.hotReceiveDurationLabel.Text = StringResolver.GetString(1686935714);
        this.hotReceiveDurationNumeric.Arithmetic = true;
        this.hotReceiveDurationNumeric.Increment = new decimal(new int[] {10, 0, 0, 0});
        this.hotReceiveDurationNumeric.Location = new global::System.Drawing.Point(213, 358);
        this.hotReceiveDurationNumeric.Margin = new global::System.Windows.Forms.Padding(5, 3, 3, 3);
        this.hotReceiveDurationNumeric.Maximum = new decimal(new int[] {120, 0, 0, 0});
        this.hotReceiveDurationNumeric.MaximumText = null;
        this.hotReceiveDurationNumeric.Minimum = new decimal(new int[] {10, 0, 0, 0});
        this.hotReceiveDurationNumeric.MinimumText = null;
        this.hotReceiveDurationNumeric.Name = StringResolver.GetString(1686935685);
        this.hotReceiveDurationNumeric.Size = new global::System.Drawing.Size(160, 21);
        this.hotReceiveDurationNumeric.TabIndex = 24;
        this.hotReceiveDurationNumeric.Value = new decimal(new int[] {10, 0, 0, 0});
        this.hotReceiveDurationNumeric.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
        this.backgroundToneCheckBox.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        this.backgroundToneCheckBox.AutoSize = true;
        this.backgroundToneCheckBox.CheckAlign = global::System.Drawing.ContentAlignment.MiddleRight;
        this.backgroundToneCheckBox.Location = new global::System.Drawing.Point(121, 385);
        this.backgroundToneCheckBox.Name = StringResolver.GetString(1686936425);
        this.backgroundToneCheckBox.Size = new global::System.Drawing.Size(84, 16);
        this.backgroundToneCheckBox.TabIndex = 25;
        this.backgroundToneCheckBox.Text = StringResolver.GetString(1686936434);
        this.backgroundToneCheckBox.UseVisualStyleBackColor = true;
        this.impoliteRetriesNumeric.Arithmetic = true;
        this.impoliteRetriesNumeric.Location = new global::System.Drawing.Point(213, 100);
        this.impoliteRetriesNumeric.Margin = new global::System.Windows.Forms.Padding(5, 3, 3, 3);
        this.impoliteRetriesNumeric.Maximum = new decimal(new int[] {15, 0, 0, 0});
        this.impoliteRetriesNumeric.MaximumText = null;
        this.impoliteRetriesNumeric.Minimum = new decimal(new int[] {1, 0, 0, 0});
        this.impoliteRetriesNumeric.MinimumText = null;
        this.impoliteRetriesNumeric.Name = StringResolver.GetString(1686936387);
        this.impoliteRetriesNumeric.Size = new global::System.Drawing.Size(120, 21);
        this.impoliteRetriesNumeric.TabIndex = 59;
        this.impoliteRetriesNumeric.Value = new decimal(new int[] {15, 0, 0, 0});
        this.impoliteRetriesNumeric.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
        this.impoliteRetriesLabel.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        this.impoliteRetriesLabel.AutoSize = true;
        this.impoliteRetriesLabel.Location = new global::System.Drawing.Point(104, 104);
        this.impoliteRetriesLabel.Name = StringResolver.GetString(1686936358);
        this.impoliteRetriesLabel.Size = new global::System.Drawing.Size(101, 12);
        this.impoliteRetriesLabel.TabIndex = 60;
        this.impoliteRetriesLabel.Text = StringResolver.GetString(1686936329);
        this.tableLayoutPanel.SetColumnSpan(this.revertChannelComboBox, 2);
        this.revertChannelComboBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.revertChannelComboBox.DropDownWidth = 200;
        this.revertChannelComboBox.FormattingEnabled = true;
        this.revertChannelComboBox.Location = new global::System.Drawing.Point(213, 154);
        this.revertChannelComboBox.Margin = new global::System.Windows.Forms.Padding(5, 3, 3, 3);
        this.revertChannelComboBox.Name = StringResolver.GetString(1686936336);
        this.revertChannelComboBox.Size = new global::System.Drawing.Size(193, 20);
        this.revertChannelComboBox.TabIndex = 9;
        this.alarmDurationNumeric.Arithmetic = true;
        this.alarmDurationNumeric.Location = new global::System.Drawing.Point(213, 202);
        this.alarmDurationNumeric.Margin = new global::System.Windows.Forms.Padding(5, 3, 3, 3);
        this.alarmDurationNumeric.Maximum = new decimal(new int[] {255, 0, 0, 0});
        this.alarmDurationNumeric.MaximumText = null;
        this.alarmDurationNumeric.Minimum = new decimal(new int[] {1, 0, 0, 0});
        this.alarmDurationNumeric.MinimumText = null;
        this.alarmDurationNumeric.Name = StringResolver.GetString(1686936575);
        this.alarmDurationNumeric.Size = new global::System.Drawing.Size(160, 21);
        this.alarmDurationNumeric.TabIndex = 15;
        this.alarmDurationNumeric.Value = new decimal(new int[] {10, 0, 0, 0});
        this.alarmDurationNumeric.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
        this.localAlarmCheckBox.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        this.localAlarmCheckBox.AutoSize = true;
        this.localAlarmCheckBox.CheckAlign = global::System.Drawing.ContentAlignment.MiddleRight;
        this.localAlarmCheckBox.Location = new global::System.Drawing.Point(109, 180);
        this.localAlarmCheckBox.Name = StringResolver.GetString(1686936513);
        this.localAlarmCheckBox.Size = new global::System.Drawing.Size(96, 16);
        this.localAlarmCheckBox.TabIndex = 10;
        this.localAlarmCheckBox.Text = StringResolver.GetString(1686936486);
        this.localAlarmCheckBox.UseVisualStyleBackColor = true;
        this.alarmDurationLabel.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        this.alarmDurationLabel.AutoSize = true;
        this.alarmDurationLabel.Location = new global::System.Drawing.Point(56, 206);
        this.alarmDurationLabel.Name = StringResolver.GetString(1686936497);
        this.alarmDurationLabel.Size = new global::System.Drawing.Size(149, 12);
        this.alarmDurationLabel.TabIndex = 11;
        this.alarmDurationLabel.Text = StringResolver.GetString(1686936475);
        this.politeRetriesLabel.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        this.politeRetriesLabel.AutoSize = true;
        this.politeRetriesLabel.Location = new global::System.Drawing.Point(116, 131);
        this.politeRetriesLabel.Name = StringResolver.GetString(1686936186);
        this.politeRetriesLabel.Size = new global::System.Drawing.Size(89, 12);
        this.politeRetriesLabel.TabIndex = 62;
        this.politeRetriesLabel.Text = StringResolver.GetString(1686936131);
        this.politeRetriesNumeric.Arithmetic = true;
        this.politeRetriesNumeric.Location = new global::System.Drawing.Point(213, 127);
        this.politeRetriesNumeric.Margin = new global::System.Windows.Forms.Padding(5, 3, 3, 3);
        this.politeRetriesNumeric.Maximum = new decimal(new int[] {15, 0, 0, 0});
        this.politeRetriesNumeric.MaximumText = null;
        this.politeRetriesNumeric.MinimumText = null;
        this.politeRetriesNumeric.Name = StringResolver.GetString(1686936104);
        this.politeRetriesNumeric.Size = new global::System.Drawing.Size(120, 21);
        this.politeRetriesNumeric.TabIndex = 63;
        this.politeRetriesNumeric.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
        this.autoCallCheckBox.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        this.autoCallCheckBox.AutoSize = true;
        this.autoCallCheckBox.CheckAlign = global::System.Drawing.ContentAlignment.MiddleRight;
        this.autoCallCheckBox.Location = new global::System.Drawing.Point(109, 282);
        this.autoCallCheckBox.Name = StringResolver.GetString(1686936113);
        this.autoCallCheckBox.Size = new global::System.Drawing.Size(96, 16);
        this.autoCallCheckBox.TabIndex = 64;
        this.autoCallCheckBox.Text = StringResolver.GetString(1686936084);
        this.autoCallCheckBox.UseVisualStyleBackColor = true;
        this.autoCallCheckBox.CheckedChanged += new global::System.EventHandler(this.AutoCallCheckBox_CheckedChanged);
        this.revertChannelLabel.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        this.revertChannelLabel.AutoSize = true;
        this.revertChannelLabel.Location = new global::System.Drawing.Point(140, 158);
        this.revertChannelLabel.Name = StringResolver.GetString(1686936295);
        this.revertChannelLabel.Size = new global::System.Drawing.Size(65, 12);
        this.revertChannelLabel.TabIndex = 4;
        this.revertChannelLabel.Text = StringResolver.GetString(1686936270);
        this.alarmModeLabel.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        this.alarmModeLabel.AutoSize = true;
        this.alarmModeLabel.Location = new global::System.Drawing.Point(140, 78);
        this.alarmModeLabel.Name = StringResolver.GetString(1686936287);
        this.alarmModeLabel.Size = new global::System.Drawing.Size(65, 12);
        this.alarmModeLabel.TabIndex = 1;
        this.alarmModeLabel.Text = StringResolver.GetString(1686936229);
        this.tableLayoutPanel.SetColumnSpan(this.alarmModeComboBox, 2);
        this.alarmModeComboBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.alarmModeComboBox.FormattingEnabled = true;
        this.alarmModeComboBox.Location = new global::System.Drawing.Point(213, 74);
        this.alarmModeComboBox.Margin = new global::System.Windows.Forms.Padding(5, 3, 3, 3);
        this.alarmModeComboBox.Name = StringResolver.GetString(1686936246);
        this.alarmModeComboBox.Size = new global::System.Drawing.Size(193, 20);
        this.alarmModeComboBox.TabIndex = 1;
        this.alarmModeComboBox.SelectedIndexChanged += new global::System.EventHandler(this.AlarmModeComboBox_SelectedIndexChanged);
        this.AutoScaleDimensions = new global::System.Drawing.SizeF(6.0F, 12.0F);
        this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel);
        this.Name = StringResolver.GetString(1686936220);
        this.Size = new global::System.Drawing.Size(432, 579);
        this.Load += new global::System.EventHandler(this.AlarmSettingsPanel2_Load);
        this.Validated += new global::System.EventHandler(this.AlarmSettingsPanel2_Validated);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        ((global::System.ComponentModel.ISupportInitialize)this.alarmCountNumeric).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.alarmCallCountNumeric).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.hotMicDurationNumeric).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.hotReceiveDurationNumeric).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.impoliteRetriesNumeric).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.alarmDurationNumeric).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.politeRetriesNumeric).EndInit();
        this.ResumeLayout(false);
    }
}
