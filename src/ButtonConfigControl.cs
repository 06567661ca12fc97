/*
 * Edits the radio's button settings record through a grid of combo boxes: a short-press and a
 * long-press choice for each key, plus a knob-lock choice. On Load, UiText fills the labels and
 * the knob-lock list. DataBind then reads the project from the hosting ProgramEditorForm, derives
 * the include flags from the model's capabilities, fills every key list through BindKeyLists and
 * preselects the stored values. setter reads all selections back into a new record and stores it
 * in the project; it runs once at the end of the first DataBind and again whenever the control is
 * validated. comboBoxKey_SelectedIndexChanged keeps the short and long boxes of one key
 * consistent, and isBinding mutes it while lists are filled in code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;

public sealed class ButtonConfigControl : UserControl
{
    /// <summary>
    /// True while lists and selections are being set in code. comboBoxKey_SelectedIndexChanged
    /// returns at once while it is set, so the SelectedIndexChanged events raised by binding and
    /// preselection do not push values into partner boxes.
    /// </summary>
    private bool isBinding = false;
    /// <summary>
    /// Record read from the project in DataBind; it is only used to preselect the combo boxes,
    /// while setter always builds a fresh record instead of changing this one.
    /// </summary>
    private TD930DT_Model.CS_DBT_BUTTON buttonSettings;
    /// <summary>
    /// These three flags are passed unchanged to every BuildSubMenuList call in BindKeyLists, so
    /// they must be set before it runs. DataBind sets all three on each call.
    /// </summary>
    private bool includeOptional = false;
    private bool includeSecondary = false;
    private bool includeExtra = false;
    private FeatureOptions.ReceiveOptions2.QuadFlagOptions options;
    private System.ComponentModel.IContainer components = null;
    private TableLayoutPanel tlpMain;
    private Label labelLongKey;
    private Label labelShortKey;
    private Label labelOrangeKey;
    private ComboBox comboBoxOrangeKey;
    private ComboBox comboBoxOrangeKeyLongPress;
    private Label labelF1;
    private ComboBox comboBoxF1;
    private ComboBox comboBoxF1LongPress;
    private Label labelF2;
    private ComboBox comboBoxF2;
    private ComboBox comboBoxF2LongPress;
    private Label labelTitle;
    private Label labelUpArrowKey;
    private Label labelDownArrowKey;
    private Label labelBackwardKey;
    private Label labelConfirmKey;
    private Label labelSmartDialKey;
    private Label labelSmartDialHandoff;
    private ComboBox comboBoxUpArrowKey;
    private ComboBox comboBoxDownArrowKey;
    private ComboBox comboBoxConfirmKey;
    private ComboBox comboBoxBackwardKey;
    private ComboBox comboBoxDialKey;
    private ComboBox comboBoxHandoffKey;
    private ComboBox comboBoxUpArrowLongPress;
    private ComboBox comboBoxDownArrowLongPress;
    private ComboBox comboBoxConfirmLongPress;
    private ComboBox comboBoxBackwardLongPress;
    private ComboBox comboBoxDialLongPress;
    private ComboBox comboBoxHandoffLongPress;
    private ComboBox comboBoxKnobLock;
    private Label labelKnobLock;
    /// <summary>
    /// Supplies SelectComboValue, which DataBind uses to preselect each box from a stored byte
    /// rendered as text.
    /// </summary>
    private CodeplugHelpers codeplugHelpers = new CodeplugHelpers();
    /// <summary>
    /// Builds the option list for each key combo box in BindKeyLists.
    /// </summary>
    private MenuBuilder menuBuilder = new MenuBuilder();

    /// <summary>
    /// InitializeComponent must run first so the controls exist. Tag is then given a non-null
    /// value, which DataBind treats as a one-time signal to write the current selections back to
    /// the project after the first bind.
    /// </summary>
    public ButtonConfigControl(FeatureOptions.ReceiveOptions2.QuadFlagOptions options)
    {
        InitializeComponent();

        Tag = StringResolver.GetString(1686932814);
        this.options = options;
    }

    /// <summary>
    /// UiText must come before DataBind: UiText binds the knob-lock list that DataBind preselects,
    /// and DataBind may overwrite five label texts that UiText set. isBinding stays true across
    /// both calls because BindKeyLists restores its saved value rather than clearing it.
    /// </summary>
    void ButtonConfigControl_Load(object sender, EventArgs e)
    {
        isBinding = true;
        UiText();
        DataBind();
        isBinding = false;
    }

    /// <summary>
    /// Builds the three knob-lock choices, each taking its text from LocalizedStrings. The value
    /// strings built for the second and third items are the same resolved strings that the pairing
    /// handler swaps between partner boxes. The first item's value string is the one the handler
    /// uses to reset a partner, so changing these ids affects both places.
    /// </summary>
    public IList<BFDX_Common.ListItem> GetKnobLockItems()
    {
        IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
        list.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936674)]));
        list.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686902372)]));
        list.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686902399)]));
        return list;
    }

    /// <summary>
    /// Sets every label from LocalizedStrings and binds the knob-lock box. Here DisplayMember and
    /// ValueMember are set before DataSource, unlike BindKeyLists, which sets the list first.
    /// </summary>
    private void UiText()
    {
        labelTitle.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936938)];
        labelKnobLock.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936926)];
        comboBoxKnobLock.DisplayMember = StringResolver.GetString(1686954463);
        comboBoxKnobLock.ValueMember = StringResolver.GetString(1686947244);
        comboBoxKnobLock.DataSource = GetKnobLockItems();
        labelShortKey.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936868)];
        labelLongKey.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936895)];
        labelOrangeKey.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936882)];
        labelF1.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936837)];
        labelF2.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936856)];
        labelUpArrowKey.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936851)];
        labelDownArrowKey.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686937062)];
        labelConfirmKey.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686937081)];
        labelBackwardKey.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686937036)];
        labelSmartDialKey.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686937031)];
        labelSmartDialHandoff.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686937050)];
    }

    /// <summary>
    /// Needs the control to sit on a ProgramEditorForm when it runs, because both the project and
    /// the button record come from ParentForm by cast.
    /// </summary>
    private void DataBind()
    {
        DeviceSettings settings = ((ProgramEditorForm)this.ParentForm).Project;
        RadioModelCatalog catalog = new RadioModelCatalog();
        // includeOptional needs both an optional function and extended-menu support.
        // includeSecondary is true when there is no optional function at all; otherwise it follows
        // SupportsSecondaryMenu. Example: with an optional function that supports the extended
        // menu but not the secondary one, includeOptional is true and includeSecondary is false.
        includeOptional = settings.Transport().HasOptionalFunction() && settings.Transport().OptionalFunction.SupportsExtendedMenu();
        if (settings.Transport().HasOptionalFunction())
        {
            includeSecondary = settings.Transport().OptionalFunction.SupportsSecondaryMenu();
        }
        else
        {
            includeSecondary = true;
        }
        includeExtra = false;
        buttonSettings = ((ProgramEditorForm)this.ParentForm).Project.CsButton();
        // Knob-lock row visibility follows the model's key flags. The box is still preselected
        // below, and setter still reads it, even when it is hidden.
        bool showKnobLock = settings.Transport().ModelFunction.BodyOptions().KeyFlags().HasKnobLock();
        this.comboBoxKnobLock.Visible = showKnobLock;
        this.labelKnobLock.Visible = showKnobLock;

        // For models without the standard labels, the top five key rows take other text keys. The
        // Orange row reuses the key that UiText gave F1, and F1 reuses F2's key. The confirm,
        // backward, dial and handoff rows keep their UiText text.
        if (!settings.Transport().ModelFunction.BodyOptions().KeyFlags().UsesStandardLabels())
        {
            this.labelOrangeKey.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936837)];
            this.labelF1.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936856)];
            this.labelF2.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936718)];
            this.labelUpArrowKey.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936705)];
            this.labelDownArrowKey.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936724)];
        }

        // In generic mode, the first five rows get GenericShortPress and GenericLongPress lists,
        // and the last four rows get GenericFixed in both columns. Otherwise each key gets its own
        // function; from the up-arrow row down, the same function fills both the short and the
        // long column.
        if (settings.Transport().ModelFunction.BodyOptions().KeyFlags().UsesGenericKeys())
        {
            BindKeyLists(DeviceProgrammingIds.KeyFunction.GenericShortPress, DeviceProgrammingIds.KeyFunction.GenericLongPress,
                DeviceProgrammingIds.KeyFunction.GenericShortPress, DeviceProgrammingIds.KeyFunction.GenericLongPress,
                DeviceProgrammingIds.KeyFunction.GenericShortPress, DeviceProgrammingIds.KeyFunction.GenericLongPress,
                DeviceProgrammingIds.KeyFunction.GenericShortPress, DeviceProgrammingIds.KeyFunction.GenericLongPress,
                DeviceProgrammingIds.KeyFunction.GenericShortPress, DeviceProgrammingIds.KeyFunction.GenericLongPress,
                DeviceProgrammingIds.KeyFunction.GenericFixed, DeviceProgrammingIds.KeyFunction.GenericFixed,
                DeviceProgrammingIds.KeyFunction.GenericFixed, DeviceProgrammingIds.KeyFunction.GenericFixed,
                DeviceProgrammingIds.KeyFunction.GenericFixed, DeviceProgrammingIds.KeyFunction.GenericFixed,
                DeviceProgrammingIds.KeyFunction.GenericFixed, DeviceProgrammingIds.KeyFunction.GenericFixed);
        }
        else
        {
            BindKeyLists(DeviceProgrammingIds.KeyFunction.OrangeKeyShortPress,
                    DeviceProgrammingIds.KeyFunction.OrangeKeyLongPress,
                    DeviceProgrammingIds.KeyFunction.F1ShortPress,
                    DeviceProgrammingIds.KeyFunction.F1LongPress,
                    DeviceProgrammingIds.KeyFunction.F2ShortPress,
                    DeviceProgrammingIds.KeyFunction.F2LongPress,
                    DeviceProgrammingIds.KeyFunction.UpArrowKey,
                    DeviceProgrammingIds.KeyFunction.UpArrowKey,
                    DeviceProgrammingIds.KeyFunction.DownArrowKey,
                    DeviceProgrammingIds.KeyFunction.DownArrowKey,
                    DeviceProgrammingIds.KeyFunction.ConfirmKey,
                    DeviceProgrammingIds.KeyFunction.ConfirmKey,
                    DeviceProgrammingIds.KeyFunction.BackwardKey,
                    DeviceProgrammingIds.KeyFunction.BackwardKey,
                    DeviceProgrammingIds.KeyFunction.DialKey,
                    DeviceProgrammingIds.KeyFunction.DialKey,
                    DeviceProgrammingIds.KeyFunction.HandoffKey,
                    DeviceProgrammingIds.KeyFunction.HandoffKey);
        }

        // Each stored byte is turned into text so it can be compared with the combo boxes' value
        // strings. This only finds a match if the menu lists use the same decimal form, because
        // setter later parses those same strings as integers.
        codeplugHelpers.SelectComboValue(comboBoxKnobLock, buttonSettings.ucDefKnobLock.ToString());
        codeplugHelpers.SelectComboValue(comboBoxOrangeKey, buttonSettings.ucOrangeKeyShortPress.ToString());
        codeplugHelpers.SelectComboValue(comboBoxOrangeKeyLongPress, buttonSettings.ucOrangeKeyLongPress.ToString());
        codeplugHelpers.SelectComboValue(comboBoxF1, buttonSettings.ucF1ShortPress.ToString());
        codeplugHelpers.SelectComboValue(comboBoxF1LongPress, buttonSettings.ucF1LongPress.ToString());
        codeplugHelpers.SelectComboValue(comboBoxF2, buttonSettings.ucF2ShortPress.ToString());
        codeplugHelpers.SelectComboValue(comboBoxF2LongPress, buttonSettings.ucF2LongPress.ToString());
        codeplugHelpers.SelectComboValue(comboBoxUpArrowKey, buttonSettings.ucUpArrowKeyShortPress.ToString());
        codeplugHelpers.SelectComboValue(comboBoxUpArrowLongPress, buttonSettings.ucUpArrowKeyLongPress.ToString());
        codeplugHelpers.SelectComboValue(comboBoxDownArrowKey, buttonSettings.ucDownArrowKeyShortPress.ToString());
        codeplugHelpers.SelectComboValue(comboBoxDownArrowLongPress, buttonSettings.ucDownArrowKeyLongPress.ToString());
        codeplugHelpers.SelectComboValue(comboBoxConfirmKey, buttonSettings.ucConfirmKeyShortPress.ToString());
        codeplugHelpers.SelectComboValue(comboBoxConfirmLongPress, buttonSettings.ucConfirmKeyLongPress.ToString());
        codeplugHelpers.SelectComboValue(comboBoxBackwardKey, buttonSettings.ucBackwardKeyShortPress.ToString());
        codeplugHelpers.SelectComboValue(comboBoxBackwardLongPress, buttonSettings.ucBackwardKeyLongPress.ToString());
        codeplugHelpers.SelectComboValue(comboBoxDialKey, buttonSettings.ucDialKeyShortPress.ToString());
        codeplugHelpers.SelectComboValue(comboBoxDialLongPress, buttonSettings.ucDialKeyLongPress.ToString());
        codeplugHelpers.SelectComboValue(comboBoxHandoffKey, buttonSettings.ucHandoffKeyShortPress.ToString());
        codeplugHelpers.SelectComboValue(comboBoxHandoffLongPress, buttonSettings.ucHandoffKeyLongPress.ToString());


        // Tag is non-null only from the constructor until this point, so the project receives the
        // values exactly as the boxes now show them. Clearing Tag makes later DataBind calls skip
        // this step unless something sets Tag again.
        if (this.Tag != null)
        {
            setter();
            Tag = null;
        }
    }


    /// <summary>
    /// Gives every key combo box a fresh option list built from the current include flags.
    /// Parameters come in short/long pairs in the on-screen row order. isBinding is set for the
    /// binding and then put back to its previous value, so the pairing handler ignores the
    /// selection changes that the binding and the caller's preselection cause.
    /// </summary>
    private void BindKeyLists(DeviceProgrammingIds.KeyFunction orangeShort, DeviceProgrammingIds.KeyFunction orangeLong,
       DeviceProgrammingIds.KeyFunction f1Short, DeviceProgrammingIds.KeyFunction f1Long,
       DeviceProgrammingIds.KeyFunction f2Short, DeviceProgrammingIds.KeyFunction f2Long,
       DeviceProgrammingIds.KeyFunction upShort, DeviceProgrammingIds.KeyFunction upLong,
       DeviceProgrammingIds.KeyFunction downShort, DeviceProgrammingIds.KeyFunction downLong,
       DeviceProgrammingIds.KeyFunction confirmShort, DeviceProgrammingIds.KeyFunction confirmLong,
       DeviceProgrammingIds.KeyFunction backwardShort, DeviceProgrammingIds.KeyFunction backwardLong,
       DeviceProgrammingIds.KeyFunction dialShort, DeviceProgrammingIds.KeyFunction dialLong,
       DeviceProgrammingIds.KeyFunction handoffShort, DeviceProgrammingIds.KeyFunction handoffLong)
        {
        // The saved value matters: when called from DataBind during Load, isBinding is already
        // true and must stay true for the preselection that follows.
        bool wasBinding = isBinding;
        isBinding = true;
        this.comboBoxOrangeKey.DataSource = menuBuilder.BuildSubMenuList(orangeShort, includeOptional, includeSecondary, includeExtra);
        this.comboBoxOrangeKey.DisplayMember = StringResolver.GetString(1686954463);
        this.comboBoxOrangeKey.ValueMember = StringResolver.GetString(1686947244);
        this.comboBoxOrangeKeyLongPress.DataSource = menuBuilder.BuildSubMenuList(orangeLong, includeOptional, includeSecondary, includeExtra);
        this.comboBoxOrangeKeyLongPress.DisplayMember = StringResolver.GetString(1686954463);
        this.comboBoxOrangeKeyLongPress.ValueMember = StringResolver.GetString(1686947244);
        this.comboBoxF1.DataSource = menuBuilder.BuildSubMenuList(f1Short, includeOptional, includeSecondary, includeExtra);
        this.comboBoxF1.DisplayMember = StringResolver.GetString(1686954463);
        this.comboBoxF1.ValueMember = StringResolver.GetString(1686947244);
        this.comboBoxF1LongPress.DataSource = menuBuilder.BuildSubMenuList(f1Long, includeOptional, includeSecondary, includeExtra);
        this.comboBoxF1LongPress.DisplayMember = StringResolver.GetString(1686954463);
        this.comboBoxF1LongPress.ValueMember = StringResolver.GetString(1686947244);
        this.comboBoxF2.DataSource = menuBuilder.BuildSubMenuList(f2Short, includeOptional, includeSecondary, includeExtra);
        this.comboBoxF2.DisplayMember = StringResolver.GetString(1686954463);
        this.comboBoxF2.ValueMember = StringResolver.GetString(1686947244);
        this.comboBoxF2LongPress.DataSource = menuBuilder.BuildSubMenuList(f2Long, includeOptional, includeSecondary, includeExtra);
        this.comboBoxF2LongPress.DisplayMember = StringResolver.GetString(1686954463);
        this.comboBoxF2LongPress.ValueMember = StringResolver.GetString(1686947244);
        this.comboBoxUpArrowKey.DataSource = menuBuilder.BuildSubMenuList(upShort, includeOptional, includeSecondary, includeExtra);
        this.comboBoxUpArrowKey.DisplayMember = StringResolver.GetString(1686954463);
        this.comboBoxUpArrowKey.ValueMember = StringResolver.GetString(1686947244);
        this.comboBoxUpArrowLongPress.DataSource = menuBuilder.BuildSubMenuList(upLong, includeOptional, includeSecondary, includeExtra);
        this.comboBoxUpArrowLongPress.DisplayMember = StringResolver.GetString(1686954463);
        this.comboBoxUpArrowLongPress.ValueMember = StringResolver.GetString(1686947244);
        this.comboBoxDownArrowKey.DataSource = menuBuilder.BuildSubMenuList(downShort, includeOptional, includeSecondary, includeExtra);
        this.comboBoxDownArrowKey.DisplayMember = StringResolver.GetString(1686954463);
        this.comboBoxDownArrowKey.ValueMember = StringResolver.GetString(1686947244);
        this.comboBoxDownArrowLongPress.DataSource = menuBuilder.BuildSubMenuList(downLong, includeOptional, includeSecondary, includeExtra);
        this.comboBoxDownArrowLongPress.DisplayMember = StringResolver.GetString(1686954463);
        this.comboBoxDownArrowLongPress.ValueMember = StringResolver.GetString(1686947244);
        this.comboBoxConfirmKey.DataSource = menuBuilder.BuildSubMenuList(confirmShort, includeOptional, includeSecondary, includeExtra);
        this.comboBoxConfirmKey.DisplayMember = StringResolver.GetString(1686954463);
        this.comboBoxConfirmKey.ValueMember = StringResolver.GetString(1686947244);
        this.comboBoxConfirmLongPress.DataSource = menuBuilder.BuildSubMenuList(confirmLong, includeOptional, includeSecondary, includeExtra);
        this.comboBoxConfirmLongPress.DisplayMember = StringResolver.GetString(1686954463);
        this.comboBoxConfirmLongPress.ValueMember = StringResolver.GetString(1686947244);
        this.comboBoxBackwardKey.DataSource = menuBuilder.BuildSubMenuList(backwardShort, includeOptional, includeSecondary, includeExtra);
        this.comboBoxBackwardKey.DisplayMember = StringResolver.GetString(1686954463);
        this.comboBoxBackwardKey.ValueMember = StringResolver.GetString(1686947244);
        this.comboBoxBackwardLongPress.DataSource = menuBuilder.BuildSubMenuList(backwardLong, includeOptional, includeSecondary, includeExtra);
        this.comboBoxBackwardLongPress.DisplayMember = StringResolver.GetString(1686954463);
        this.comboBoxBackwardLongPress.ValueMember = StringResolver.GetString(1686947244);
        this.comboBoxDialKey.DataSource = menuBuilder.BuildSubMenuList(dialShort, includeOptional, includeSecondary, includeExtra);
        this.comboBoxDialKey.DisplayMember = StringResolver.GetString(1686954463);
        this.comboBoxDialKey.ValueMember = StringResolver.GetString(1686947244);
        this.comboBoxDialLongPress.DataSource = menuBuilder.BuildSubMenuList(dialLong, includeOptional, includeSecondary, includeExtra);
        this.comboBoxDialLongPress.DisplayMember = StringResolver.GetString(1686954463);
        this.comboBoxDialLongPress.ValueMember = StringResolver.GetString(1686947244);
        this.comboBoxHandoffKey.DataSource = menuBuilder.BuildSubMenuList(handoffShort, includeOptional, includeSecondary, includeExtra);
        this.comboBoxHandoffKey.DisplayMember = StringResolver.GetString(1686954463);
        this.comboBoxHandoffKey.ValueMember = StringResolver.GetString(1686947244);
        this.comboBoxHandoffLongPress.DataSource = menuBuilder.BuildSubMenuList(handoffLong, includeOptional, includeSecondary, includeExtra);
        this.comboBoxHandoffLongPress.DisplayMember = StringResolver.GetString(1686954463);
        this.comboBoxHandoffLongPress.ValueMember = StringResolver.GetString(1686947244);
        isBinding = wasBinding;
        }

    /// <summary>
    /// Builds a new record from the current selection of every box, including the knob-lock box
    /// even when hidden. It then hands the record to the project through the CsButton overload that
    /// takes a record. Each SelectedValue must be non-null text holding an integer, or int.Parse or
    /// ToString throws. The cast to byte keeps only the low eight bits in the default unchecked
    /// context; for example, 300 becomes 44.
    /// </summary>
    private void setter()
    {
        TD930DT_Model.CS_DBT_BUTTON buttons = new TD930DT_Model.CS_DBT_BUTTON();
        // The reserved field is always written as zero. Any other members of the new record keep
        // whatever the fresh instance starts with.
        buttons.ucReserved_2_1 = 0;
        buttons.ucDefKnobLock = (byte)int.Parse(comboBoxKnobLock.SelectedValue.ToString());
        buttons.ucOrangeKeyShortPress = (byte)int.Parse(comboBoxOrangeKey.SelectedValue.ToString());
        buttons.ucOrangeKeyLongPress = (byte)int.Parse(comboBoxOrangeKeyLongPress.SelectedValue.ToString());
        buttons.ucF1ShortPress = (byte)int.Parse(comboBoxF1.SelectedValue.ToString());
        buttons.ucF1LongPress = (byte)int.Parse(comboBoxF1LongPress.SelectedValue.ToString());
        buttons.ucF2ShortPress = (byte)int.Parse(comboBoxF2.SelectedValue.ToString());
        buttons.ucF2LongPress = (byte)int.Parse(comboBoxF2LongPress.SelectedValue.ToString());
        buttons.ucUpArrowKeyShortPress = (byte)int.Parse(comboBoxUpArrowKey.SelectedValue.ToString());
        buttons.ucUpArrowKeyLongPress = (byte)int.Parse(comboBoxUpArrowLongPress.SelectedValue.ToString());
        buttons.ucDownArrowKeyShortPress = (byte)int.Parse(comboBoxDownArrowKey.SelectedValue.ToString());
        buttons.ucDownArrowKeyLongPress = (byte)int.Parse(comboBoxDownArrowLongPress.SelectedValue.ToString());
        buttons.ucConfirmKeyShortPress = (byte)int.Parse(comboBoxConfirmKey.SelectedValue.ToString());
        buttons.ucConfirmKeyLongPress = (byte)int.Parse(comboBoxConfirmLongPress.SelectedValue.ToString());
        buttons.ucBackwardKeyShortPress = (byte)int.Parse(comboBoxBackwardKey.SelectedValue.ToString());
        buttons.ucBackwardKeyLongPress = (byte)int.Parse(comboBoxBackwardLongPress.SelectedValue.ToString());
        buttons.ucDialKeyShortPress = (byte)int.Parse(comboBoxDialKey.SelectedValue.ToString());
        buttons.ucDialKeyLongPress = (byte)int.Parse(comboBoxDialLongPress.SelectedValue.ToString());
        buttons.ucHandoffKeyShortPress = (byte)int.Parse(comboBoxHandoffKey.SelectedValue.ToString());
        buttons.ucHandoffKeyLongPress = (byte)int.Parse(comboBoxHandoffLongPress.SelectedValue.ToString());

        ((ProgramEditorForm)this.ParentForm).Project.CsButton(buttons);
    }

    /// <summary>
    /// Runs when the control as a whole has been validated, so edits reach the project when focus
    /// moves out of it.
    /// </summary>
    private void ButtonConfigControl_Validated(object sender, EventArgs e)
    {
        setter();
    }

    /// <summary>
    /// Clicking empty space in the grid moves focus onto the panel and off the combo box that had
    /// it.
    /// </summary>
    private void tlpMain_Click(object sender, EventArgs e)
    {
        tlpMain.Select();
    }


    /// <summary>
    /// Applies to every key combo box; the knob-lock box is not wired to it. When a box takes one
    /// of the two paired values, the partner box gets the other. When a box takes any other value
    /// while its partner holds a paired value, the partner is reset. Setting the partner's value
    /// raises this handler again for the partner, but setting the original box to the value it
    /// already holds does not change its index, so the chain stops after one bounce.
    /// </summary>
    private void comboBoxKey_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (isBinding == true)
        {
            return;
        }

        ComboBox com = (ComboBox)sender;
        if (com != null)
        {
            if (com.SelectedValue != null)
            {
                string ab = com.SelectedValue.ToString();
                // The two ids compared here are the same strings used as the second and third
                // knob-lock item values in GetKnobLockItems. as1 is simply the opposite one of the
                // pair.
                if (ab == StringResolver.GetString(1686947238) || ab == StringResolver.GetString(1686954255))
                {
                    string as1 = StringResolver.GetString(1686947238);
                    if (ab == StringResolver.GetString(1686947238))
                    {
                        as1 = StringResolver.GetString(1686954255);
                    }
                    else if (ab == StringResolver.GetString(1686954255))
                    {
                        as1 = StringResolver.GetString(1686947238);
                    }
                    // The partner is found by name. If the last nine characters contain the marker
                    // string, the box is treated as a long-press box: nine characters are stripped
                    // and the short suffix is appended. Otherwise ten characters are stripped and
                    // the other suffix is appended. For example, a 20-character long-press name
                    // keeps its first 11 characters. Names shorter than ten characters would make
                    // Substring throw.
                    string tr = com.Name.Substring(com.Name.Length - 9, 9);
                    string cx;
                    if (tr.Contains(StringResolver.GetString(1686902386)))
                    {
                        string ds = com.Name.Substring(0, com.Name.Length - 9);
                        cx = ds + StringResolver.GetString(1686902341);
                    }
                    else
                    {
                        string cv = com.Name.Substring(0, com.Name.Length - 10);
                        cx = cv + StringResolver.GetString(1686902358);
                    }
                    ComboBox l = FindComboBox(cx);
                    l.SelectedValue = as1;
                    return;
                }

                // Reached only for values outside the pair. A partner holding either paired value
                // is sent back to the value string of the first knob-lock item.
                if (ab != StringResolver.GetString(1686947238) && ab != StringResolver.GetString(1686954255))
                {
                    string suffix = com.Name.Substring(com.Name.Length - 9, 9);
                    string partnerName;
                    if (suffix.Contains(StringResolver.GetString(1686902386)))
                    {
                        string stem = com.Name.Substring(0, com.Name.Length - 9);
                        partnerName = stem + StringResolver.GetString(1686902341);
                    }
                    else
                    {
                        string shortStem = com.Name.Substring(0, com.Name.Length - 10);
                        partnerName = shortStem + StringResolver.GetString(1686902358);
                    }
                    ComboBox cc = FindComboBox(partnerName);

                    if (cc.SelectedValue.ToString() == StringResolver.GetString(1686947238) || cc.SelectedValue.ToString() == StringResolver.GetString(1686954255))
                    {
                        cc.SelectedValue = StringResolver.GetString(1686946642);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Searches tlpMain and all of its nested children by Name and returns the first match. It
    /// returns null when nothing matches and throws InvalidCastException if the match is not a
    /// ComboBox.
    /// </summary>
    private ComboBox FindComboBox(string ar)
    {
        Control[] controls = tlpMain.Controls.Find(ar, true);
        if (controls.Length > 0)
        {
            return (ComboBox)controls[0];
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Disposes the designer component container, if one was created, before the base class
    /// releases the child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a five-column grid whose two outer columns each take 50 percent, which keeps the
    /// three auto-sized middle columns centred. Key rows 9 to 17 place the label in column 1, the
    /// short-press box in column 2 and the long-press box in column 3. Every key box is a
    /// DropDownList wired to comboBoxKey_SelectedIndexChanged. Control names come from
    /// StringResolver, and FindComboBox depends on them keeping the short/long suffix pattern. Load
    /// and Validated are hooked up at the end.
    /// </summary>
    private void InitializeComponent()
    {
        this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
        this.labelTitle = new System.Windows.Forms.Label();
        this.labelDownArrowKey = new System.Windows.Forms.Label();
        this.labelBackwardKey = new System.Windows.Forms.Label();
        this.labelConfirmKey = new System.Windows.Forms.Label();
        this.labelSmartDialKey = new System.Windows.Forms.Label();
        this.labelSmartDialHandoff = new System.Windows.Forms.Label();
        this.comboBoxDownArrowKey = new System.Windows.Forms.ComboBox();
        this.comboBoxConfirmKey = new System.Windows.Forms.ComboBox();
        this.comboBoxBackwardKey = new System.Windows.Forms.ComboBox();
        this.comboBoxDialKey = new System.Windows.Forms.ComboBox();
        this.comboBoxHandoffKey = new System.Windows.Forms.ComboBox();
        this.labelShortKey = new System.Windows.Forms.Label();
        this.labelLongKey = new System.Windows.Forms.Label();
        this.labelOrangeKey = new System.Windows.Forms.Label();
        this.comboBoxOrangeKey = new System.Windows.Forms.ComboBox();
        this.comboBoxOrangeKeyLongPress = new System.Windows.Forms.ComboBox();
        this.labelF1 = new System.Windows.Forms.Label();
        this.comboBoxF1 = new System.Windows.Forms.ComboBox();
        this.comboBoxF1LongPress = new System.Windows.Forms.ComboBox();
        this.labelF2 = new System.Windows.Forms.Label();
        this.comboBoxF2 = new System.Windows.Forms.ComboBox();
        this.comboBoxF2LongPress = new System.Windows.Forms.ComboBox();
        this.labelUpArrowKey = new System.Windows.Forms.Label();
        this.comboBoxUpArrowKey = new System.Windows.Forms.ComboBox();
        this.comboBoxUpArrowLongPress = new System.Windows.Forms.ComboBox();
        this.comboBoxDownArrowLongPress = new System.Windows.Forms.ComboBox();
        this.comboBoxConfirmLongPress = new System.Windows.Forms.ComboBox();
        this.comboBoxBackwardLongPress = new System.Windows.Forms.ComboBox();
        this.comboBoxDialLongPress = new System.Windows.Forms.ComboBox();
        this.comboBoxHandoffLongPress = new System.Windows.Forms.ComboBox();
        this.comboBoxKnobLock = new System.Windows.Forms.ComboBox();
        this.labelKnobLock = new System.Windows.Forms.Label();
        this.tlpMain.SuspendLayout();
        this.SuspendLayout();
        // 
        // tlpMain
        // 
        this.tlpMain.ColumnCount = 5;
        this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpMain.Controls.Add(this.labelTitle, 0, 0);
        this.tlpMain.Controls.Add(this.labelDownArrowKey, 1, 13);
        this.tlpMain.Controls.Add(this.labelBackwardKey, 1, 15);
        this.tlpMain.Controls.Add(this.labelConfirmKey, 1, 14);
        this.tlpMain.Controls.Add(this.labelSmartDialKey, 1, 16);
        this.tlpMain.Controls.Add(this.labelSmartDialHandoff, 1, 17);
        this.tlpMain.Controls.Add(this.comboBoxDownArrowKey, 2, 13);
        this.tlpMain.Controls.Add(this.comboBoxConfirmKey, 2, 14);
        this.tlpMain.Controls.Add(this.comboBoxBackwardKey, 2, 15);
        this.tlpMain.Controls.Add(this.comboBoxDialKey, 2, 16);
        this.tlpMain.Controls.Add(this.comboBoxHandoffKey, 2, 17);
        this.tlpMain.Controls.Add(this.labelShortKey, 2, 8);
        this.tlpMain.Controls.Add(this.labelLongKey, 3, 8);
        this.tlpMain.Controls.Add(this.labelOrangeKey, 1, 9);
        this.tlpMain.Controls.Add(this.comboBoxOrangeKey, 2, 9);
        this.tlpMain.Controls.Add(this.comboBoxOrangeKeyLongPress, 3, 9);
        this.tlpMain.Controls.Add(this.labelF1, 1, 10);
        this.tlpMain.Controls.Add(this.comboBoxF1, 2, 10);
        this.tlpMain.Controls.Add(this.comboBoxF1LongPress, 3, 10);
        this.tlpMain.Controls.Add(this.labelF2, 1, 11);
        this.tlpMain.Controls.Add(this.comboBoxF2, 2, 11);
        this.tlpMain.Controls.Add(this.comboBoxF2LongPress, 3, 11);
        this.tlpMain.Controls.Add(this.labelUpArrowKey, 1, 12);
        this.tlpMain.Controls.Add(this.comboBoxUpArrowKey, 2, 12);
        this.tlpMain.Controls.Add(this.comboBoxUpArrowLongPress, 3, 12);
        this.tlpMain.Controls.Add(this.comboBoxDownArrowLongPress, 3, 13);
        this.tlpMain.Controls.Add(this.comboBoxConfirmLongPress, 3, 14);
        this.tlpMain.Controls.Add(this.comboBoxBackwardLongPress, 3, 15);
        this.tlpMain.Controls.Add(this.comboBoxDialLongPress, 3, 16);
        this.tlpMain.Controls.Add(this.comboBoxHandoffLongPress, 3, 17);
        this.tlpMain.Controls.Add(this.comboBoxKnobLock, 3, 6);
        this.tlpMain.Controls.Add(this.labelKnobLock, 1, 6);
        this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlpMain.Location = new System.Drawing.Point(0, 0);
        this.tlpMain.Name = StringResolver.GetString(1686933984);
        this.tlpMain.RowCount = 21;
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 240F));
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.Size = new System.Drawing.Size(905, 772);
        this.tlpMain.TabIndex = 0;
        this.tlpMain.Click += new System.EventHandler(this.tlpMain_Click);
        // 
        // labelTitle
        // 
        this.labelTitle.AutoSize = true;
        this.labelTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tlpMain.SetColumnSpan(this.labelTitle, 5);
        this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelTitle.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 15.75F, System.Drawing.FontStyle.Bold);
        this.labelTitle.Location = new System.Drawing.Point(0, 0);
        this.labelTitle.Margin = new System.Windows.Forms.Padding(0);
        this.labelTitle.Name = StringResolver.GetString(1686934001);
        this.labelTitle.Size = new System.Drawing.Size(905, 25);
        this.labelTitle.TabIndex = 58;
        this.labelTitle.Text = StringResolver.GetString(1686933979);
        this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // labelDownArrowKey
        // 
        this.labelDownArrowKey.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelDownArrowKey.AutoSize = true;
        this.labelDownArrowKey.Location = new System.Drawing.Point(76, 222);
        this.labelDownArrowKey.Name = StringResolver.GetString(1686933584);
        this.labelDownArrowKey.Size = new System.Drawing.Size(65, 12);
        this.labelDownArrowKey.TabIndex = 62;
        this.labelDownArrowKey.Text = StringResolver.GetString(1686933558);
        // 
        // labelBackwardKey
        // 
        this.labelBackwardKey.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelBackwardKey.AutoSize = true;
        this.labelBackwardKey.Location = new System.Drawing.Point(88, 274);
        this.labelBackwardKey.Name = StringResolver.GetString(1686933511);
        this.labelBackwardKey.Size = new System.Drawing.Size(53, 12);
        this.labelBackwardKey.TabIndex = 61;
        this.labelBackwardKey.Text = StringResolver.GetString(1686933732);
        // 
        // labelConfirmKey
        // 
        this.labelConfirmKey.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelConfirmKey.AutoSize = true;
        this.labelConfirmKey.Location = new System.Drawing.Point(88, 248);
        this.labelConfirmKey.Name = StringResolver.GetString(1686933755);
        this.labelConfirmKey.Size = new System.Drawing.Size(53, 12);
        this.labelConfirmKey.TabIndex = 63;
        this.labelConfirmKey.Text = StringResolver.GetString(1686933727);
        // 
        // labelSmartDialKey
        // 
        this.labelSmartDialKey.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelSmartDialKey.AutoSize = true;
        this.labelSmartDialKey.Location = new System.Drawing.Point(88, 300);
        this.labelSmartDialKey.Name = StringResolver.GetString(1686933678);
        this.labelSmartDialKey.Size = new System.Drawing.Size(53, 12);
        this.labelSmartDialKey.TabIndex = 64;
        this.labelSmartDialKey.Text = StringResolver.GetString(1686902310);
        // 
        // labelSmartDialHandoff
        // 
        this.labelSmartDialHandoff.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelSmartDialHandoff.AutoSize = true;
        this.labelSmartDialHandoff.Location = new System.Drawing.Point(88, 326);
        this.labelSmartDialHandoff.Name = StringResolver.GetString(1686933638);
        this.labelSmartDialHandoff.Size = new System.Drawing.Size(53, 12);
        this.labelSmartDialHandoff.TabIndex = 65;
        this.labelSmartDialHandoff.Text = StringResolver.GetString(1686902325);
        // 
        // comboBoxDownArrowKey
        // 
        this.comboBoxDownArrowKey.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBoxDownArrowKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxDownArrowKey.FormattingEnabled = true;
        this.comboBoxDownArrowKey.Location = new System.Drawing.Point(149, 218);
        this.comboBoxDownArrowKey.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxDownArrowKey.Name = StringResolver.GetString(1686937499);
        this.comboBoxDownArrowKey.Size = new System.Drawing.Size(330, 20);
        this.comboBoxDownArrowKey.TabIndex = 67;
        this.comboBoxDownArrowKey.SelectedIndexChanged += new System.EventHandler(this.comboBoxKey_SelectedIndexChanged);
        // 
        // comboBoxConfirmKey
        // 
        this.comboBoxConfirmKey.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBoxConfirmKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxConfirmKey.FormattingEnabled = true;
        this.comboBoxConfirmKey.Location = new System.Drawing.Point(149, 244);
        this.comboBoxConfirmKey.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxConfirmKey.Name = StringResolver.GetString(1686937168);
        this.comboBoxConfirmKey.Size = new System.Drawing.Size(330, 20);
        this.comboBoxConfirmKey.TabIndex = 68;
        this.comboBoxConfirmKey.SelectedIndexChanged += new System.EventHandler(this.comboBoxKey_SelectedIndexChanged);
        // 
        // comboBoxBackwardKey
        // 
        this.comboBoxBackwardKey.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBoxBackwardKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxBackwardKey.FormattingEnabled = true;
        this.comboBoxBackwardKey.Location = new System.Drawing.Point(149, 270);
        this.comboBoxBackwardKey.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxBackwardKey.Name = StringResolver.GetString(1686937105);
        this.comboBoxBackwardKey.Size = new System.Drawing.Size(330, 20);
        this.comboBoxBackwardKey.TabIndex = 69;
        this.comboBoxBackwardKey.SelectedIndexChanged += new System.EventHandler(this.comboBoxKey_SelectedIndexChanged);
        // 
        // comboBoxDialKey
        // 
        this.comboBoxDialKey.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBoxDialKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxDialKey.FormattingEnabled = true;
        this.comboBoxDialKey.Location = new System.Drawing.Point(149, 296);
        this.comboBoxDialKey.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxDialKey.Name = StringResolver.GetString(1686937260);
        this.comboBoxDialKey.Size = new System.Drawing.Size(330, 20);
        this.comboBoxDialKey.TabIndex = 70;
        this.comboBoxDialKey.SelectedIndexChanged += new System.EventHandler(this.comboBoxKey_SelectedIndexChanged);
        // 
        // comboBoxHandoffKey
        // 
        this.comboBoxHandoffKey.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBoxHandoffKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxHandoffKey.FormattingEnabled = true;
        this.comboBoxHandoffKey.Location = new System.Drawing.Point(149, 322);
        this.comboBoxHandoffKey.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxHandoffKey.Name = StringResolver.GetString(1686937239);
        this.comboBoxHandoffKey.Size = new System.Drawing.Size(330, 20);
        this.comboBoxHandoffKey.TabIndex = 71;
        this.comboBoxHandoffKey.SelectedIndexChanged += new System.EventHandler(this.comboBoxKey_SelectedIndexChanged);
        // 
        // labelShortKey
        // 
        this.labelShortKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        this.labelShortKey.AutoSize = true;
        this.labelShortKey.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 12F, System.Drawing.FontStyle.Bold);
        this.labelShortKey.Location = new System.Drawing.Point(292, 91);
        this.labelShortKey.Name = StringResolver.GetString(1686934393);
        this.labelShortKey.Size = new System.Drawing.Size(42, 20);
        this.labelShortKey.TabIndex = 2;
        this.labelShortKey.Text = StringResolver.GetString(1686934345);
        // 
        // labelLongKey
        // 
        this.labelLongKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        this.labelLongKey.AutoSize = true;
        this.labelLongKey.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 12F, System.Drawing.FontStyle.Bold);
        this.labelLongKey.Location = new System.Drawing.Point(635, 91);
        this.labelLongKey.Name = StringResolver.GetString(1686934364);
        this.labelLongKey.Size = new System.Drawing.Size(42, 20);
        this.labelLongKey.TabIndex = 3;
        this.labelLongKey.Text = StringResolver.GetString(1686934355);
        // 
        // labelOrangeKey
        // 
        this.labelOrangeKey.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelOrangeKey.AutoSize = true;
        this.labelOrangeKey.Location = new System.Drawing.Point(88, 118);
        this.labelOrangeKey.Name = StringResolver.GetString(1686934310);
        this.labelOrangeKey.Size = new System.Drawing.Size(53, 12);
        this.labelOrangeKey.TabIndex = 4;
        this.labelOrangeKey.Text = StringResolver.GetString(1686934284);
        // 
        // comboBoxOrangeKey
        // 
        this.comboBoxOrangeKey.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBoxOrangeKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxOrangeKey.FormattingEnabled = true;
        this.comboBoxOrangeKey.Location = new System.Drawing.Point(149, 114);
        this.comboBoxOrangeKey.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxOrangeKey.Name = StringResolver.GetString(1686937465);
        this.comboBoxOrangeKey.Size = new System.Drawing.Size(330, 20);
        this.comboBoxOrangeKey.TabIndex = 5;
        this.comboBoxOrangeKey.SelectedIndexChanged += new System.EventHandler(this.comboBoxKey_SelectedIndexChanged);
        // 
        // comboBoxOrangeKeyLongPress
        // 
        this.comboBoxOrangeKeyLongPress.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBoxOrangeKeyLongPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxOrangeKeyLongPress.FormattingEnabled = true;
        this.comboBoxOrangeKeyLongPress.Location = new System.Drawing.Point(487, 114);
        this.comboBoxOrangeKeyLongPress.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxOrangeKeyLongPress.Name = StringResolver.GetString(1686937433);
        this.comboBoxOrangeKeyLongPress.Size = new System.Drawing.Size(341, 20);
        this.comboBoxOrangeKeyLongPress.TabIndex = 6;
        this.comboBoxOrangeKeyLongPress.SelectedIndexChanged += new System.EventHandler(this.comboBoxKey_SelectedIndexChanged);
        // 
        // labelF1
        // 
        this.labelF1.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelF1.AutoSize = true;
        this.labelF1.Location = new System.Drawing.Point(94, 144);
        this.labelF1.Name = StringResolver.GetString(1686934275);
        this.labelF1.Size = new System.Drawing.Size(47, 12);
        this.labelF1.TabIndex = 7;
        this.labelF1.Text = StringResolver.GetString(1686934290);
        // 
        // comboBoxF1
        // 
        this.comboBoxF1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBoxF1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxF1.FormattingEnabled = true;
        this.comboBoxF1.Location = new System.Drawing.Point(149, 140);
        this.comboBoxF1.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxF1.Name = StringResolver.GetString(1686937400);
        this.comboBoxF1.Size = new System.Drawing.Size(330, 20);
        this.comboBoxF1.TabIndex = 8;
        this.comboBoxF1.SelectedIndexChanged += new System.EventHandler(this.comboBoxKey_SelectedIndexChanged);
        // 
        // comboBoxF1LongPress
        // 
        this.comboBoxF1LongPress.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBoxF1LongPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxF1LongPress.FormattingEnabled = true;
        this.comboBoxF1LongPress.Location = new System.Drawing.Point(487, 140);
        this.comboBoxF1LongPress.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxF1LongPress.Name = StringResolver.GetString(1686937345);
        this.comboBoxF1LongPress.Size = new System.Drawing.Size(341, 20);
        this.comboBoxF1LongPress.TabIndex = 9;
        this.comboBoxF1LongPress.SelectedIndexChanged += new System.EventHandler(this.comboBoxKey_SelectedIndexChanged);
        // 
        // labelF2
        // 
        this.labelF2.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelF2.AutoSize = true;
        this.labelF2.Location = new System.Drawing.Point(94, 170);
        this.labelF2.Name = StringResolver.GetString(1686934497);
        this.labelF2.Size = new System.Drawing.Size(47, 12);
        this.labelF2.TabIndex = 10;
        this.labelF2.Text = StringResolver.GetString(1686934512);
        // 
        // comboBoxF2
        // 
        this.comboBoxF2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBoxF2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxF2.FormattingEnabled = true;
        this.comboBoxF2.Location = new System.Drawing.Point(149, 166);
        this.comboBoxF2.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxF2.Name = StringResolver.GetString(1686937577);
        this.comboBoxF2.Size = new System.Drawing.Size(330, 20);
        this.comboBoxF2.TabIndex = 72;
        this.comboBoxF2.SelectedIndexChanged += new System.EventHandler(this.comboBoxKey_SelectedIndexChanged);
        // 
        // comboBoxF2LongPress
        // 
        this.comboBoxF2LongPress.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBoxF2LongPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxF2LongPress.FormattingEnabled = true;
        this.comboBoxF2LongPress.Location = new System.Drawing.Point(487, 166);
        this.comboBoxF2LongPress.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxF2LongPress.Name = StringResolver.GetString(1686937586);
        this.comboBoxF2LongPress.Size = new System.Drawing.Size(341, 20);
        this.comboBoxF2LongPress.TabIndex = 12;
        this.comboBoxF2LongPress.SelectedIndexChanged += new System.EventHandler(this.comboBoxKey_SelectedIndexChanged);
        // 
        // labelUpArrowKey
        // 
        this.labelUpArrowKey.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelUpArrowKey.AutoSize = true;
        this.labelUpArrowKey.Location = new System.Drawing.Point(76, 196);
        this.labelUpArrowKey.Name = StringResolver.GetString(1686934471);
        this.labelUpArrowKey.Size = new System.Drawing.Size(65, 12);
        this.labelUpArrowKey.TabIndex = 60;
        this.labelUpArrowKey.Text = StringResolver.GetString(1686934443);
        // 
        // comboBoxUpArrowKey
        // 
        this.comboBoxUpArrowKey.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBoxUpArrowKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxUpArrowKey.FormattingEnabled = true;
        this.comboBoxUpArrowKey.Location = new System.Drawing.Point(149, 192);
        this.comboBoxUpArrowKey.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxUpArrowKey.Name = StringResolver.GetString(1686937562);
        this.comboBoxUpArrowKey.Size = new System.Drawing.Size(330, 20);
        this.comboBoxUpArrowKey.TabIndex = 66;
        this.comboBoxUpArrowKey.SelectedIndexChanged += new System.EventHandler(this.comboBoxKey_SelectedIndexChanged);
        // 
        // comboBoxUpArrowLongPress
        // 
        this.comboBoxUpArrowLongPress.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBoxUpArrowLongPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxUpArrowLongPress.FormattingEnabled = true;
        this.comboBoxUpArrowLongPress.Location = new System.Drawing.Point(487, 192);
        this.comboBoxUpArrowLongPress.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxUpArrowLongPress.Name = StringResolver.GetString(1686937531);
        this.comboBoxUpArrowLongPress.Size = new System.Drawing.Size(341, 20);
        this.comboBoxUpArrowLongPress.TabIndex = 72;
        this.comboBoxUpArrowLongPress.SelectedIndexChanged += new System.EventHandler(this.comboBoxKey_SelectedIndexChanged);
        // 
        // comboBoxDownArrowLongPress
        // 
        this.comboBoxDownArrowLongPress.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBoxDownArrowLongPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxDownArrowLongPress.FormattingEnabled = true;
        this.comboBoxDownArrowLongPress.Location = new System.Drawing.Point(487, 218);
        this.comboBoxDownArrowLongPress.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxDownArrowLongPress.Name = StringResolver.GetString(1686937206);
        this.comboBoxDownArrowLongPress.Size = new System.Drawing.Size(341, 20);
        this.comboBoxDownArrowLongPress.TabIndex = 73;
        this.comboBoxDownArrowLongPress.SelectedIndexChanged += new System.EventHandler(this.comboBoxKey_SelectedIndexChanged);
        // 
        // comboBoxConfirmLongPress
        // 
        this.comboBoxConfirmLongPress.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBoxConfirmLongPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxConfirmLongPress.FormattingEnabled = true;
        this.comboBoxConfirmLongPress.Location = new System.Drawing.Point(487, 244);
        this.comboBoxConfirmLongPress.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxConfirmLongPress.Name = StringResolver.GetString(1686937137);
        this.comboBoxConfirmLongPress.Size = new System.Drawing.Size(341, 20);
        this.comboBoxConfirmLongPress.TabIndex = 74;
        this.comboBoxConfirmLongPress.SelectedIndexChanged += new System.EventHandler(this.comboBoxKey_SelectedIndexChanged);
        // 
        // comboBoxBackwardLongPress
        // 
        this.comboBoxBackwardLongPress.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBoxBackwardLongPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxBackwardLongPress.FormattingEnabled = true;
        this.comboBoxBackwardLongPress.Location = new System.Drawing.Point(487, 270);
        this.comboBoxBackwardLongPress.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxBackwardLongPress.Name = StringResolver.GetString(1686937331);
        this.comboBoxBackwardLongPress.Size = new System.Drawing.Size(341, 20);
        this.comboBoxBackwardLongPress.TabIndex = 75;
        this.comboBoxBackwardLongPress.SelectedIndexChanged += new System.EventHandler(this.comboBoxKey_SelectedIndexChanged);
        // 
        // comboBoxDialLongPress
        // 
        this.comboBoxDialLongPress.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBoxDialLongPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxDialLongPress.FormattingEnabled = true;
        this.comboBoxDialLongPress.Location = new System.Drawing.Point(487, 296);
        this.comboBoxDialLongPress.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxDialLongPress.Name = StringResolver.GetString(1686937266);
        this.comboBoxDialLongPress.Size = new System.Drawing.Size(341, 20);
        this.comboBoxDialLongPress.TabIndex = 76;
        this.comboBoxDialLongPress.SelectedIndexChanged += new System.EventHandler(this.comboBoxKey_SelectedIndexChanged);
        // 
        // comboBoxHandoffLongPress
        // 
        this.comboBoxHandoffLongPress.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBoxHandoffLongPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxHandoffLongPress.FormattingEnabled = true;
        this.comboBoxHandoffLongPress.Location = new System.Drawing.Point(487, 322);
        this.comboBoxHandoffLongPress.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxHandoffLongPress.Name = StringResolver.GetString(1686933872);
        this.comboBoxHandoffLongPress.Size = new System.Drawing.Size(341, 20);
        this.comboBoxHandoffLongPress.TabIndex = 77;
        this.comboBoxHandoffLongPress.SelectedIndexChanged += new System.EventHandler(this.comboBoxKey_SelectedIndexChanged);
        // 
        // comboBoxKnobLock
        // 
        this.comboBoxKnobLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxKnobLock.FormattingEnabled = true;
        this.comboBoxKnobLock.Location = new System.Drawing.Point(487, 48);
        this.comboBoxKnobLock.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxKnobLock.Name = StringResolver.GetString(1686934207);
        this.comboBoxKnobLock.Size = new System.Drawing.Size(341, 20);
        this.comboBoxKnobLock.TabIndex = 81;
        // 
        // labelKnobLock
        // 
        this.labelKnobLock.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelKnobLock.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.labelKnobLock, 2);
        this.labelKnobLock.Location = new System.Drawing.Point(402, 52);
        this.labelKnobLock.Name = StringResolver.GetString(1686934147);
        this.labelKnobLock.Size = new System.Drawing.Size(77, 12);
        this.labelKnobLock.TabIndex = 80;
        this.labelKnobLock.Text = StringResolver.GetString(1686902276);
        // 
        // ButtonConfigControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tlpMain);
        this.Name = StringResolver.GetString(1686902295);
        this.Size = new System.Drawing.Size(905, 772);
        this.Load += new System.EventHandler(this.ButtonConfigControl_Load);
        this.Validated += new System.EventHandler(this.ButtonConfigControl_Validated);
        this.tlpMain.ResumeLayout(false);
        this.tlpMain.PerformLayout();
        this.ResumeLayout(false);
    }
}
