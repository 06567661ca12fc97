/*
 * A UserControl that edits a codeplug's button configuration: two durations, keypad, knob and
 * power-press choices, a short-press and a long-press action for each key, and a 17-row one-touch
 * grid. The constructor stores the config path and codeplug. The Load handler then reads
 * connection-state flags, localizes texts and binds every combo's item list. LoadSettings must
 * come after that: it takes a codeplug, reads its button config, shows the stored values and, on
 * its first call only, saves them straight back. Validated writes all controls back through
 * SaveSettings. In the grid, each call mode, contact or call type commit rebuilds the later cells
 * of that row, and OnKeyComboChanged keeps each key's short and long combos consistent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TD930_Model;
using BFDX_Common;

public sealed partial class KeyMappingPanel : UserControl
{
    /// <summary>
    /// Passed unchanged to every GetItemsForKind call in BindComboSources.
    /// </summary>
    private string configPath;
    /// <summary>
    /// Null until LoadSettings assigns it from codeplug.ButtonConfig(). ShowSettings,
    /// LoadOneTouchRows and SaveSettings all read it, so they need LoadSettings to have run first.
    /// </summary>
    private DBT_BUTTON buttonConfig;
    /// <summary>
    /// Set by the constructor and replaced by each LoadSettings call. The connection-state flags
    /// and all catalog lookups read it.
    /// </summary>
    private Codeplug codeplug;
    /// <summary>
    /// True while combos are filled or set from code, so OnKeyComboChanged ignores the
    /// SelectedIndexChanged events that binding and selection raise.
    /// </summary>
    private bool isLoading;
    /// <summary>
    /// Computed in OnPanelLoad and passed to GetItemsForKind, so it must be set before
    /// BindComboSources runs.
    /// </summary>
    private bool optionEnabled;
    private bool modelFlag;
    /// <summary>
    /// Used only for SelectComboValue in ShowSettings.
    /// </summary>
    private readonly CodeplugBuilder builder = new CodeplugBuilder();
    /// <summary>
    /// Supplies the key action lists, contacts, contact menus and preset SMS lists. Every lookup
    /// that needs a codeplug is passed the current one.
    /// </summary>
    private ModelEntryCatalog entryCatalog = new ModelEntryCatalog();
    /// <summary>
    /// Text shown when infoLabel is clicked. No other assignment appears here, so it keeps its
    /// empty initial value.
    /// </summary>
    private string messageText = string.Empty;

    public KeyMappingPanel( string configPath, Codeplug codeplug )
    {
        this.configPath = configPath;
        this.codeplug = codeplug;
        this.InitializeComponent();
        // A non-null Tag marks that LoadSettings has not yet run. The first LoadSettings call sees
        // it, saves once and clears it.
        this.Tag = StringResolver.GetString( 1686932814 );
    }

    /// <summary>
    /// The two flags are read before binding because BindComboSources passes them to every
    /// GetItemsForKind call.
    /// </summary>
    private void OnPanelLoad( object sender, System.EventArgs e )
    {
        // True only when the connection is compact and FirstFlag also holds.
        this.optionEnabled = this.codeplug.ConnectionState().IsCompact() && this.codeplug.ConnectionState().OptionalFunction.FirstFlag();
        this.modelFlag = this.codeplug.ConnectionState().ModelFunction.BodyOptions().KeyFlags().dlo();

        this.ApplyTexts();
        // Assigning a DataSource selects the first item and raises SelectedIndexChanged. Setting
        // the flag keeps OnKeyComboChanged from pairing combos whose partners may not be bound
        // yet.
        this.isLoading = true;
        this.BindComboSources();
        this.isLoading = false;
    }

    /// <summary>
    /// Replaces the designer texts with entries from CodeplugBuilder.ListItemNames.
    /// ApplyModelVisibility may later overwrite five key labels, so it must run after this.
    /// </summary>
    private void ApplyTexts()
    {
        this.titleLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936938 )];

        this.longPressDurationLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936957 )];
        this.emergencyExitDurationLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936944 )];
        this.keypadInputLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936907 )];
        this.knobFunctionLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936926 )];
        this.powerPressLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936913 )];
        this.shortPressHeaderLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936868 )];
        this.longPressHeaderLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936895 )];
        this.orangeKeyLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936882 )];
        this.f1KeyLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936837 )];
        this.f2KeyLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936856 )];
        this.upKeyLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936851 )];
        this.downKeyLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686937062 )];
        this.confirmKeyLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686937081 )];
        this.backKeyLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686937036 )];
        this.dialKeyLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686937031 )];
        this.handoffKeyLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686937050 )];
        this.oneTouchTitleLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686937005 )];
        this.contactColumn.HeaderText = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936992 )];
        this.callModeColumn.HeaderText = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686937019 )];
        this.callTypeColumn.HeaderText = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936974 )];
        this.presetSmsColumn.HeaderText = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936961 )];

    }

    /// <summary>
    /// Three entries whose keys are resolved strings that the other builders reuse. SaveSettings
    /// reads the selected key with int.Parse, so every key must be an integer string.
    /// </summary>
    private IList<ListItem> BuildKeypadInputItems()
    {
        IList<ListItem> items = new List<ListItem>();

        items.Add( new ListItem( StringResolver.GetString( 1686946642 ), CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686961697 )] ) );
        items.Add( new ListItem( StringResolver.GetString( 1686947238 ), CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936980 )] ) );
        items.Add( new ListItem( StringResolver.GetString( 1686954255 ), CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936687 )] ) );

        return items;
    }

    /// <summary>
    /// Same three keys as the keypad list, with different display names from ListItemNames.
    /// </summary>
    private IList<ListItem> BuildKnobFunctionItems()
    {
        IList<ListItem> items = new List<ListItem>();

        items.Add( new ListItem( StringResolver.GetString( 1686946642 ), CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936674 )] ) );
        items.Add( new ListItem( StringResolver.GetString( 1686947238 ), CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936693 )] ) );
        items.Add( new ListItem( StringResolver.GetString( 1686954255 ), CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936648 )] ) );

        return items;
    }

    /// <summary>
    /// Seven entries. Unlike the other builders, the display texts come straight from
    /// StringResolver rather than ListItemNames.
    /// </summary>
    private IList<ListItem> BuildPowerPressItems()
    {
        IList<ListItem> items = new List<ListItem>();

        items.Add( new ListItem( StringResolver.GetString( 1686946642 ), StringResolver.GetString( 1686954255 ) ) );
        items.Add( new ListItem( StringResolver.GetString( 1686947238 ), StringResolver.GetString( 1686936643 ) ) );
        items.Add( new ListItem( StringResolver.GetString( 1686954255 ), StringResolver.GetString( 1686954261 ) ) );
        items.Add( new ListItem( StringResolver.GetString( 1686954261 ), StringResolver.GetString( 1686936661 ) ) );
        items.Add( new ListItem( StringResolver.GetString( 1686954471 ), StringResolver.GetString( 1686954471 ) ) );
        items.Add( new ListItem( StringResolver.GetString( 1686954483 ), StringResolver.GetString( 1686936623 ) ) );
        items.Add( new ListItem( StringResolver.GetString( 1686936609 ), StringResolver.GetString( 1686954483 ) ) );

        return items;
    }

    /// <summary>
    /// Creates the 17 grid rows that LoadOneTouchRows and SaveOneTouchRows index, and labels each
    /// row header. Rows 1–5 use one prefix with their own number. Rows 6–14 use a second prefix
    /// numbered x−5, so x=8 shows "3". Rows 15–17 use the second prefix with a fixed suffix each.
    /// </summary>
    private void InitOneTouchRows()
    {
        this.oneTouchGrid.RowCount = 17;
        int x = 1;
        foreach ( DataGridViewRow row in this.oneTouchGrid.Rows )
        {
            // A placeholder new row is skipped and does not advance x, so the numbering counts
            // only real rows.
            if ( row.IsNewRow )
            {
                continue;
            }

            if ( x <= 5 )
            {
                row.HeaderCell.Value = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936980 )] + StringResolver.GetString( 1686961874 ) + x.ToString();
            }
            else
            {
                if ( ( x > 5 ) && ( x < 15 ) )
                {
                    row.HeaderCell.Value = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936633 )] + StringResolver.GetString( 1686961874 ) + ( x - 5 ).ToString();
                }
                else if ( x == 15 )
                {
                    row.HeaderCell.Value = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936633 )] + StringResolver.GetString( 1686936588 );
                }
                else if ( x == 16 )
                {
                    row.HeaderCell.Value = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936633 )] + StringResolver.GetString( 1686936581 );
                }
                else if ( x == 17 )
                {
                    row.HeaderCell.Value = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936633 )] + StringResolver.GetString( 1686936606 );
                }
            }
            x++;
        }

        // Header widths are resized after all header texts exist, so the longest label fits. The
        // preset SMS column then fills the remaining width.
        this.oneTouchGrid.AutoResizeRowHeadersWidth( System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders );
        this.presetSmsColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
    }

    /// <summary>
    /// DisplayMember and ValueMember are set before DataSource on every combo, so each binding uses
    /// them from the start. Orange, F1 and F2 ask the catalog for separate short and long kinds
    /// 0–5. Up, down, confirm, back, dial and handoff use kinds 13–18, each shared by its short and
    /// long combo. The hidden extra-key combos get no items here.
    /// </summary>
    private void BindComboSources()
    {
        this.keypadInputCombo.DisplayMember = StringResolver.GetString( 1686954463 );
        this.keypadInputCombo.ValueMember = StringResolver.GetString( 1686947244 );
        this.keypadInputCombo.DataSource = this.BuildKeypadInputItems();

        this.knobFunctionCombo.DisplayMember = StringResolver.GetString( 1686954463 );
        this.knobFunctionCombo.ValueMember = StringResolver.GetString( 1686947244 );
        this.knobFunctionCombo.DataSource = this.BuildKnobFunctionItems();
        this.powerPressCombo.DisplayMember = StringResolver.GetString( 1686954463 );
        this.powerPressCombo.ValueMember = StringResolver.GetString( 1686947244 );
        this.powerPressCombo.DataSource = this.BuildPowerPressItems();

        this.orangeShortCombo.DisplayMember = StringResolver.GetString( 1686954463 );
        this.orangeShortCombo.ValueMember = StringResolver.GetString( 1686947244 );
        this.orangeShortCombo.DataSource = this.entryCatalog.GetItemsForKind( ( ProgrammingIds.ModelKind )0, this.configPath, this.optionEnabled, this.modelFlag );

        this.orangeLongCombo.DisplayMember = StringResolver.GetString( 1686954463 );
        this.orangeLongCombo.ValueMember = StringResolver.GetString( 1686947244 );
        this.orangeLongCombo.DataSource = this.entryCatalog.GetItemsForKind( ( ProgrammingIds.ModelKind )1, this.configPath, this.optionEnabled, this.modelFlag );

        this.f1ShortCombo.DisplayMember = StringResolver.GetString( 1686954463 );
        this.f1ShortCombo.ValueMember = StringResolver.GetString( 1686947244 );
        this.f1ShortCombo.DataSource = this.entryCatalog.GetItemsForKind( ( ProgrammingIds.ModelKind )2, this.configPath, this.optionEnabled, this.modelFlag );

        this.f1LongCombo.DisplayMember = StringResolver.GetString( 1686954463 );
        this.f1LongCombo.ValueMember = StringResolver.GetString( 1686947244 );
        this.f1LongCombo.DataSource = this.entryCatalog.GetItemsForKind( ( ProgrammingIds.ModelKind )3, this.configPath, this.optionEnabled, this.modelFlag );

        this.f2ShortCombo.DisplayMember = StringResolver.GetString( 1686954463 );
        this.f2ShortCombo.ValueMember = StringResolver.GetString( 1686947244 );
        this.f2ShortCombo.DataSource = this.entryCatalog.GetItemsForKind( ( ProgrammingIds.ModelKind )4, this.configPath, this.optionEnabled, this.modelFlag );

        this.f2LongCombo.DisplayMember = StringResolver.GetString( 1686954463 );
        this.f2LongCombo.ValueMember = StringResolver.GetString( 1686947244 );
        this.f2LongCombo.DataSource = this.entryCatalog.GetItemsForKind( ( ProgrammingIds.ModelKind )5, this.configPath, this.optionEnabled, this.modelFlag );

        this.upShortCombo.DisplayMember = StringResolver.GetString( 1686954463 );
        this.upShortCombo.ValueMember = StringResolver.GetString( 1686947244 );
        this.upShortCombo.DataSource = this.entryCatalog.GetItemsForKind( ( ProgrammingIds.ModelKind )13, this.configPath, this.optionEnabled, this.modelFlag );

        this.upLongCombo.DisplayMember = StringResolver.GetString( 1686954463 );
        this.upLongCombo.ValueMember = StringResolver.GetString( 1686947244 );
        this.upLongCombo.DataSource = this.entryCatalog.GetItemsForKind( ( ProgrammingIds.ModelKind )13, this.configPath, this.optionEnabled, this.modelFlag );

        this.downShortCombo.DisplayMember = StringResolver.GetString( 1686954463 );
        this.downShortCombo.ValueMember = StringResolver.GetString( 1686947244 );
        this.downShortCombo.DataSource = this.entryCatalog.GetItemsForKind( ( ProgrammingIds.ModelKind )14, this.configPath, this.optionEnabled, this.modelFlag );


        this.downLongCombo.DisplayMember = StringResolver.GetString( 1686954463 );
        this.downLongCombo.ValueMember = StringResolver.GetString( 1686947244 );
        this.downLongCombo.DataSource = this.entryCatalog.GetItemsForKind( ( ProgrammingIds.ModelKind )14, this.configPath, this.optionEnabled, this.modelFlag );

        this.confirmShortCombo.DisplayMember = StringResolver.GetString( 1686954463 );
        this.confirmShortCombo.ValueMember = StringResolver.GetString( 1686947244 );
        this.confirmShortCombo.DataSource = this.entryCatalog.GetItemsForKind( ( ProgrammingIds.ModelKind )15, this.configPath, this.optionEnabled, this.modelFlag );

        this.confirmLongCombo.DisplayMember = StringResolver.GetString( 1686954463 );
        this.confirmLongCombo.ValueMember = StringResolver.GetString( 1686947244 );
        this.confirmLongCombo.DataSource = this.entryCatalog.GetItemsForKind( ( ProgrammingIds.ModelKind )15, this.configPath, this.optionEnabled, this.modelFlag );

        this.backShortCombo.DisplayMember = StringResolver.GetString( 1686954463 );
        this.backShortCombo.ValueMember = StringResolver.GetString( 1686947244 );
        this.backShortCombo.DataSource = this.entryCatalog.GetItemsForKind( ( ProgrammingIds.ModelKind )16, this.configPath, this.optionEnabled, this.modelFlag );

        this.backLongCombo.DisplayMember = StringResolver.GetString( 1686954463 );
        this.backLongCombo.ValueMember = StringResolver.GetString( 1686947244 );
        this.backLongCombo.DataSource = this.entryCatalog.GetItemsForKind( ( ProgrammingIds.ModelKind )16, this.configPath, this.optionEnabled, this.modelFlag );

        this.dialShortCombo.DisplayMember = StringResolver.GetString( 1686954463 );
        this.dialShortCombo.ValueMember = StringResolver.GetString( 1686947244 );
        this.dialShortCombo.DataSource = this.entryCatalog.GetItemsForKind( ( ProgrammingIds.ModelKind )17, this.configPath, this.optionEnabled, this.modelFlag );


        this.dialLongCombo.DisplayMember = StringResolver.GetString( 1686954463 );
        this.dialLongCombo.ValueMember = StringResolver.GetString( 1686947244 );
        this.dialLongCombo.DataSource = this.entryCatalog.GetItemsForKind( ( ProgrammingIds.ModelKind )17, this.configPath, this.optionEnabled, this.modelFlag );

        this.handoffShortCombo.DisplayMember = StringResolver.GetString( 1686954463 );
        this.handoffShortCombo.ValueMember = StringResolver.GetString( 1686947244 );
        this.handoffShortCombo.DataSource = this.entryCatalog.GetItemsForKind( ( ProgrammingIds.ModelKind )18, this.configPath, this.optionEnabled, this.modelFlag );

        this.handoffLongCombo.DisplayMember = StringResolver.GetString( 1686954463 );
        this.handoffLongCombo.ValueMember = StringResolver.GetString( 1686947244 );
        this.handoffLongCombo.DataSource = this.entryCatalog.GetItemsForKind( ( ProgrammingIds.ModelKind )18, this.configPath, this.optionEnabled, this.modelFlag );

        // The grid rows are created last. LoadOneTouchRows, called later from ShowSettings,
        // depends on them existing.
        this.InitOneTouchRows();
    }

    /// <summary>
    /// Fills grid row i from OneTouchList[i], so the list may have at most the 17 rows
    /// InitOneTouchRows created. Cells are filled in dependency order: call mode, contacts for that
    /// mode, call types for that contact, then presets for that contact and call type. Each cell
    /// gets its DataSource before its Value, so the value can match an item.
    /// </summary>
    public void LoadOneTouchRows()
    {
        for ( int i = 0; i < this.buttonConfig.OneTouchList.Count; i++ )
        {
            DataGridViewComboBoxCell callModeCell = this.oneTouchGrid.Rows[i].Cells[StringResolver.GetString( 1686936599 )] as DataGridViewComboBoxCell;
            DataGridViewComboBoxCell contactCell = this.oneTouchGrid.Rows[i].Cells[StringResolver.GetString( 1686936828 )] as DataGridViewComboBoxCell;
            DataGridViewComboBoxCell callTypeCell = this.oneTouchGrid.Rows[i].Cells[StringResolver.GetString( 1686936774 )] as DataGridViewComboBoxCell;
            DataGridViewComboBoxCell presetSmsCell = this.oneTouchGrid.Rows[i].Cells[StringResolver.GetString( 1686936787 )] as DataGridViewComboBoxCell;

            callModeCell.DisplayMember = StringResolver.GetString( 1686954463 );
            callModeCell.ValueMember = StringResolver.GetString( 1686947244 );
            callModeCell.DataSource = this.BuildCallModeItems();
            callModeCell.Value = this.buttonConfig.OneTouchList[i].ucCallMode.ToString();
            contactCell.DisplayMember = StringResolver.GetString( 1686954463 );
            contactCell.ValueMember = StringResolver.GetString( 1686947244 );
            contactCell.DataSource = this.BuildContactItems( this.buttonConfig.OneTouchList[i].ucCallMode );
            contactCell.Value = this.buttonConfig.OneTouchList[i].usDstDContackId.ToString();
            callTypeCell.DisplayMember = StringResolver.GetString( 1686954463 );
            callTypeCell.ValueMember = StringResolver.GetString( 1686947244 );
            callTypeCell.DataSource = this.BuildCallTypeItems( this.buttonConfig.OneTouchList[i].usDstDContackId );

            // Contact 65535 gets a call type list holding only the "255" placeholder. 255 is
            // selected whatever ucCallType holds, since the stored value would not be in the list.
            if ( this.buttonConfig.OneTouchList[i].usDstDContackId == 65535 )
            {
                callTypeCell.Value = 255.ToString();
            }
            else
            {
                callTypeCell.Value = this.buttonConfig.OneTouchList[i].ucCallType.ToString();
            }
            presetSmsCell.DisplayMember = StringResolver.GetString( 1686954463 );
            presetSmsCell.ValueMember = StringResolver.GetString( 1686947244 );
            presetSmsCell.DataSource = this.BuildPresetSmsItems( this.buttonConfig.OneTouchList[i].usDstDContackId, this.buttonConfig.OneTouchList[i].ucCallType );

            // The preset list also shrinks to the "255" placeholder for contact 65535, so the
            // stored ucPresetSmsId is ignored for that row.
            if ( this.buttonConfig.OneTouchList[i].usDstDContackId == 65535 )
            {
                presetSmsCell.Value = 255.ToString();
            }
            else
            {
                presetSmsCell.Value = this.buttonConfig.OneTouchList[i].ucPresetSmsId.ToString();
            }
        }
    }

    /// <summary>
    /// Two choices: the "255" placeholder and one resolved key. OnCallModeCommitted compares a
    /// commit against both to choose its branch.
    /// </summary>
    private IList<ListItem> BuildCallModeItems()
    {
        IList<ListItem> items = new List<ListItem>();

        items.Add( new ListItem( 255.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686933268 )] ) );
        items.Add( new ListItem( StringResolver.GetString( 1686946642 ), CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936763 )] ) );

        return items;
    }

    /// <summary>
    /// Call mode 255 yields one entry keyed "65535", matching BuildNoneContactItems. Mode 0 yields
    /// the catalog's contacts. Any other mode returns an empty list; for example, mode 7 leaves the
    /// contact cell with no items.
    /// </summary>
    private IList<ListItem> BuildContactItems( byte callMode )
    {
        IList<ListItem> items = new List<ListItem>();

        if ( 255 == callMode )
        {
            items.Add( new ListItem( 65535.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686933268 )] ) );
        }
        else if ( callMode == 0 )
        {
            items = this.entryCatalog.GetContactItems( this.codeplug );
        }
        return items;
    }

    /// <summary>
    /// For any real contact, the catalog builds the menu. The kind value it reports is discarded
    /// here but is used by OnContactCommitted.
    /// </summary>
    private IList<ListItem> BuildCallTypeItems( ushort contactId )
    {
        if ( 65535 == contactId )
        {
            IList<ListItem> items = new List<ListItem>();
            items.Add( new ListItem( 255.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686933268 )] ) );

            return items;
        }

        int kind = 0;
        return this.entryCatalog.GetContactMenuItems( contactId, ref kind, this.codeplug );
    }

    /// <summary>
    /// Presets are offered only for a real contact with call type 2. Contact 12 with call type 1
    /// gets just the "255" placeholder. An empty catalog result is also padded with the
    /// placeholder, so the cell always has an item to show.
    /// </summary>
    private IList<ListItem> BuildPresetSmsItems( ushort contactId, byte callType )
    {
        if ( ( 65535 == contactId ) || ( 2 != callType ) )
        {
            IList<ListItem> items = new List<ListItem>();
            items.Add( new ListItem( 255.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686933268 )] ) );

            return items;
        }

        IList<ListItem> items2 = this.entryCatalog.GetPresetSmsItems( this.codeplug );
        if ( items2.Count == 0 )
        {
            items2.Add( new ListItem( 255.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686933268 )] ) );
        }
        return items2;
    }

    /// <summary>
    /// Selects each stored byte, as a string, in its combo. Every combo must already be bound by
    /// OnPanelLoad. Selection happens while LoadSettings holds isLoading true, so no pairing logic
    /// fires.
    /// </summary>
    private void ShowSettings()
    {
        this.longPressDurationUpDown.Value = ( decimal )this.buttonConfig.usLongPressDuration;
        this.emergencyExitDurationUpDown.Value = ( decimal )this.buttonConfig.usEmerExitDuration;

        this.builder.SelectComboValue( this.keypadInputCombo, this.buttonConfig.ucDefKeyPadInput.ToString() );
        this.builder.SelectComboValue( this.knobFunctionCombo, this.buttonConfig.ucDefKnobFunction.ToString() );
        this.builder.SelectComboValue( this.powerPressCombo, this.buttonConfig.ucPowerPress.ToString() );
        this.builder.SelectComboValue( this.orangeShortCombo, this.buttonConfig.ucOrangeKeyShortPress.ToString() );
        this.builder.SelectComboValue( this.orangeLongCombo, this.buttonConfig.ucOrangeKeyLongPress.ToString() );
        this.builder.SelectComboValue( this.f1ShortCombo, this.buttonConfig.ucF1ShortPress.ToString() );
        this.builder.SelectComboValue( this.f1LongCombo, this.buttonConfig.ucF1LongPress.ToString() );
        this.builder.SelectComboValue( this.f2ShortCombo, this.buttonConfig.ucF2ShortPress.ToString() );
        this.builder.SelectComboValue( this.f2LongCombo, this.buttonConfig.ucF2LongPress.ToString() );
        this.builder.SelectComboValue( this.upShortCombo, this.buttonConfig.ucUpArrowKeyShortPress.ToString() );
        this.builder.SelectComboValue( this.upLongCombo, this.buttonConfig.ucUpArrowKeyLongPress.ToString() );
        this.builder.SelectComboValue( this.downShortCombo, this.buttonConfig.ucDownArrowKeyShortPress.ToString() );
        this.builder.SelectComboValue( this.downLongCombo, this.buttonConfig.ucDownArrowKeyLongPress.ToString() );
        this.builder.SelectComboValue( this.confirmShortCombo, this.buttonConfig.ucConfirmKeyShortPress.ToString() );
        this.builder.SelectComboValue( this.confirmLongCombo, this.buttonConfig.ucConfirmKeyLongPress.ToString() );
        this.builder.SelectComboValue( this.backShortCombo, this.buttonConfig.ucBackwardKeyShortPress.ToString() );
        this.builder.SelectComboValue( this.backLongCombo, this.buttonConfig.ucBackwardKeyLongPress.ToString() );
        this.builder.SelectComboValue( this.dialShortCombo, this.buttonConfig.ucDialKeyShortPress.ToString() );
        this.builder.SelectComboValue( this.dialLongCombo, this.buttonConfig.ucDialKeyLongPress.ToString() );
        this.builder.SelectComboValue( this.handoffShortCombo, this.buttonConfig.ucHandoffKeyShortPress.ToString() );
        this.builder.SelectComboValue( this.handoffLongCombo, this.buttonConfig.ucHandoffKeyLongPress.ToString() );

        this.LoadOneTouchRows();
    }

    /// <summary>
    /// The knob label and combo show only when dlm() is true. When dln() is false, the orange, F1,
    /// F2, up and down labels move one step along the keys ApplyTexts used. For example, orange
    /// takes the text ApplyTexts gave F1, and F1 takes F2's.
    /// </summary>
    private void ApplyModelVisibility()
    {
        bool knobVisible = this.codeplug.ConnectionState().ModelFunction.BodyOptions().KeyFlags().dlm();
        this.knobFunctionCombo.Visible = knobVisible;
        this.knobFunctionLabel.Visible = knobVisible;
        if ( !this.codeplug.ConnectionState().ModelFunction.BodyOptions().KeyFlags().dln() )
        {
            this.orangeKeyLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936837 )];
            this.f1KeyLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936856 )];
            this.f2KeyLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936718 )];
            this.upKeyLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936705 )];
            this.downKeyLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686936724 )];
        }
    }

    /// <summary>
    /// Order matters. The button config must be read before visibility and values are applied, and
    /// isLoading wraps ShowSettings so programmatic selections do not trigger pairing.
    /// </summary>
    public void LoadSettings( Codeplug codeplug )
    {
        this.codeplug = codeplug;
        this.buttonConfig = this.codeplug.ButtonConfig();
        this.ApplyModelVisibility();

        this.isLoading = true;

        this.ShowSettings();

        this.isLoading = false;

        // Only the first call after construction finds Tag set. It writes the freshly shown
        // control values into the config once, and clearing Tag stops later loads from doing so.
        if ( this.Tag != null )
        {
            this.SaveSettings();
            this.Tag = null;
        }
    }

    /// <summary>
    /// Copies every control back into the button config. Durations are cast from decimal to ushort;
    /// their 500–5000 range fits. Each key value goes through int.Parse and then an unchecked byte
    /// cast, so a key of 300 would store 44. A combo with no selection makes SelectedValue null and
    /// throws.
    /// </summary>
    private void SaveSettings()
    {
        DBT_BUTTON config = this.buttonConfig;
        config.usLongPressDuration = (ushort)this.longPressDurationUpDown.Value;
        config.usEmerExitDuration = (ushort)this.emergencyExitDurationUpDown.Value;
        config.ucDefKeyPadInput = (byte)int.Parse( this.keypadInputCombo.SelectedValue.ToString() );
        config.ucDefKnobFunction = (byte)int.Parse( this.knobFunctionCombo.SelectedValue.ToString() );
        config.ucPowerPress = (byte)int.Parse( this.powerPressCombo.SelectedValue.ToString() );
        config.ucOrangeKeyShortPress = (byte)int.Parse( this.orangeShortCombo.SelectedValue.ToString() );
        config.ucOrangeKeyLongPress = (byte)int.Parse( this.orangeLongCombo.SelectedValue.ToString() );
        config.ucF1ShortPress = (byte)int.Parse( this.f1ShortCombo.SelectedValue.ToString() );
        config.ucF1LongPress = (byte)int.Parse( this.f1LongCombo.SelectedValue.ToString() );
        config.ucF2ShortPress = (byte)int.Parse( this.f2ShortCombo.SelectedValue.ToString() );
        config.ucF2LongPress = (byte)int.Parse( this.f2LongCombo.SelectedValue.ToString() );
        config.ucUpArrowKeyShortPress = (byte)int.Parse( this.upShortCombo.SelectedValue.ToString() );
        config.ucUpArrowKeyLongPress = (byte)int.Parse( this.upLongCombo.SelectedValue.ToString() );
        config.ucDownArrowKeyShortPress = (byte)int.Parse( this.downShortCombo.SelectedValue.ToString() );
        config.ucDownArrowKeyLongPress = (byte)int.Parse( this.downLongCombo.SelectedValue.ToString() );
        config.ucConfirmKeyShortPress = (byte)int.Parse( this.confirmShortCombo.SelectedValue.ToString() );
        config.ucConfirmKeyLongPress = (byte)int.Parse( this.confirmLongCombo.SelectedValue.ToString() );
        config.ucBackwardKeyShortPress = (byte)int.Parse( this.backShortCombo.SelectedValue.ToString() );
        config.ucBackwardKeyLongPress = (byte)int.Parse( this.backLongCombo.SelectedValue.ToString() );
        config.ucDialKeyShortPress = (byte)int.Parse( this.dialShortCombo.SelectedValue.ToString() );
        config.ucDialKeyLongPress = (byte)int.Parse( this.dialLongCombo.SelectedValue.ToString() );
        config.ucHandoffKeyShortPress = (byte)int.Parse( this.handoffShortCombo.SelectedValue.ToString() );
        config.ucHandoffKeyLongPress = (byte)int.Parse( this.handoffLongCombo.SelectedValue.ToString() );

        // The one-touch grid is written last, after the fixed settings.
        this.SaveOneTouchRows();
    }

    /// <summary>
    /// Walks all grid rows and overwrites the four fields of the matching OneTouchList entry from
    /// the cell values. Here byte.Parse throws OverflowException above 255, unlike the cast in
    /// SaveSettings. A cell whose Value is null throws.
    /// </summary>
    private void SaveOneTouchRows()
    {
        for ( int i = 0; i < this.oneTouchGrid.Rows.Count; i++ )
        {
            DataGridViewComboBoxCell callModeCell = this.oneTouchGrid.Rows[i].Cells[StringResolver.GetString( 1686936599 )] as DataGridViewComboBoxCell;
            DataGridViewComboBoxCell contactCell = this.oneTouchGrid.Rows[i].Cells[StringResolver.GetString( 1686936828 )] as DataGridViewComboBoxCell;
            DataGridViewComboBoxCell callTypeCell = this.oneTouchGrid.Rows[i].Cells[StringResolver.GetString( 1686936774 )] as DataGridViewComboBoxCell;
            DataGridViewComboBoxCell presetSmsCell = this.oneTouchGrid.Rows[i].Cells[StringResolver.GetString( 1686936787 )] as DataGridViewComboBoxCell;

            DB_ONE_TOUCH_ACCESS_NUM entry;

            // The entry is read from codeplug.ButtonConfig() on each pass, not from the
            // buttonConfig field.
            entry = this.codeplug.ButtonConfig().OneTouchList[i];

            entry.ucCallMode = byte.Parse( callModeCell.Value.ToString() );
            entry.usDstDContackId = ushort.Parse( contactCell.Value.ToString() );
            entry.ucCallType = byte.Parse( callTypeCell.Value.ToString() );
            entry.ucPresetSmsId = byte.Parse( presetSmsCell.Value.ToString() );

            // Assigning the entry back by index makes the change reach the list even if the
            // element type is a value type.
            this.codeplug.ButtonConfig().OneTouchList[i] = entry;
        }
    }

    /// <summary>
    /// Leaving the control commits every setting through SaveSettings.
    /// </summary>
    private void OnPanelValidated( object sender, System.EventArgs e )
    {
        this.SaveSettings();
    }

    /// <summary>
    /// The grid reuses its editing ComboBox across cells. Each handler is removed before being
    /// added, so repeated edits never stack duplicate subscriptions. Column 0 attaches the call
    /// mode handler, column 1 the contact handler and column 2 the call type handler; column 3 gets
    /// none. A control reused from another column may still carry an older handler, which is why
    /// each handler first checks the current column.
    /// </summary>
    private void OnGridEditingControlShowing( object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e )
    {
        DataGridView grid;

        grid = sender as DataGridView;
        if ( ( grid != null ) && ( grid.CurrentCell.ColumnIndex == 1 ) && ( e.Control is DataGridViewComboBoxEditingControl ) )
        {
            ComboBox combo;

            combo = e.Control as ComboBox;
            if ( combo != null )
            {
                combo.SelectionChangeCommitted -= new System.EventHandler( this.OnContactCommitted );
                combo.SelectionChangeCommitted += new System.EventHandler( this.OnContactCommitted );
            }
        }
        else if ( ( grid != null ) && ( grid.CurrentCell.ColumnIndex == 0 ) && ( e.Control is DataGridViewComboBoxEditingControl ) )
        {
            ComboBox combo;

            combo = e.Control as ComboBox;
            if ( combo != null )
            {
                combo.SelectionChangeCommitted -= new System.EventHandler( this.OnCallModeCommitted );
                combo.SelectionChangeCommitted += new System.EventHandler( this.OnCallModeCommitted );
            }
        }
        else if ( ( grid != null ) && ( grid.CurrentCell.ColumnIndex == 2 ) && ( e.Control is DataGridViewComboBoxEditingControl ) )
        {
            ComboBox combo = e.Control as ComboBox;

            if ( combo != null )
            {
                combo.SelectionChangeCommitted -= new System.EventHandler( this.OnCallTypeCommitted );
                combo.SelectionChangeCommitted += new System.EventHandler( this.OnCallTypeCommitted );
            }
        }
    }

    /// <summary>
    /// Reacts only to commits in column 2. Matching the resolved key unlocks the preset cell, fills
    /// it from the catalog and selects its first item. Any other call type resets the preset cell
    /// to the placeholder and locks it.
    /// </summary>
    private void OnCallTypeCommitted( object sender, System.EventArgs e )
    {
        if ( this.oneTouchGrid.CurrentCell.ColumnIndex != 2 )
        {
            return;
        }

        DataGridViewComboBoxEditingControl editingControl = sender as DataGridViewComboBoxEditingControl;
        if ( editingControl == null )
        {
            return;
        }
        int rowIndex = editingControl.EditingControlRowIndex;
        ComboBox combo = sender as ComboBox;

        if ( ( combo == null ) || ( combo.SelectedValue == null ) )
        {
            return;
        }

        if ( combo.SelectedValue.ToString() == StringResolver.GetString( 1686954255 ) )
        {
            this.oneTouchGrid.Rows[rowIndex].Cells[3].ReadOnly = false;
            DataGridViewComboBoxCell presetCell = this.oneTouchGrid.Rows[rowIndex].Cells[3] as DataGridViewComboBoxCell;
            presetCell.DisplayMember = StringResolver.GetString( 1686954463 );
            presetCell.ValueMember = StringResolver.GetString( 1686947244 );
            IList<ListItem> items = this.entryCatalog.GetPresetSmsItems( this.codeplug );
            // Padding an empty catalog list guarantees items[0] exists for the selection below.
            if ( items.Count == 0 )
            {
                items.Add( new ListItem( 255.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686933268 )] ) );
            }
            presetCell.DataSource = items;
            this.oneTouchGrid.Rows[rowIndex].Cells[3].Value = items[0].Key.ToString();
        }
        else
        {
            DataGridViewComboBoxCell presetCell = this.oneTouchGrid.Rows[rowIndex].Cells[3] as DataGridViewComboBoxCell;
            presetCell.DisplayMember = StringResolver.GetString( 1686954463 );
            presetCell.ValueMember = StringResolver.GetString( 1686947244 );
            presetCell.DataSource = this.BuildNoneItems();
            presetCell.Value = 255.ToString();
            this.oneTouchGrid.Rows[rowIndex].Cells[3].ReadOnly = true;
        }
    }

    /// <summary>
    /// Reacts only to commits in column 1. Contact 65535 puts the placeholder in both later cells
    /// and locks them. A real contact rebuilds the call type list from the catalog.
    /// </summary>
    private void OnContactCommitted( object sender, System.EventArgs e )
    {
        if ( this.oneTouchGrid.CurrentCell.ColumnIndex != 1 )
        {
            return;
        }

        DataGridViewComboBoxEditingControl editingControl = sender as DataGridViewComboBoxEditingControl;
        if ( editingControl == null )
        {
            return;
        }
        int rowIndex = editingControl.EditingControlRowIndex;
        ComboBox combo = sender as ComboBox;
        if ( ( combo == null ) || ( combo.SelectedValue == null ) )
        {
            return;
        }

        string text = combo.SelectedValue.ToString();
        DataGridViewComboBoxCell cell;
        if ( text == 65535.ToString() )
        {
            cell = this.oneTouchGrid.Rows[rowIndex].Cells[2] as DataGridViewComboBoxCell;
            cell.DisplayMember = StringResolver.GetString( 1686954463 );
            cell.ValueMember = StringResolver.GetString( 1686947244 );
            cell.DataSource = this.BuildNoneItems();
            cell.Value = 255.ToString();

            cell = this.oneTouchGrid.Rows[rowIndex].Cells[3] as DataGridViewComboBoxCell;
            cell.DisplayMember = StringResolver.GetString( 1686954463 );
            cell.ValueMember = StringResolver.GetString( 1686947244 );
            cell.DataSource = this.BuildNoneItems();
            cell.Value = 255.ToString();
            this.oneTouchGrid.Rows[rowIndex].Cells[2].ReadOnly = true;
            this.oneTouchGrid.Rows[rowIndex].Cells[3].ReadOnly = true;
            return;
        }

        int kind = 0;
        cell = this.oneTouchGrid.Rows[rowIndex].Cells[2] as DataGridViewComboBoxCell;
        // The selected key is parsed as int and cast to ushort; 65535 was handled above.
        IList<ListItem> items = this.entryCatalog.GetContactMenuItems( (ushort)int.Parse( text ), ref kind, this.codeplug );
        cell.DisplayMember = StringResolver.GetString( 1686954463 );
        cell.ValueMember = StringResolver.GetString( 1686947244 );
        cell.DataSource = items;
        // The catalog's kind picks a call type in advance. Kind 1 selects one key, kind 2 another,
        // and both reset the preset cell to the placeholder. Any other kind leaves the call type
        // cell's previous value in place.
        if ( kind == 1 )
        {
            this.oneTouchGrid.Rows[rowIndex].Cells[2].Value = StringResolver.GetString( 1686946642 );
            cell = this.oneTouchGrid.Rows[rowIndex].Cells[3] as DataGridViewComboBoxCell;
            cell.DisplayMember = StringResolver.GetString( 1686954463 );
            cell.ValueMember = StringResolver.GetString( 1686947244 );
            cell.DataSource = this.BuildNoneItems();
            this.oneTouchGrid.Rows[rowIndex].Cells[3].Value = 255.ToString();
        }
        else if ( kind == 2 )
        {
            this.oneTouchGrid.Rows[rowIndex].Cells[2].Value = StringResolver.GetString( 1686947238 );
            cell = this.oneTouchGrid.Rows[rowIndex].Cells[3] as DataGridViewComboBoxCell;
            cell.DisplayMember = StringResolver.GetString( 1686954463 );
            cell.ValueMember = StringResolver.GetString( 1686947244 );
            cell.DataSource = this.BuildNoneItems();
            this.oneTouchGrid.Rows[rowIndex].Cells[3].Value = 255.ToString();
        }
        // After a real contact, the call type stays editable and the preset cell is locked until
        // OnCallTypeCommitted unlocks it.
        this.oneTouchGrid.Rows[rowIndex].Cells[2].ReadOnly = false;
        this.oneTouchGrid.Rows[rowIndex].Cells[3].ReadOnly = true;
    }

    /// <summary>
    /// Reacts only to commits in column 0. Mode 255 resets contact, call type and preset to
    /// placeholders and locks all three.
    /// </summary>
    private void OnCallModeCommitted( object sender, System.EventArgs e )
    {
        if ( this.oneTouchGrid.CurrentCell.ColumnIndex != 0 )
        {
            return;
        }

        DataGridViewComboBoxEditingControl editingControl = sender as DataGridViewComboBoxEditingControl;
        if ( editingControl == null )
        {
            return;
        }
        int rowIndex = editingControl.EditingControlRowIndex;
        ComboBox combo = sender as ComboBox;
        if ( ( combo == null ) || ( combo.SelectedValue == null ) )
        {
            return;
        }

        string selectedValue = combo.SelectedValue.ToString();
        DataGridViewComboBoxCell cell;
        if ( selectedValue == 255.ToString() )
        {
            cell = this.oneTouchGrid.Rows[rowIndex].Cells[1] as DataGridViewComboBoxCell;
            cell.DisplayMember = StringResolver.GetString( 1686954463 );
            cell.ValueMember = StringResolver.GetString( 1686947244 );
            cell.DataSource = this.BuildNoneContactItems();
            cell.Value = 65535.ToString();

            cell = this.oneTouchGrid.Rows[rowIndex].Cells[2] as DataGridViewComboBoxCell;
            cell.DisplayMember = StringResolver.GetString( 1686954463 );
            cell.ValueMember = StringResolver.GetString( 1686947244 );
            cell.DataSource = this.BuildNoneItems();
            cell.Value = 255.ToString();

            cell = this.oneTouchGrid.Rows[rowIndex].Cells[3] as DataGridViewComboBoxCell;
            cell.DisplayMember = StringResolver.GetString( 1686954463 );
            cell.ValueMember = StringResolver.GetString( 1686947244 );
            cell.DataSource = this.BuildNoneItems();
            cell.Value = 255.ToString();
            this.oneTouchGrid.Rows[rowIndex].Cells[1].ReadOnly = true;
            this.oneTouchGrid.Rows[rowIndex].Cells[2].ReadOnly = true;
            this.oneTouchGrid.Rows[rowIndex].Cells[3].ReadOnly = true;
            return;
        }

        // Any mode other than 255 first unlocks the three later cells. The branches below then
        // decide what they show.
        this.oneTouchGrid.Rows[rowIndex].Cells[1].ReadOnly = false;
        this.oneTouchGrid.Rows[rowIndex].Cells[2].ReadOnly = false;
        this.oneTouchGrid.Rows[rowIndex].Cells[3].ReadOnly = false;

        cell = this.oneTouchGrid.Rows[rowIndex].Cells[1] as DataGridViewComboBoxCell;
        // For this mode, the contact cell is filled from the catalog and given the value 65535.
        // Call type and preset reset to placeholders but stay editable.
        if ( selectedValue == StringResolver.GetString( 1686946642 ) )
        {
            cell.DisplayMember = StringResolver.GetString( 1686954463 );
            cell.ValueMember = StringResolver.GetString( 1686947244 );
            cell.DataSource = this.entryCatalog.GetContactItems( this.codeplug );
            cell.Value = 65535.ToString();

            cell = this.oneTouchGrid.Rows[rowIndex].Cells[2] as DataGridViewComboBoxCell;
            cell.DisplayMember = StringResolver.GetString( 1686954463 );
            cell.ValueMember = StringResolver.GetString( 1686947244 );
            cell.DataSource = this.BuildNoneItems();
            cell.Value = 255.ToString();

            cell = this.oneTouchGrid.Rows[rowIndex].Cells[3] as DataGridViewComboBoxCell;
            cell.DisplayMember = StringResolver.GetString( 1686954463 );
            cell.ValueMember = StringResolver.GetString( 1686947244 );
            cell.DataSource = this.BuildNoneItems();
            cell.Value = 255.ToString();
            return;
        }

        // For any other mode, the contact cell keeps its list and stays editable, while call type
        // and preset reset to placeholders and are locked.
        cell = this.oneTouchGrid.Rows[rowIndex].Cells[2] as DataGridViewComboBoxCell;
        cell.DisplayMember = StringResolver.GetString( 1686954463 );
        cell.ValueMember = StringResolver.GetString( 1686947244 );
        cell.DataSource = this.BuildNoneItems();
        cell.Value = 255.ToString();
        cell.ReadOnly = true;

        cell = this.oneTouchGrid.Rows[rowIndex].Cells[3] as DataGridViewComboBoxCell;
        cell.DisplayMember = StringResolver.GetString( 1686954463 );
        cell.ValueMember = StringResolver.GetString( 1686947244 );
        cell.DataSource = this.BuildNoneItems();
        cell.Value = 255.ToString();
        cell.ReadOnly = true;
    }

    /// <summary>
    /// Returns a new single-entry list keyed "255" on each call, so no two cells share one list
    /// object.
    /// </summary>
    public IList<ListItem> BuildNoneItems()
    {
        IList<ListItem> items = new List<ListItem>();

        items.Add( new ListItem( 255.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686933268 )] ) );

        return items;
    }

    /// <summary>
    /// Like BuildNoneItems but keyed "65535", the value the contact cell uses for no contact.
    /// </summary>
    public IList<ListItem> BuildNoneContactItems()
    {
        IList<ListItem> items = new List<ListItem>();

        items.Add( new ListItem( 65535.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString( 1686933268 )] ) );

        return items;
    }

    /// <summary>
    /// Clicking empty panel space moves focus off whichever child held it, so that child's
    /// validation runs.
    /// </summary>
    private void OnLayoutClick( object sender, System.EventArgs e )
    {
        this.layoutPanel.Select();
    }

    /// <summary>
    /// Maps a key combo's Name to its partner, short to long and long to short. The names compared
    /// are the same resolved strings the designer assigns, so renaming a combo there must be
    /// mirrored here. An unknown name returns null, and pairing is then skipped.
    /// </summary>
    private ComboBox GetPairedCombo( ComboBox combo )
    {
        string name = combo.Name;

        if ( name == StringResolver.GetString( 1686937465 ) ) return this.orangeLongCombo;
        if ( name == StringResolver.GetString( 1686937433 ) ) return this.orangeShortCombo;
        if ( name == StringResolver.GetString( 1686937400 ) ) return this.f1LongCombo;
        if ( name == StringResolver.GetString( 1686937345 ) ) return this.f1ShortCombo;
        if ( name == StringResolver.GetString( 1686937577 ) ) return this.f2LongCombo;
        if ( name == StringResolver.GetString( 1686937586 ) ) return this.f2ShortCombo;
        if ( name == StringResolver.GetString( 1686937562 ) ) return this.upLongCombo;
        if ( name == StringResolver.GetString( 1686937531 ) ) return this.upShortCombo;
        if ( name == StringResolver.GetString( 1686937499 ) ) return this.downLongCombo;
        if ( name == StringResolver.GetString( 1686937206 ) ) return this.downShortCombo;
        if ( name == StringResolver.GetString( 1686937168 ) ) return this.confirmLongCombo;
        if ( name == StringResolver.GetString( 1686937137 ) ) return this.confirmShortCombo;
        if ( name == StringResolver.GetString( 1686937105 ) ) return this.backLongCombo;
        if ( name == StringResolver.GetString( 1686937331 ) ) return this.backShortCombo;
        if ( name == StringResolver.GetString( 1686937260 ) ) return this.dialLongCombo;
        if ( name == StringResolver.GetString( 1686937266 ) ) return this.dialShortCombo;
        if ( name == StringResolver.GetString( 1686937239 ) ) return this.handoffLongCombo;
        if ( name == StringResolver.GetString( 1686933872 ) ) return this.handoffShortCombo;
        if ( name == StringResolver.GetString( 1686933840 ) ) return this.extraKey1LongCombo;
        if ( name == StringResolver.GetString( 1686933820 ) ) return this.extraKey1ShortCombo;
        if ( name == StringResolver.GetString( 1686933768 ) ) return this.extraKey2LongCombo;
        if ( name == StringResolver.GetString( 1686933780 ) ) return this.extraKey2ShortCombo;

        return null;
    }

    /// <summary>
    /// Keeps a key's short and long combos consistent. Choosing firstPair sets the partner to
    /// secondPair, and choosing secondPair sets it to firstPair. Choosing firstSelf or secondSelf
    /// gives the partner the same value. Setting the partner raises this handler again for it; the
    /// calls stop once a set leaves the selected index unchanged and so raises no event.
    /// </summary>
    private void OnKeyComboChanged( object sender, System.EventArgs e )
    {
        if ( this.isLoading )
        {
            return;
        }

        ComboBox combo = ( ComboBox )sender;
        if ( ( combo == null ) || ( combo.SelectedValue == null ) )
        {
            return;
        }

        string value = combo.SelectedValue.ToString();
        string firstPair = StringResolver.GetString( 1686947238 );
        string secondPair = StringResolver.GetString( 1686954255 );
        string firstSelf = StringResolver.GetString( 1686937455 );
        string secondSelf = StringResolver.GetString( 1686937440 );
        string defaultValue = StringResolver.GetString( 1686946642 );
        ComboBox paired = this.GetPairedCombo( combo );

        if ( value == firstPair || value == secondPair || value == firstSelf || value == secondSelf )
        {
            string pairedValue = firstPair;

            if ( value == firstPair )
            {
                pairedValue = secondPair;
            }
            else if ( value == secondPair )
            {
                pairedValue = firstPair;
            }
            else if ( value == firstSelf )
            {
                pairedValue = firstSelf;
            }
            else if ( value == secondSelf )
            {
                pairedValue = secondSelf;
            }

            if ( paired != null )
            {
                paired.SelectedValue = pairedValue;
            }
        }

        // Moving off a self value frees the partner. If the partner still holds firstSelf or
        // secondSelf, it returns to defaultValue. This assumes the partner has a selection.
        if ( value != firstSelf && value != secondSelf && paired != null )
        {
            string current = paired.SelectedValue.ToString();
            if ( current == firstSelf || current == secondSelf )
            {
                paired.SelectedValue = defaultValue;
            }
        }

        // Likewise for pair values. If orange short changes from firstPair to an ordinary action,
        // orange long drops from secondPair back to defaultValue.
        if ( value != firstPair && value != secondPair && paired != null )
        {
            string current = paired.SelectedValue.ToString();
            if ( current == firstPair || current == secondPair )
            {
                paired.SelectedValue = defaultValue;
            }
        }
    }

    /// <summary>
    /// While the text is shorter than 10 characters, every key except '-' is let through. At 10 or
    /// more, only backspace gets through. '-' reaches the last line at any length and is always
    /// blocked, since it is not backspace.
    /// </summary>
    private void OnDurationKeyPress( object sender, System.Windows.Forms.KeyPressEventArgs e )
    {
        BFDX.Windows.Forms.ExNumericUpDown upDown;

        upDown = sender as BFDX.Windows.Forms.ExNumericUpDown;
        if ( ( upDown.Text.Length < 10 ) && ( e.KeyChar != '-' ) )
        {
            e.Handled = false;
            return;
        }

        e.Handled = ( e.KeyChar != '\b' );
    }

    /// <summary>
    /// Each click opens a new non-modal MessageForm showing messageText.
    /// </summary>
    private void OnInfoLabelClick( object sender, System.EventArgs e )
    {
        MessageForm form = new MessageForm( this.messageText );
        form.Show();
    }
}
