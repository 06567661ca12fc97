/*
 * Edits one alarm record of a codeplug through a panel of combo boxes, check boxes and numeric
 * fields. LoadAlarm looks the alarm up by id, binds the channel list, copies the record into the
 * controls, and then runs the change handlers by hand so that which fields are enabled matches the
 * stored type and mode. SaveAlarm, which also runs when the panel is validated, re-reads the
 * record from the codeplug, overwrites the edited fields from the controls and passes the record
 * back to the alarm manager. All handlers share the suppressEvents flag: while it is set, changes
 * made to the controls in code do not cascade into other handlers.
 */
using BFDX;
using BFDX.Windows.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Each handler starts by checking suppressEvents. A handler that changes other controls sets the
/// flag first and clears it again before it returns.
/// </summary>
public sealed class AlarmSettingsPanel : UserControl
{
    private readonly CodeplugBuilder codeplugBuilder = new CodeplugBuilder();

    private readonly AlarmManager2 alarmManager = new AlarmManager2();

    /// <summary>
    /// The codeplug passed to the most recent LoadAlarm call. ReadControls, SaveAlarm and
    /// ReloadChannels all read from it, so those calls fail until LoadAlarm has run.
    /// </summary>
    private Codeplug codeplug;

    /// <summary>
    /// While true, the SelectedIndexChanged and CheckedChanged handlers return at once. Data
    /// binding and the copying of stored values into the controls therefore cannot trigger the
    /// enable/disable cascade part-way through.
    /// </summary>
    private bool suppressEvents;

    private string modelCode;

    private string helpText = string.Empty;

    /// <summary>
    /// Holds the record being edited. LoadAlarm replaces it, and ReadControls fetches it again from
    /// the codeplug before each save.
    /// </summary>
    private TD930_Model.DBT_DALARM alarm = new TD930_Model.DBT_DALARM((byte[])null, (byte)0, false);

    private IContainer components;
    private TableLayoutPanel tableLayoutPanel;
    private Label lblAlarmType;
    private Label lblAlarmMode;
    private Label lblChannel;
    private Label lblImpoliteTryNum;
    private Label lblPoliteTryNum;
    private Label lblHotSendDuration;
    private ComboBox cmbAlarmType;
    private ComboBox cmbAlarmMode;
    private ComboBox cmbChannel;
    private ExNumericUpDown nudHotSendDuration;
    private ExNumericUpDown nudPoliteTryNum;
    private ExNumericUpDown nudImpoliteTryNum;
    private Label lblTitle;
    private CheckBox chkAutoCall;
    private Label lblAlarmCallCount;
    private ExNumericUpDown nudAlarmCallCount;
    private Label lblHotRecvDuration;
    private ExNumericUpDown nudHotRecvDuration;
    private CheckBox chkPriorityAlarmCall;
    private Label lblHelp;
    private CheckBox chkLocalBeep;

    public AlarmSettingsPanel()
    {
        InitializeComponent();
        // A non-null Tag marks a panel that has not yet loaded an alarm. The first LoadAlarm call
        // saves once and then clears it.
        base.Tag = "zbbkmpgvtCukipcvjgHzplvkqp\u0001vexvug";
    }

    private void AlarmSettingsPanel_Load(object sender, EventArgs e)
    {
        ApplyTexts();
        // Assigning a DataSource raises SelectedIndexChanged. The flag stops the handlers from
        // acting on the lists before any alarm is loaded.
        suppressEvents = true;
        BindModeLists();
        suppressEvents = false;
    }

    private void ApplyTexts()
    {
        lblTitle.Text = CodeplugBuilder.ListItemNames["KECBGKRJIBBNIBICBNICME"];
        lblAlarmType.Text = CodeplugBuilder.ListItemNames["KECBGKRJIBBNIBABBGGKME"];
        lblAlarmMode.Text = CodeplugBuilder.ListItemNames["KECBGKRJIBBNIBACIMJBME"];
        lblChannel.Text = CodeplugBuilder.ListItemNames["KECBGKRJIBBNIBACJGBAME"];
        lblImpoliteTryNum.Text = CodeplugBuilder.ListItemNames["KECBGKRJIBBNIBBGDJADME"];
        lblPoliteTryNum.Text = CodeplugBuilder.ListItemNames["KECBGKRJIBBNIBBHBGAAME"];
        nudPoliteTryNum.MaximumText = CodeplugBuilder.ListItemNames["KECBGKRJIBBNIBBJCAJBME"];
        lblHotSendDuration.Text = CodeplugBuilder.ListItemNames["KECBGKRJIBBNIBACGCCHME"];
        chkAutoCall.Text = CodeplugBuilder.ListItemNames["KECBGKRJIBBNIBACCJHDME"];
        chkLocalBeep.Text = CodeplugBuilder.ListItemNames["KECBGKRJIBBNIBACDAAFME"];
        lblAlarmCallCount.Text = CodeplugBuilder.ListItemNames["KECBGKRJIBBNIBACFNFJME"];
        lblHotRecvDuration.Text = CodeplugBuilder.ListItemNames["KECBGKRJIBBNIBACFOEIME"];
        chkPriorityAlarmCall.Text = CodeplugBuilder.ListItemNames["KECBGKRJIBBNIBACDLIDME"];
    }

    private void ApplyModelVisibility()
    {
        // This method only ever hides the priority check box, so once it is hidden, a later load
        // for another model does not show it again.
        if (!RadioModelCatalog.IsSpecialModelCode(modelCode))
        {
            chkPriorityAlarmCall.Visible = false;
        }
        chkLocalBeep.Visible = codeplug.ConnectionState().ModelFunction.HeaderOptions().kic().doc();
    }

    private IList<BFDX_Common.ListItem> BuildAlarmTypeItems()
    {
        IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
        // The inner values "1" to "6" are what cmbAlarmType_SelectedIndexChanged looks up in
        // NameIndexMap15 and what ReadControls parses into ucAlarmType.
        list.Add(new BFDX_Common.ListItem("1", CodeplugBuilder.ListItemNames["KECBGKRJIBBNIBAIGMHE"]));
        list.Add(new BFDX_Common.ListItem("2", CodeplugBuilder.ListItemNames["KECBGKRJIBBNIBAIGPFE"]));
        list.Add(new BFDX_Common.ListItem("3", CodeplugBuilder.ListItemNames["KECBGKRJIBBNIBAIBNHE"]));
        list.Add(new BFDX_Common.ListItem("4", CodeplugBuilder.ListItemNames["KECBGKRJIBBNIBADAGGE"]));
        list.Add(new BFDX_Common.ListItem("5", CodeplugBuilder.ListItemNames["KECBGKRJIBBNIBACNHNE"]));
        list.Add(new BFDX_Common.ListItem("6", CodeplugBuilder.ListItemNames["KECBGKRJIBBNIBACNMBE"]));
        return list;
    }

    private IList<BFDX_Common.ListItem> BuildAlarmModeItems()
    {
        IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
        // The inner values "1" to "3" are the cases switched on in
        // cmbAlarmMode_SelectedIndexChanged and are parsed into ucAlarmMode on save.
        list.Add(new BFDX_Common.ListItem("1", CodeplugBuilder.ListItemNames["KECBGKRJIBBNIBAGEMBE"]));
        list.Add(new BFDX_Common.ListItem("2", CodeplugBuilder.ListItemNames["KECBGKRJIBBNIBABIFJE"]));
        list.Add(new BFDX_Common.ListItem("3", CodeplugBuilder.ListItemNames["KECBGKRJIBBNIBABJMFE"]));
        return list;
    }

    private void BindModeLists()
    {
        cmbAlarmType.DisplayMember = "ValueName";
        cmbAlarmType.ValueMember = "ValueInner";
        cmbAlarmType.DataSource = BuildAlarmTypeItems();
        cmbAlarmMode.DisplayMember = "ValueName";
        cmbAlarmMode.ValueMember = "ValueInner";
        cmbAlarmMode.DataSource = BuildAlarmModeItems();
    }

    private void BindChannels()
    {
        ReloadChannels();
    }

    /// <summary>
    /// Public so the channel list can be rebuilt when the codeplug's channels change. It resets the
    /// combo's data source, so callers should show the alarm again afterwards to restore the
    /// selection.
    /// </summary>
    public void ReloadChannels()
    {
        IList<TD930_Model.DBT_CHANNEL> source = codeplugBuilder.GetChannelsInZones(codeplug);
        IList<BFDX_Common.ListItem> src = alarmManager.BuildChannelItems(source, false, codeplug);
        cmbChannel.DisplayMember = "ValueName";
        cmbChannel.ValueMember = "ValueInner";
        cmbChannel.DataSource = src;
    }

    private void ShowAlarm(TD930_Model.DBT_DALARM item)
    {
        // The stored name may carry NUL padding, which is removed before the name is shown as the
        // panel title.
        lblTitle.Text = item.strName.Replace("\0", string.Empty);
        codeplugBuilder.SelectComboValue(cmbAlarmType, item.ucAlarmType.ToString());
        codeplugBuilder.SelectComboValue(cmbAlarmMode, item.ucAlarmMode.ToString());
        chkAutoCall.Checked = item.ucAutoCallEnable == 1;
        codeplugBuilder.SetNumericValueClamped(nudAlarmCallCount, item.ucAlarmCallCount);
        codeplugBuilder.SetNumericValueClamped(nudHotRecvDuration, item.ucHotRecvDuration);
        codeplugBuilder.SetNumericValueClamped(nudHotSendDuration, item.ucHotMicDuration);
        codeplugBuilder.SetNumericValueClamped(nudImpoliteTryNum, item.ucImpoliteTryNum);
        codeplugBuilder.SetNumericValueClamped(nudPoliteTryNum, item.ucPoliteTryNum);
        chkLocalBeep.Checked = item.ucLocalBeep == 1;
        // The combo's values are channel ids as strings. If the stored id is not in the list,
        // SelectedValue stays null.
        cmbChannel.SelectedValue = item.usRevertChId.ToString();
        if (cmbChannel.SelectedValue == null)
        {
            // Falls back to the first channel and writes its id back into the item, so that the
            // control and the record agree.
            cmbChannel.SelectedIndex = 0;
            item.usRevertChId = (ushort)int.Parse(cmbChannel.SelectedValue.ToString());
        }
        chkPriorityAlarmCall.Checked = item.bPriorityAlarmCall == 1;
    }

    public void LoadAlarm(Codeplug data, byte alarmId)
    {
        codeplug = data;
        // The steps below must run in this order. Visibility and the channel list must exist
        // before ShowAlarm can select values in them, and the handlers must run after the values
        // are shown.
        alarm = alarmManager.FindAlarm(alarmId, data);
        modelCode = data.ConnectionState().ModelCode;
        suppressEvents = true;
        ApplyModelVisibility();
        BindChannels();
        ShowAlarm(alarm);
        suppressEvents = false;
        // With suppression cleared, this call applies the type rules. For types 3 to 6 it also
        // calls the mode handler with cmbAlarmMode.
        cmbAlarmType_SelectedIndexChanged(cmbAlarmType, null);
        // With a null sender this call returns at once, so the mode rules arrive only through the
        // type handler above.
        cmbAlarmMode_SelectedIndexChanged(null, null);
        chkAutoCall_CheckedChanged(chkAutoCall, null);
        // Only the first load of a panel instance reaches this branch. It writes the freshly shown
        // alarm back through SaveAlarm, including any channel id substituted in ShowAlarm.
        if (base.Tag != null)
        {
            SaveAlarm();
            base.Tag = null;
        }
    }

    private void ReadControls()
    {
        // The record is fetched again by id so that fields this panel does not edit, such as the
        // name, keep their current codeplug values.
        alarm = alarmManager.FindAlarm(alarm.ucDAlarmId, codeplug);
        alarm.ucAlarmType = (byte)int.Parse(cmbAlarmType.SelectedValue.ToString());
        alarm.ucAlarmMode = (byte)int.Parse(cmbAlarmMode.SelectedValue.ToString());
        alarm.ucAutoCallEnable = (byte)(chkAutoCall.Checked ? 1u : 0u);
        // The byte casts are safe because the designer caps every numeric field at 255 or less.
        alarm.ucAlarmCallCount = (byte)nudAlarmCallCount.Value;
        alarm.ucHotRecvDuration = (byte)nudHotRecvDuration.Value;
        alarm.ucHotMicDuration = (byte)nudHotSendDuration.Value;
        alarm.ucImpoliteTryNum = (byte)nudImpoliteTryNum.Value;
        alarm.ucPoliteTryNum = (byte)nudPoliteTryNum.Value;
        alarm.ucLocalBeep = (byte)(chkLocalBeep.Checked ? 1u : 0u);
        alarm.usRevertChId = (ushort)int.Parse(cmbChannel.SelectedValue.ToString());
        alarm.bPriorityAlarmCall = (byte)(chkPriorityAlarmCall.Checked ? 1u : 0u);
    }

    public void SaveAlarm()
    {
        ReadControls();
        alarmManager.UpdateAlarm(alarm, codeplug);
    }

    private void AlarmSettingsPanel_Validated(object sender, EventArgs e)
    {
        SaveAlarm();
    }

    /// <summary>
    /// Selecting the table pulls focus away from the control being edited when empty space is
    /// clicked, so that control's edit is ended.
    /// </summary>
    private void tableLayoutPanel_Click(object sender, EventArgs e)
    {
        tableLayoutPanel.Select();
    }

    private void cmbAlarmMode_SelectedIndexChanged(object sender, EventArgs e)
    {
        ComboBox comboBox = sender as ComboBox;
        if (comboBox == null || suppressEvents)
        {
            return;
        }
        // The flag is set so that unchecking chkAutoCall in mode 1 does not run its handler in the
        // middle of this one.
        suppressEvents = true;
        string value = comboBox.SelectedValue.ToString();
        if (value != null)
        {
            switch (value)
            {
                case "1":
                    nudImpoliteTryNum.Enabled = true;
                    nudPoliteTryNum.Enabled = true;
                    chkPriorityAlarmCall.Enabled = true;
                    // Mode 1 forces auto call off. The handler is then run with suppression
                    // briefly cleared, so that its three dependent fields are also disabled.
                    chkAutoCall.Enabled = false;
                    chkAutoCall.Checked = false;
                    suppressEvents = false;
                    chkAutoCall_CheckedChanged(chkAutoCall, null);
                    suppressEvents = true;
                    break;
                case "2":
                    nudImpoliteTryNum.Enabled = true;
                    nudPoliteTryNum.Enabled = true;
                    chkPriorityAlarmCall.Enabled = true;
                    chkAutoCall.Enabled = true;
                    break;
                case "3":
                    chkPriorityAlarmCall.Enabled = true;
                    chkAutoCall.Enabled = true;
                    // Mode 3 keeps auto call available but disables both retry counts.
                    nudImpoliteTryNum.Enabled = false;
                    nudPoliteTryNum.Enabled = false;
                    break;
            }
        }
        suppressEvents = false;
    }

    private void cmbAlarmType_SelectedIndexChanged(object sender, EventArgs e)
    {
        ComboBox comboBox = sender as ComboBox;
        if (comboBox == null || suppressEvents)
        {
            return;
        }
        bool disableAll = false;
        bool enableMode = false;
        suppressEvents = true;
        string value = comboBox.SelectedValue.ToString();
        if (value != null)
        {
            // The map is shared and built lazily on first use. A value missing from it sets
            // neither flag and falls through to the last branch below.
            if (CodeTables.NameIndexMap15 == null)
            {
                CodeTables.NameIndexMap15 = new Dictionary<string, int>(6)
                {
                    {
                        "1",
                        0
                    },
                    {
                        "2",
                        1
                    },
                    {
                        "3",
                        2
                    },
                    {
                        "4",
                        3
                    },
                    {
                        "5",
                        4
                    },
                    {
                        "6",
                        5
                    }
                };
            }
            int index;
            if (CodeTables.NameIndexMap15.TryGetValue(value, out index))
            {
                switch (index)
                {
                    // Type "1" (index 0) and type "2" (index 1) disable every other setting. The
                    // only difference is that local beep is forced off for "1" and forced on for
                    // "2".
                    case 0:
                        disableAll = true;
                        chkLocalBeep.Enabled = false;
                        chkLocalBeep.Checked = false;
                        break;
                    case 1:
                        disableAll = true;
                        chkLocalBeep.Enabled = false;
                        chkLocalBeep.Checked = true;
                        break;
                    case 2:
                        enableMode = true;
                        chkLocalBeep.Enabled = true;
                        break;
                    case 3:
                        enableMode = true;
                        chkLocalBeep.Enabled = false;
                        chkLocalBeep.Checked = false;
                        break;
                    case 4:
                        enableMode = true;
                        chkLocalBeep.Enabled = false;
                        chkLocalBeep.Checked = false;
                        break;
                    // Type "6" sets neither flag. It falls to the else branch, which pins the mode
                    // to its first entry.
                    case 5:
                        chkLocalBeep.Enabled = false;
                        chkLocalBeep.Checked = true;
                        break;
                }
            }
        }

        if (disableAll)
        {
            cmbAlarmMode.Enabled = false;
            cmbChannel.Enabled = false;
            nudPoliteTryNum.Enabled = false;
            nudImpoliteTryNum.Enabled = false;
            nudHotSendDuration.Enabled = false;
            chkPriorityAlarmCall.Enabled = false;
            chkAutoCall.Enabled = false;
            nudHotRecvDuration.Enabled = false;
            nudAlarmCallCount.Enabled = false;
            chkAutoCall.Checked = false;
        }
        else if (enableMode)
        {
            cmbAlarmMode.Enabled = true;
            cmbChannel.Enabled = true;
            suppressEvents = false;
            // The mode handler is called directly so the retry and auto-call fields follow the
            // mode the user already chose.
            cmbAlarmMode_SelectedIndexChanged(cmbAlarmMode, null);
            suppressEvents = true;
        }
        else
        {
            cmbChannel.Enabled = true;
            cmbAlarmMode.Enabled = false;
            // While suppressEvents is set, the SelectedIndexChanged event from this assignment is
            // ignored, so the mode handler is called explicitly just below. Since the first entry
            // is mode "1", auto call ends up off.
            cmbAlarmMode.SelectedIndex = 0;
            suppressEvents = false;
            cmbAlarmMode_SelectedIndexChanged(cmbAlarmMode, null);
            suppressEvents = true;
        }
        suppressEvents = false;
    }

    private void chkAutoCall_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox checkBox = sender as CheckBox;
        if (checkBox == null || suppressEvents)
        {
            return;
        }
        // The call count and both hot durations can be edited only while auto call is checked.
        bool enabled = checkBox.Checked;
        nudAlarmCallCount.Enabled = enabled;
        nudHotRecvDuration.Enabled = enabled;
        nudHotSendDuration.Enabled = enabled;
    }

    private void NumericUpDown_KeyPress(object sender, KeyPressEventArgs e)
    {
        ExNumericUpDown exNumericUpDown = sender as ExNumericUpDown;
        // Rejects the minus key, and any key once the text reaches 10 characters, but always lets
        // backspace through.
        if ((exNumericUpDown.Text.Length >= 10 || e.KeyChar == '-') && e.KeyChar != '\b')
        {
            e.Handled = true;
        }
        else
        {
            e.Handled = false;
        }
    }

    private void lblHelp_Click(object sender, EventArgs e)
    {
        MessageForm messageForm = new MessageForm(helpText);
        messageForm.Show();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The numeric ranges set here bound what ReadControls saves: call count 1 to 255, hot receive
    /// and hot send durations 10 to 120 (the receive field steps by 10), and both retry counts at
    /// most 15. The polite retry field sets no minimum, so it keeps the control's default.
    /// </summary>
    private void InitializeComponent()
    {
        tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        lblTitle = new System.Windows.Forms.Label();
        lblAlarmType = new System.Windows.Forms.Label();
        lblAlarmMode = new System.Windows.Forms.Label();
        lblChannel = new System.Windows.Forms.Label();
        cmbAlarmType = new System.Windows.Forms.ComboBox();
        cmbAlarmMode = new System.Windows.Forms.ComboBox();
        cmbChannel = new System.Windows.Forms.ComboBox();
        chkAutoCall = new System.Windows.Forms.CheckBox();
        lblAlarmCallCount = new System.Windows.Forms.Label();
        nudAlarmCallCount = new BFDX.Windows.Forms.ExNumericUpDown();
        lblHotRecvDuration = new System.Windows.Forms.Label();
        nudHotRecvDuration = new BFDX.Windows.Forms.ExNumericUpDown();
        lblHotSendDuration = new System.Windows.Forms.Label();
        lblPoliteTryNum = new System.Windows.Forms.Label();
        lblImpoliteTryNum = new System.Windows.Forms.Label();
        nudPoliteTryNum = new BFDX.Windows.Forms.ExNumericUpDown();
        nudImpoliteTryNum = new BFDX.Windows.Forms.ExNumericUpDown();
        nudHotSendDuration = new BFDX.Windows.Forms.ExNumericUpDown();
        chkPriorityAlarmCall = new System.Windows.Forms.CheckBox();
        lblHelp = new System.Windows.Forms.Label();
        chkLocalBeep = new System.Windows.Forms.CheckBox();
        tableLayoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(nudAlarmCallCount)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(nudHotRecvDuration)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(nudPoliteTryNum)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(nudImpoliteTryNum)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(nudHotSendDuration)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanel
        // 
        tableLayoutPanel.AutoScroll = true;
        tableLayoutPanel.ColumnCount = 6;
        tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
        tableLayoutPanel.Controls.Add(lblTitle, 0, 0);
        tableLayoutPanel.Controls.Add(lblAlarmType, 2, 2);
        tableLayoutPanel.Controls.Add(lblAlarmMode, 2, 3);
        tableLayoutPanel.Controls.Add(lblChannel, 2, 4);
        tableLayoutPanel.Controls.Add(cmbAlarmType, 3, 2);
        tableLayoutPanel.Controls.Add(cmbAlarmMode, 3, 3);
        tableLayoutPanel.Controls.Add(cmbChannel, 3, 4);
        tableLayoutPanel.Controls.Add(chkAutoCall, 2, 5);
        tableLayoutPanel.Controls.Add(lblAlarmCallCount, 2, 7);
        tableLayoutPanel.Controls.Add(nudAlarmCallCount, 3, 7);
        tableLayoutPanel.Controls.Add(lblHotRecvDuration, 2, 8);
        tableLayoutPanel.Controls.Add(nudHotRecvDuration, 3, 8);
        tableLayoutPanel.Controls.Add(lblHotSendDuration, 2, 9);
        tableLayoutPanel.Controls.Add(lblPoliteTryNum, 2, 11);
        tableLayoutPanel.Controls.Add(lblImpoliteTryNum, 2, 10);
        tableLayoutPanel.Controls.Add(nudPoliteTryNum, 3, 11);
        tableLayoutPanel.Controls.Add(nudImpoliteTryNum, 3, 10);
        tableLayoutPanel.Controls.Add(nudHotSendDuration, 3, 9);
        tableLayoutPanel.Controls.Add(chkPriorityAlarmCall, 2, 12);
        tableLayoutPanel.Controls.Add(lblHelp, 3, 13);
        tableLayoutPanel.Controls.Add(chkLocalBeep, 2, 6);
        tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
        tableLayoutPanel.Name = "tableLayoutPanel1";
        tableLayoutPanel.RowCount = 15;
        tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel.Size = new System.Drawing.Size(486, 368);
        tableLayoutPanel.TabIndex = 1;
        tableLayoutPanel.Click += new System.EventHandler(tableLayoutPanel_Click);
        // 
        // lblTitle
        // 
        lblTitle.AutoSize = true;
        lblTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
        tableLayoutPanel.SetColumnSpan(lblTitle, 6);
        lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        lblTitle.Font = new System.Drawing.Font("SimHei", 15.75F, System.Drawing.FontStyle.Bold);
        lblTitle.Location = new System.Drawing.Point(0, 0);
        lblTitle.Margin = new System.Windows.Forms.Padding(0);
        lblTitle.Name = "ckidggcolvc";
        lblTitle.Size = new System.Drawing.Size(486, 20);
        lblTitle.TabIndex = 58;
        lblTitle.Text = "Không g";
        lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblAlarmType
        // 
        lblAlarmType.Anchor = System.Windows.Forms.AnchorStyles.Right;
        lblAlarmType.AutoSize = true;
        lblAlarmType.Location = new System.Drawing.Point(119, 47);
        lblAlarmType.Name = "label3";
        lblAlarmType.Size = new System.Drawing.Size(65, 12);
        lblAlarmType.TabIndex = 0;
        lblAlarmType.Text = "Mức báo động";
        // 
        // lblAlarmMode
        // 
        lblAlarmMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        lblAlarmMode.AutoSize = true;
        lblAlarmMode.Location = new System.Drawing.Point(119, 73);
        lblAlarmMode.Name = "label2";
        lblAlarmMode.Size = new System.Drawing.Size(65, 12);
        lblAlarmMode.TabIndex = 1;
        lblAlarmMode.Text = "Chế độ báo";
        // 
        // lblChannel
        // 
        lblChannel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        lblChannel.AutoSize = true;
        lblChannel.Location = new System.Drawing.Point(119, 99);
        lblChannel.Name = "label1";
        lblChannel.Size = new System.Drawing.Size(65, 12);
        lblChannel.TabIndex = 2;
        lblChannel.Text = "Báo động gọi";
        // 
        // cmbAlarmType
        // 
        tableLayoutPanel.SetColumnSpan(cmbAlarmType, 2);
        cmbAlarmType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cmbAlarmType.FormattingEnabled = true;
        cmbAlarmType.Location = new System.Drawing.Point(192, 43);
        cmbAlarmType.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        cmbAlarmType.Name = "cmbAlarmType";
        cmbAlarmType.Size = new System.Drawing.Size(236, 20);
        cmbAlarmType.TabIndex = 0;
        cmbAlarmType.SelectedIndexChanged += new System.EventHandler(cmbAlarmType_SelectedIndexChanged);
        // 
        // cmbAlarmMode
        // 
        cmbAlarmMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cmbAlarmMode.FormattingEnabled = true;
        cmbAlarmMode.Location = new System.Drawing.Point(192, 69);
        cmbAlarmMode.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        cmbAlarmMode.Name = "cmbAlarmMode";
        cmbAlarmMode.Size = new System.Drawing.Size(233, 20);
        cmbAlarmMode.TabIndex = 1;
        cmbAlarmMode.SelectedIndexChanged += new System.EventHandler(cmbAlarmMode_SelectedIndexChanged);
        // 
        // cmbChannel
        // 
        cmbChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cmbChannel.DropDownWidth = 200;
        cmbChannel.FormattingEnabled = true;
        cmbChannel.Location = new System.Drawing.Point(192, 95);
        cmbChannel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        cmbChannel.Name = "cmbChannel";
        cmbChannel.Size = new System.Drawing.Size(233, 20);
        cmbChannel.TabIndex = 2;
        // 
        // chkAutoCall
        // 
        chkAutoCall.Anchor = System.Windows.Forms.AnchorStyles.Right;
        chkAutoCall.AutoSize = true;
        chkAutoCall.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        chkAutoCall.Location = new System.Drawing.Point(88, 121);
        chkAutoCall.Name = "chkAutoCall";
        chkAutoCall.Size = new System.Drawing.Size(96, 16);
        chkAutoCall.TabIndex = 59;
        chkAutoCall.Text = "Tự động gọi lại";
        chkAutoCall.UseVisualStyleBackColor = true;
        chkAutoCall.CheckedChanged += new System.EventHandler(chkAutoCall_CheckedChanged);
        // 
        // lblAlarmCallCount
        // 
        lblAlarmCallCount.Anchor = System.Windows.Forms.AnchorStyles.Right;
        lblAlarmCallCount.AutoSize = true;
        lblAlarmCallCount.Location = new System.Drawing.Point(107, 169);
        lblAlarmCallCount.Name = "label8";
        lblAlarmCallCount.Size = new System.Drawing.Size(77, 12);
        lblAlarmCallCount.TabIndex = 60;
        lblAlarmCallCount.Text = "Số lần gọi lại";
        // 
        // nudAlarmCallCount
        // 
        nudAlarmCallCount.Arithmetic = true;
        nudAlarmCallCount.Location = new System.Drawing.Point(192, 165);
        nudAlarmCallCount.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        nudAlarmCallCount.Maximum = new decimal(new int[]
        {
            255,
            0,
            0,
            0
        });
        nudAlarmCallCount.MaximumText = null;
        nudAlarmCallCount.Minimum = new decimal(new int[]
        {
            1,
            0,
            0,
            0
        });
        nudAlarmCallCount.MinimumText = null;
        nudAlarmCallCount.Name = "nudAlarmCallCount";
        nudAlarmCallCount.Size = new System.Drawing.Size(120, 21);
        nudAlarmCallCount.TabIndex = 61;
        nudAlarmCallCount.Value = new decimal(new int[]
        {
            1,
            0,
            0,
            0
        });
        nudAlarmCallCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumericUpDown_KeyPress);
        // 
        // lblHotRecvDuration
        // 
        lblHotRecvDuration.Anchor = System.Windows.Forms.AnchorStyles.Right;
        lblHotRecvDuration.AutoSize = true;
        lblHotRecvDuration.Location = new System.Drawing.Point(107, 196);
        lblHotRecvDuration.Name = "label9";
        lblHotRecvDuration.Size = new System.Drawing.Size(77, 12);
        lblHotRecvDuration.TabIndex = 62;
        lblHotRecvDuration.Text = "TG gọi lại";
        // 
        // nudHotRecvDuration
        // 
        nudHotRecvDuration.Arithmetic = true;
        nudHotRecvDuration.Increment = new decimal(new int[]
        {
            10,
            0,
            0,
            0
        });
        nudHotRecvDuration.Location = new System.Drawing.Point(192, 192);
        nudHotRecvDuration.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        nudHotRecvDuration.Maximum = new decimal(new int[]
        {
            120,
            0,
            0,
            0
        });
        nudHotRecvDuration.MaximumText = null;
        nudHotRecvDuration.Minimum = new decimal(new int[]
        {
            10,
            0,
            0,
            0
        });
        nudHotRecvDuration.MinimumText = null;
        nudHotRecvDuration.Name = "nudHotRecvDuration";
        nudHotRecvDuration.Size = new System.Drawing.Size(120, 21);
        nudHotRecvDuration.TabIndex = 63;
        nudHotRecvDuration.Value = new decimal(new int[]
        {
            10,
            0,
            0,
            0
        });
        nudHotRecvDuration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumericUpDown_KeyPress);
        // 
        // lblHotSendDuration
        // 
        lblHotSendDuration.Anchor = System.Windows.Forms.AnchorStyles.Right;
        lblHotSendDuration.AutoSize = true;
        lblHotSendDuration.Location = new System.Drawing.Point(59, 223);
        lblHotSendDuration.Name = "label7";
        lblHotSendDuration.Size = new System.Drawing.Size(125, 12);
        lblHotSendDuration.TabIndex = 5;
        lblHotSendDuration.Text = "Thời gian nói của micro";
        // 
        // lblPoliteTryNum
        // 
        lblPoliteTryNum.Anchor = System.Windows.Forms.AnchorStyles.Right;
        lblPoliteTryNum.AutoSize = true;
        lblPoliteTryNum.Location = new System.Drawing.Point(95, 277);
        lblPoliteTryNum.Name = "label5";
        lblPoliteTryNum.Size = new System.Drawing.Size(89, 12);
        lblPoliteTryNum.TabIndex = 4;
        lblPoliteTryNum.Text = "Số lần gọi lịch sự";
        // 
        // lblImpoliteTryNum
        // 
        lblImpoliteTryNum.Anchor = System.Windows.Forms.AnchorStyles.Right;
        lblImpoliteTryNum.AutoSize = true;
        lblImpoliteTryNum.Location = new System.Drawing.Point(83, 250);
        lblImpoliteTryNum.Name = "label4";
        lblImpoliteTryNum.Size = new System.Drawing.Size(101, 12);
        lblImpoliteTryNum.TabIndex = 3;
        lblImpoliteTryNum.Text = "Số lần tháo khoán gọi";
        // 
        // nudPoliteTryNum
        // 
        nudPoliteTryNum.Arithmetic = true;
        nudPoliteTryNum.Location = new System.Drawing.Point(192, 273);
        nudPoliteTryNum.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        nudPoliteTryNum.Maximum = new decimal(new int[]
        {
            15,
            0,
            0,
            0
        });
        nudPoliteTryNum.MaximumText = "VoiceCard Count：{0}，TD924 Count：{1}";
        nudPoliteTryNum.MinimumText = null;
        nudPoliteTryNum.Name = "nudPoliteTryNum";
        nudPoliteTryNum.Size = new System.Drawing.Size(120, 21);
        nudPoliteTryNum.TabIndex = 4;
        nudPoliteTryNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumericUpDown_KeyPress);
        // 
        // nudImpoliteTryNum
        // 
        nudImpoliteTryNum.Arithmetic = true;
        nudImpoliteTryNum.Location = new System.Drawing.Point(192, 246);
        nudImpoliteTryNum.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        nudImpoliteTryNum.Maximum = new decimal(new int[]
        {
            15,
            0,
            0,
            0
        });
        nudImpoliteTryNum.MaximumText = null;
        nudImpoliteTryNum.Minimum = new decimal(new int[]
        {
            1,
            0,
            0,
            0
        });
        nudImpoliteTryNum.MinimumText = null;
        nudImpoliteTryNum.Name = "nudImpoliteTryNum";
        nudImpoliteTryNum.Size = new System.Drawing.Size(120, 21);
        nudImpoliteTryNum.TabIndex = 3;
        nudImpoliteTryNum.Value = new decimal(new int[]
        {
            1,
            0,
            0,
            0
        });
        nudImpoliteTryNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumericUpDown_KeyPress);
        // 
        // nudHotSendDuration
        // 
        nudHotSendDuration.Arithmetic = true;
        nudHotSendDuration.Location = new System.Drawing.Point(192, 219);
        nudHotSendDuration.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        nudHotSendDuration.Maximum = new decimal(new int[]
        {
            120,
            0,
            0,
            0
        });
        nudHotSendDuration.MaximumText = null;
        nudHotSendDuration.Minimum = new decimal(new int[]
        {
            10,
            0,
            0,
            0
        });
        nudHotSendDuration.MinimumText = null;
        nudHotSendDuration.Name = "nudHotSendDuration";
        nudHotSendDuration.Size = new System.Drawing.Size(120, 21);
        nudHotSendDuration.TabIndex = 5;
        nudHotSendDuration.Value = new decimal(new int[]
        {
            10,
            0,
            0,
            0
        });
        nudHotSendDuration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumericUpDown_KeyPress);
        // 
        // chkPriorityAlarmCall
        // 
        chkPriorityAlarmCall.Anchor = System.Windows.Forms.AnchorStyles.Right;
        chkPriorityAlarmCall.AutoSize = true;
        chkPriorityAlarmCall.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        chkPriorityAlarmCall.Location = new System.Drawing.Point(88, 300);
        chkPriorityAlarmCall.Name = "chkPriorityAlarmCall";
        chkPriorityAlarmCall.Size = new System.Drawing.Size(96, 16);
        chkPriorityAlarmCall.TabIndex = 64;
        chkPriorityAlarmCall.Text = "Báo động ưu tiên";
        chkPriorityAlarmCall.UseVisualStyleBackColor = true;
        // 
        // lblHelp
        // 
        lblHelp.Anchor = System.Windows.Forms.AnchorStyles.Right;
        lblHelp.AutoSize = true;
        lblHelp.Location = new System.Drawing.Point(396, 323);
        lblHelp.Name = "lbl_帮助";
        lblHelp.Size = new System.Drawing.Size(29, 12);
        lblHelp.TabIndex = 65;
        lblHelp.Text = "Hỗ trợ";
        lblHelp.Visible = false;
        lblHelp.Click += new System.EventHandler(lblHelp_Click);
        // 
        // chkLocalBeep
        // 
        chkLocalBeep.Anchor = System.Windows.Forms.AnchorStyles.Right;
        chkLocalBeep.AutoSize = true;
        chkLocalBeep.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        chkLocalBeep.Location = new System.Drawing.Point(88, 143);
        chkLocalBeep.Name = "chkLocalBeep";
        chkLocalBeep.Size = new System.Drawing.Size(96, 16);
        chkLocalBeep.TabIndex = 59;
        chkLocalBeep.Text = "Mở còi địa phương";
        chkLocalBeep.UseVisualStyleBackColor = true;
        // 
        // AlarmSettingsPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(tableLayoutPanel);
        this.Name = StringResolver.GetString(1686942015);
        this.Size = new System.Drawing.Size(486, 368);
        this.Load += new System.EventHandler(AlarmSettingsPanel_Load);
        this.Validated += new System.EventHandler(AlarmSettingsPanel_Validated);
        tableLayoutPanel.ResumeLayout(false);
        tableLayoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(nudAlarmCallCount)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(nudHotRecvDuration)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(nudPoliteTryNum)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(nudImpoliteTryNum)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(nudHotSendDuration)).EndInit();
        this.ResumeLayout(false);

    }
}
