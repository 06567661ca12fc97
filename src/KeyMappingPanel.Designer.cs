using System;
using System.Windows.Forms;

public sealed partial class KeyMappingPanel : UserControl
{
    #region Components
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TableLayoutPanel layoutPanel;
    private System.Windows.Forms.Label longPressDurationLabel;
    private System.Windows.Forms.Label longPressHeaderLabel;
    private System.Windows.Forms.Label shortPressHeaderLabel;
    private System.Windows.Forms.Label orangeKeyLabel;
    private System.Windows.Forms.ComboBox orangeShortCombo;
    private System.Windows.Forms.ComboBox orangeLongCombo;
    private System.Windows.Forms.Label f1KeyLabel;
    private System.Windows.Forms.ComboBox f1ShortCombo;
    private System.Windows.Forms.ComboBox f1LongCombo;
    private System.Windows.Forms.Label f2KeyLabel;
    private System.Windows.Forms.ComboBox f2ShortCombo;
    private System.Windows.Forms.ComboBox f2LongCombo;
    private System.Windows.Forms.Label extraKey2Label;
    private System.Windows.Forms.ComboBox extraKey2ShortCombo;
    private System.Windows.Forms.ComboBox extraKey2LongCombo;
    private System.Windows.Forms.Label oneTouchTitleLabel;
    private System.Windows.Forms.DataGridView oneTouchGrid;
    private System.Windows.Forms.Label titleLabel;
    private BFDX.Windows.Forms.ExNumericUpDown longPressDurationUpDown;
    private System.Windows.Forms.Label upKeyLabel;
    private System.Windows.Forms.Label downKeyLabel;
    private System.Windows.Forms.Label backKeyLabel;
    private System.Windows.Forms.Label confirmKeyLabel;
    private System.Windows.Forms.Label dialKeyLabel;
    private System.Windows.Forms.Label handoffKeyLabel;
    private System.Windows.Forms.ComboBox upShortCombo;
    private System.Windows.Forms.ComboBox downShortCombo;
    private System.Windows.Forms.ComboBox confirmShortCombo;
    private System.Windows.Forms.ComboBox backShortCombo;
    private System.Windows.Forms.ComboBox dialShortCombo;
    private System.Windows.Forms.ComboBox handoffShortCombo;
    private System.Windows.Forms.Label extraKey1Label;
    private System.Windows.Forms.ComboBox extraKey1ShortCombo;
    private System.Windows.Forms.ComboBox extraKey1LongCombo;
    private System.Windows.Forms.ComboBox upLongCombo;
    private System.Windows.Forms.ComboBox downLongCombo;
    private System.Windows.Forms.ComboBox confirmLongCombo;
    private System.Windows.Forms.ComboBox backLongCombo;
    private System.Windows.Forms.ComboBox dialLongCombo;
    private System.Windows.Forms.ComboBox handoffLongCombo;
    private BFDX.Windows.Forms.ExNumericUpDown emergencyExitDurationUpDown;
    private System.Windows.Forms.Label emergencyExitDurationLabel;
    private System.Windows.Forms.Label keypadInputLabel;
    private System.Windows.Forms.ComboBox keypadInputCombo;
    private System.Windows.Forms.ComboBox knobFunctionCombo;
    private System.Windows.Forms.Label knobFunctionLabel;
    private System.Windows.Forms.Label infoLabel;
    private System.Windows.Forms.Label powerPressLabel;
    private System.Windows.Forms.ComboBox powerPressCombo;
    private System.Windows.Forms.DataGridViewComboBoxColumn callModeColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn contactColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn callTypeColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn presetSmsColumn;
    #endregion

    private void InitializeComponent()
    {
        this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.titleLabel = new System.Windows.Forms.Label();
        this.extraKey1Label = new System.Windows.Forms.Label();
        this.extraKey1ShortCombo = new System.Windows.Forms.ComboBox();
        this.extraKey1LongCombo = new System.Windows.Forms.ComboBox();
        this.extraKey2Label = new System.Windows.Forms.Label();
        this.extraKey2ShortCombo = new System.Windows.Forms.ComboBox();
        this.extraKey2LongCombo = new System.Windows.Forms.ComboBox();
        this.oneTouchTitleLabel = new System.Windows.Forms.Label();
        this.oneTouchGrid = new System.Windows.Forms.DataGridView();
        this.downKeyLabel = new System.Windows.Forms.Label();
        this.backKeyLabel = new System.Windows.Forms.Label();
        this.confirmKeyLabel = new System.Windows.Forms.Label();
        this.dialKeyLabel = new System.Windows.Forms.Label();
        this.handoffKeyLabel = new System.Windows.Forms.Label();
        this.downShortCombo = new System.Windows.Forms.ComboBox();
        this.confirmShortCombo = new System.Windows.Forms.ComboBox();
        this.backShortCombo = new System.Windows.Forms.ComboBox();
        this.dialShortCombo = new System.Windows.Forms.ComboBox();
        this.handoffShortCombo = new System.Windows.Forms.ComboBox();
        this.shortPressHeaderLabel = new System.Windows.Forms.Label();
        this.longPressHeaderLabel = new System.Windows.Forms.Label();
        this.orangeKeyLabel = new System.Windows.Forms.Label();
        this.orangeShortCombo = new System.Windows.Forms.ComboBox();
        this.orangeLongCombo = new System.Windows.Forms.ComboBox();
        this.f1KeyLabel = new System.Windows.Forms.Label();
        this.f1ShortCombo = new System.Windows.Forms.ComboBox();
        this.f1LongCombo = new System.Windows.Forms.ComboBox();
        this.f2KeyLabel = new System.Windows.Forms.Label();
        this.f2ShortCombo = new System.Windows.Forms.ComboBox();
        this.f2LongCombo = new System.Windows.Forms.ComboBox();
        this.upKeyLabel = new System.Windows.Forms.Label();
        this.upShortCombo = new System.Windows.Forms.ComboBox();
        this.upLongCombo = new System.Windows.Forms.ComboBox();
        this.downLongCombo = new System.Windows.Forms.ComboBox();
        this.confirmLongCombo = new System.Windows.Forms.ComboBox();
        this.backLongCombo = new System.Windows.Forms.ComboBox();
        this.dialLongCombo = new System.Windows.Forms.ComboBox();
        this.handoffLongCombo = new System.Windows.Forms.ComboBox();
        this.longPressDurationUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
        this.emergencyExitDurationUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
        this.longPressDurationLabel = new System.Windows.Forms.Label();
        this.emergencyExitDurationLabel = new System.Windows.Forms.Label();
        this.keypadInputLabel = new System.Windows.Forms.Label();
        this.keypadInputCombo = new System.Windows.Forms.ComboBox();
        this.knobFunctionCombo = new System.Windows.Forms.ComboBox();
        this.knobFunctionLabel = new System.Windows.Forms.Label();
        this.infoLabel = new System.Windows.Forms.Label();
        this.powerPressLabel = new System.Windows.Forms.Label();
        this.powerPressCombo = new System.Windows.Forms.ComboBox();
        this.callModeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        this.contactColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        this.callTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        this.presetSmsColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        this.layoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.oneTouchGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.longPressDurationUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.emergencyExitDurationUpDown)).BeginInit();
        this.SuspendLayout();
        // 
        // layoutPanel
        // 
        this.layoutPanel.ColumnCount = 7;
        this.layoutPanel.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
        this.layoutPanel.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
        this.layoutPanel.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
        this.layoutPanel.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
        this.layoutPanel.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
        this.layoutPanel.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
        this.layoutPanel.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
        this.layoutPanel.Controls.Add( this.titleLabel, 0, 0 );
        this.layoutPanel.Controls.Add( this.extraKey1Label, 1, 18 );
        this.layoutPanel.Controls.Add( this.extraKey1ShortCombo, 3, 18 );
        this.layoutPanel.Controls.Add( this.extraKey1LongCombo, 4, 18 );
        this.layoutPanel.Controls.Add( this.extraKey2Label, 1, 19 );
        this.layoutPanel.Controls.Add( this.extraKey2ShortCombo, 3, 19 );
        this.layoutPanel.Controls.Add( this.extraKey2LongCombo, 4, 19 );
        this.layoutPanel.Controls.Add( this.oneTouchTitleLabel, 2, 21 );
        this.layoutPanel.Controls.Add( this.oneTouchGrid, 1, 22 );
        this.layoutPanel.Controls.Add( this.downKeyLabel, 1, 13 );
        this.layoutPanel.Controls.Add( this.backKeyLabel, 1, 15 );
        this.layoutPanel.Controls.Add( this.confirmKeyLabel, 1, 14 );
        this.layoutPanel.Controls.Add( this.dialKeyLabel, 1, 16 );
        this.layoutPanel.Controls.Add( this.handoffKeyLabel, 1, 17 );
        this.layoutPanel.Controls.Add( this.downShortCombo, 3, 13 );
        this.layoutPanel.Controls.Add( this.confirmShortCombo, 3, 14 );
        this.layoutPanel.Controls.Add( this.backShortCombo, 3, 15 );
        this.layoutPanel.Controls.Add( this.dialShortCombo, 3, 16 );
        this.layoutPanel.Controls.Add( this.handoffShortCombo, 3, 17 );
        this.layoutPanel.Controls.Add( this.shortPressHeaderLabel, 3, 8 );
        this.layoutPanel.Controls.Add( this.longPressHeaderLabel, 4, 8 );
        this.layoutPanel.Controls.Add( this.orangeKeyLabel, 1, 9 );
        this.layoutPanel.Controls.Add( this.orangeShortCombo, 3, 9 );
        this.layoutPanel.Controls.Add( this.orangeLongCombo, 4, 9 );
        this.layoutPanel.Controls.Add( this.f1KeyLabel, 1, 10 );
        this.layoutPanel.Controls.Add( this.f1ShortCombo, 3, 10 );
        this.layoutPanel.Controls.Add( this.f1LongCombo, 4, 10 );
        this.layoutPanel.Controls.Add( this.f2KeyLabel, 1, 11 );
        this.layoutPanel.Controls.Add( this.f2ShortCombo, 3, 11 );
        this.layoutPanel.Controls.Add( this.f2LongCombo, 4, 11 );
        this.layoutPanel.Controls.Add( this.upKeyLabel, 1, 12 );
        this.layoutPanel.Controls.Add( this.upShortCombo, 3, 12 );
        this.layoutPanel.Controls.Add( this.upLongCombo, 4, 12 );
        this.layoutPanel.Controls.Add( this.downLongCombo, 4, 13 );
        this.layoutPanel.Controls.Add( this.confirmLongCombo, 4, 14 );
        this.layoutPanel.Controls.Add( this.backLongCombo, 4, 15 );
        this.layoutPanel.Controls.Add( this.dialLongCombo, 4, 16 );
        this.layoutPanel.Controls.Add( this.handoffLongCombo, 4, 17 );
        this.layoutPanel.Controls.Add( this.longPressDurationUpDown, 4, 2 );
        this.layoutPanel.Controls.Add( this.emergencyExitDurationUpDown, 4, 3 );
        this.layoutPanel.Controls.Add( this.longPressDurationLabel, 1, 2 );
        this.layoutPanel.Controls.Add( this.emergencyExitDurationLabel, 1, 3 );
        this.layoutPanel.Controls.Add( this.keypadInputLabel, 1, 4 );
        this.layoutPanel.Controls.Add( this.keypadInputCombo, 4, 4 );
        this.layoutPanel.Controls.Add( this.knobFunctionCombo, 4, 5 );
        this.layoutPanel.Controls.Add( this.knobFunctionLabel, 1, 5 );
        this.layoutPanel.Controls.Add( this.infoLabel, 5, 2 );
        this.layoutPanel.Controls.Add( this.powerPressLabel, 3, 6 );
        this.layoutPanel.Controls.Add( this.powerPressCombo, 4, 6 );
        this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.layoutPanel.Location = new System.Drawing.Point( 0, 0 );
        this.layoutPanel.Name = StringResolver.GetString( 1686933984 );
        this.layoutPanel.RowCount = 25;
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 25F ) );
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 30F ) );
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 240F ) );
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.layoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
        this.layoutPanel.Size = new System.Drawing.Size( 928, 824 );
        this.layoutPanel.TabIndex = 0;
        this.layoutPanel.Click += new System.EventHandler( this.OnLayoutClick );
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.layoutPanel.SetColumnSpan( this.titleLabel, 7 );
        this.titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.titleLabel.Font = new System.Drawing.Font( StringResolver.GetString( 1686951953 ), 15.75F, System.Drawing.FontStyle.Bold );
        this.titleLabel.Location = new System.Drawing.Point( 0, 0 );
        this.titleLabel.Margin = new System.Windows.Forms.Padding( 0 );
        this.titleLabel.Name = StringResolver.GetString( 1686934001 );
        this.titleLabel.Size = new System.Drawing.Size( 928, 25 );
        this.titleLabel.TabIndex = 58;
        this.titleLabel.Text = StringResolver.GetString( 1686933979 );
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // extraKey1Label
        // 
        this.extraKey1Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.extraKey1Label.AutoSize = true;
        this.layoutPanel.SetColumnSpan( this.extraKey1Label, 2 );
        this.extraKey1Label.Location = new System.Drawing.Point( 124, 458 );
        this.extraKey1Label.Name = StringResolver.GetString( 1686933930 );
        this.extraKey1Label.Size = new System.Drawing.Size( 47, 12 );
        this.extraKey1Label.TabIndex = 13;
        this.extraKey1Label.Text = StringResolver.GetString( 1686933945 );
        this.extraKey1Label.Visible = false;
        // 
        // extraKey1ShortCombo
        // 
        this.extraKey1ShortCombo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.extraKey1ShortCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.extraKey1ShortCombo.FormattingEnabled = true;
        this.extraKey1ShortCombo.Location = new System.Drawing.Point( 179, 454 );
        this.extraKey1ShortCombo.Margin = new System.Windows.Forms.Padding( 5, 3, 3, 3 );
        this.extraKey1ShortCombo.Name = StringResolver.GetString( 1686933840 );
        this.extraKey1ShortCombo.Size = new System.Drawing.Size( 300, 20 );
        this.extraKey1ShortCombo.TabIndex = 14;
        this.extraKey1ShortCombo.Visible = false;
        this.extraKey1ShortCombo.SelectedIndexChanged += new System.EventHandler( this.OnKeyComboChanged );
        // 
        // extraKey1LongCombo
        // 
        this.extraKey1LongCombo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.extraKey1LongCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.extraKey1LongCombo.FormattingEnabled = true;
        this.extraKey1LongCombo.Location = new System.Drawing.Point( 487, 454 );
        this.extraKey1LongCombo.Margin = new System.Windows.Forms.Padding( 5, 3, 3, 3 );
        this.extraKey1LongCombo.Name = StringResolver.GetString( 1686933820 );
        this.extraKey1LongCombo.Size = new System.Drawing.Size( 300, 20 );
        this.extraKey1LongCombo.TabIndex = 15;
        this.extraKey1LongCombo.Visible = false;
        this.extraKey1LongCombo.SelectedIndexChanged += new System.EventHandler( this.OnKeyComboChanged );
        // 
        // extraKey2Label
        // 
        this.extraKey2Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.extraKey2Label.AutoSize = true;
        this.layoutPanel.SetColumnSpan( this.extraKey2Label, 2 );
        this.extraKey2Label.Location = new System.Drawing.Point( 124, 484 );
        this.extraKey2Label.Name = StringResolver.GetString( 1686933896 );
        this.extraKey2Label.Size = new System.Drawing.Size( 47, 12 );
        this.extraKey2Label.TabIndex = 16;
        this.extraKey2Label.Text = StringResolver.GetString( 1686933919 );
        this.extraKey2Label.Visible = false;
        // 
        // extraKey2ShortCombo
        // 
        this.extraKey2ShortCombo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.extraKey2ShortCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.extraKey2ShortCombo.FormattingEnabled = true;
        this.extraKey2ShortCombo.Location = new System.Drawing.Point( 179, 480 );
        this.extraKey2ShortCombo.Margin = new System.Windows.Forms.Padding( 5, 3, 3, 3 );
        this.extraKey2ShortCombo.Name = StringResolver.GetString( 1686933768 );
        this.extraKey2ShortCombo.Size = new System.Drawing.Size( 300, 20 );
        this.extraKey2ShortCombo.TabIndex = 17;
        this.extraKey2ShortCombo.Visible = false;
        this.extraKey2ShortCombo.SelectedIndexChanged += new System.EventHandler( this.OnKeyComboChanged );
        // 
        // extraKey2LongCombo
        // 
        this.extraKey2LongCombo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.extraKey2LongCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.extraKey2LongCombo.FormattingEnabled = true;
        this.extraKey2LongCombo.Location = new System.Drawing.Point( 487, 480 );
        this.extraKey2LongCombo.Margin = new System.Windows.Forms.Padding( 5, 3, 3, 3 );
        this.extraKey2LongCombo.Name = StringResolver.GetString( 1686933780 );
        this.extraKey2LongCombo.Size = new System.Drawing.Size( 300, 20 );
        this.extraKey2LongCombo.TabIndex = 18;
        this.extraKey2LongCombo.Visible = false;
        this.extraKey2LongCombo.SelectedIndexChanged += new System.EventHandler( this.OnKeyComboChanged );
        // 
        // oneTouchTitleLabel
        // 
        this.oneTouchTitleLabel.AutoSize = true;
        this.oneTouchTitleLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.layoutPanel.SetColumnSpan( this.oneTouchTitleLabel, 3 );
        this.oneTouchTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.oneTouchTitleLabel.Font = new System.Drawing.Font( StringResolver.GetString( 1686951953 ), 12F, System.Drawing.FontStyle.Bold );
        this.oneTouchTitleLabel.Location = new System.Drawing.Point( 138, 523 );
        this.oneTouchTitleLabel.Margin = new System.Windows.Forms.Padding( 0 );
        this.oneTouchTitleLabel.Name = StringResolver.GetString( 1686933614 );
        this.oneTouchTitleLabel.Size = new System.Drawing.Size( 652, 30 );
        this.oneTouchTitleLabel.TabIndex = 19;
        this.oneTouchTitleLabel.Text = StringResolver.GetString( 1686933628 );
        this.oneTouchTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // oneTouchGrid
        // 
        this.oneTouchGrid.AllowUserToAddRows = false;
        this.oneTouchGrid.AllowUserToDeleteRows = false;
        this.oneTouchGrid.AllowUserToResizeColumns = false;
        this.oneTouchGrid.AllowUserToResizeRows = false;
        this.oneTouchGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.oneTouchGrid.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
        this.callModeColumn,
        this.contactColumn,
        this.callTypeColumn,
        this.presetSmsColumn} );
        this.layoutPanel.SetColumnSpan( this.oneTouchGrid, 5 );
        this.oneTouchGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.oneTouchGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
        this.oneTouchGrid.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.oneTouchGrid.Location = new System.Drawing.Point( 20, 553 );
        this.oneTouchGrid.Margin = new System.Windows.Forms.Padding( 0 );
        this.oneTouchGrid.MultiSelect = false;
        this.oneTouchGrid.Name = StringResolver.GetString( 1686933583 );
        this.oneTouchGrid.RowHeadersWidth = 30;
        this.oneTouchGrid.RowTemplate.Height = 23;
        this.oneTouchGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
        this.oneTouchGrid.Size = new System.Drawing.Size( 888, 240 );
        this.oneTouchGrid.TabIndex = 20;
        this.oneTouchGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler( this.OnGridEditingControlShowing );
        // 
        // downKeyLabel
        // 
        this.downKeyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.downKeyLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan( this.downKeyLabel, 2 );
        this.downKeyLabel.Location = new System.Drawing.Point( 106, 328 );
        this.downKeyLabel.Name = StringResolver.GetString( 1686933584 );
        this.downKeyLabel.Size = new System.Drawing.Size( 65, 12 );
        this.downKeyLabel.TabIndex = 62;
        this.downKeyLabel.Text = StringResolver.GetString( 1686933558 );
        // 
        // backKeyLabel
        // 
        this.backKeyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.backKeyLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan( this.backKeyLabel, 2 );
        this.backKeyLabel.Location = new System.Drawing.Point( 118, 380 );
        this.backKeyLabel.Name = StringResolver.GetString( 1686933511 );
        this.backKeyLabel.Size = new System.Drawing.Size( 53, 12 );
        this.backKeyLabel.TabIndex = 61;
        this.backKeyLabel.Text = StringResolver.GetString( 1686933732 );
        // 
        // confirmKeyLabel
        // 
        this.confirmKeyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.confirmKeyLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan( this.confirmKeyLabel, 2 );
        this.confirmKeyLabel.Location = new System.Drawing.Point( 118, 354 );
        this.confirmKeyLabel.Name = StringResolver.GetString( 1686933755 );
        this.confirmKeyLabel.Size = new System.Drawing.Size( 53, 12 );
        this.confirmKeyLabel.TabIndex = 63;
        this.confirmKeyLabel.Text = StringResolver.GetString( 1686933727 );
        // 
        // dialKeyLabel
        // 
        this.dialKeyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.dialKeyLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan( this.dialKeyLabel, 2 );
        this.dialKeyLabel.Location = new System.Drawing.Point( 130, 406 );
        this.dialKeyLabel.Name = StringResolver.GetString( 1686933678 );
        this.dialKeyLabel.Size = new System.Drawing.Size( 41, 12 );
        this.dialKeyLabel.TabIndex = 64;
        this.dialKeyLabel.Text = StringResolver.GetString( 1686933687 );
        // 
        // handoffKeyLabel
        // 
        this.handoffKeyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.handoffKeyLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan( this.handoffKeyLabel, 2 );
        this.handoffKeyLabel.Location = new System.Drawing.Point( 130, 432 );
        this.handoffKeyLabel.Name = StringResolver.GetString( 1686933638 );
        this.handoffKeyLabel.Size = new System.Drawing.Size( 41, 12 );
        this.handoffKeyLabel.TabIndex = 65;
        this.handoffKeyLabel.Text = StringResolver.GetString( 1686934378 );
        // 
        // downShortCombo
        // 
        this.downShortCombo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.downShortCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.downShortCombo.FormattingEnabled = true;
        this.downShortCombo.Location = new System.Drawing.Point( 179, 324 );
        this.downShortCombo.Margin = new System.Windows.Forms.Padding( 5, 3, 3, 3 );
        this.downShortCombo.Name = StringResolver.GetString( 1686937499 );
        this.downShortCombo.Size = new System.Drawing.Size( 300, 20 );
        this.downShortCombo.TabIndex = 67;
        this.downShortCombo.SelectedIndexChanged += new System.EventHandler( this.OnKeyComboChanged );
        // 
        // confirmShortCombo
        // 
        this.confirmShortCombo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.confirmShortCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.confirmShortCombo.FormattingEnabled = true;
        this.confirmShortCombo.Location = new System.Drawing.Point( 179, 350 );
        this.confirmShortCombo.Margin = new System.Windows.Forms.Padding( 5, 3, 3, 3 );
        this.confirmShortCombo.Name = StringResolver.GetString( 1686937168 );
        this.confirmShortCombo.Size = new System.Drawing.Size( 300, 20 );
        this.confirmShortCombo.TabIndex = 68;
        this.confirmShortCombo.SelectedIndexChanged += new System.EventHandler( this.OnKeyComboChanged );
        // 
        // backShortCombo
        // 
        this.backShortCombo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.backShortCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.backShortCombo.FormattingEnabled = true;
        this.backShortCombo.Location = new System.Drawing.Point( 179, 376 );
        this.backShortCombo.Margin = new System.Windows.Forms.Padding( 5, 3, 3, 3 );
        this.backShortCombo.Name = StringResolver.GetString( 1686937105 );
        this.backShortCombo.Size = new System.Drawing.Size( 300, 20 );
        this.backShortCombo.TabIndex = 69;
        this.backShortCombo.SelectedIndexChanged += new System.EventHandler( this.OnKeyComboChanged );
        // 
        // dialShortCombo
        // 
        this.dialShortCombo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dialShortCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.dialShortCombo.FormattingEnabled = true;
        this.dialShortCombo.Location = new System.Drawing.Point( 179, 402 );
        this.dialShortCombo.Margin = new System.Windows.Forms.Padding( 5, 3, 3, 3 );
        this.dialShortCombo.Name = StringResolver.GetString( 1686937260 );
        this.dialShortCombo.Size = new System.Drawing.Size( 300, 20 );
        this.dialShortCombo.TabIndex = 70;
        this.dialShortCombo.SelectedIndexChanged += new System.EventHandler( this.OnKeyComboChanged );
        // 
        // handoffShortCombo
        // 
        this.handoffShortCombo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.handoffShortCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.handoffShortCombo.FormattingEnabled = true;
        this.handoffShortCombo.Location = new System.Drawing.Point( 179, 428 );
        this.handoffShortCombo.Margin = new System.Windows.Forms.Padding( 5, 3, 3, 3 );
        this.handoffShortCombo.Name = StringResolver.GetString( 1686937239 );
        this.handoffShortCombo.Size = new System.Drawing.Size( 300, 20 );
        this.handoffShortCombo.TabIndex = 71;
        this.handoffShortCombo.SelectedIndexChanged += new System.EventHandler( this.OnKeyComboChanged );
        // 
        // shortPressHeaderLabel
        // 
        this.shortPressHeaderLabel.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) ) );
        this.shortPressHeaderLabel.AutoSize = true;
        this.shortPressHeaderLabel.Font = new System.Drawing.Font( StringResolver.GetString( 1686951953 ), 12F, System.Drawing.FontStyle.Bold );
        this.shortPressHeaderLabel.Location = new System.Drawing.Point( 307, 197 );
        this.shortPressHeaderLabel.Name = StringResolver.GetString( 1686934393 );
        this.shortPressHeaderLabel.Size = new System.Drawing.Size( 42, 20 );
        this.shortPressHeaderLabel.TabIndex = 2;
        this.shortPressHeaderLabel.Text = StringResolver.GetString( 1686934345 );
        // 
        // longPressHeaderLabel
        // 
        this.longPressHeaderLabel.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) ) );
        this.longPressHeaderLabel.AutoSize = true;
        this.longPressHeaderLabel.Font = new System.Drawing.Font( StringResolver.GetString( 1686951953 ), 12F, System.Drawing.FontStyle.Bold );
        this.longPressHeaderLabel.Location = new System.Drawing.Point( 615, 197 );
        this.longPressHeaderLabel.Name = StringResolver.GetString( 1686934364 );
        this.longPressHeaderLabel.Size = new System.Drawing.Size( 42, 20 );
        this.longPressHeaderLabel.TabIndex = 3;
        this.longPressHeaderLabel.Text = StringResolver.GetString( 1686934355 );
        // 
        // orangeKeyLabel
        // 
        this.orangeKeyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.orangeKeyLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan( this.orangeKeyLabel, 2 );
        this.orangeKeyLabel.Location = new System.Drawing.Point( 118, 224 );
        this.orangeKeyLabel.Name = StringResolver.GetString( 1686934310 );
        this.orangeKeyLabel.Size = new System.Drawing.Size( 53, 12 );
        this.orangeKeyLabel.TabIndex = 4;
        this.orangeKeyLabel.Text = StringResolver.GetString( 1686934284 );
        // 
        // orangeShortCombo
        // 
        this.orangeShortCombo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.orangeShortCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.orangeShortCombo.FormattingEnabled = true;
        this.orangeShortCombo.Location = new System.Drawing.Point( 179, 220 );
        this.orangeShortCombo.Margin = new System.Windows.Forms.Padding( 5, 3, 3, 3 );
        this.orangeShortCombo.Name = StringResolver.GetString( 1686937465 );
        this.orangeShortCombo.Size = new System.Drawing.Size( 300, 20 );
        this.orangeShortCombo.TabIndex = 5;
        this.orangeShortCombo.SelectedIndexChanged += new System.EventHandler( this.OnKeyComboChanged );
        // 
        // orangeLongCombo
        // 
        this.orangeLongCombo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.orangeLongCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.orangeLongCombo.FormattingEnabled = true;
        this.orangeLongCombo.Location = new System.Drawing.Point( 487, 220 );
        this.orangeLongCombo.Margin = new System.Windows.Forms.Padding( 5, 3, 3, 3 );
        this.orangeLongCombo.Name = StringResolver.GetString( 1686937433 );
        this.orangeLongCombo.Size = new System.Drawing.Size( 300, 20 );
        this.orangeLongCombo.TabIndex = 6;
        this.orangeLongCombo.SelectedIndexChanged += new System.EventHandler( this.OnKeyComboChanged );
        // 
        // f1KeyLabel
        // 
        this.f1KeyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.f1KeyLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan( this.f1KeyLabel, 2 );
        this.f1KeyLabel.Location = new System.Drawing.Point( 124, 250 );
        this.f1KeyLabel.Name = StringResolver.GetString( 1686934275 );
        this.f1KeyLabel.Size = new System.Drawing.Size( 47, 12 );
        this.f1KeyLabel.TabIndex = 7;
        this.f1KeyLabel.Text = StringResolver.GetString( 1686934290 );
        // 
        // f1ShortCombo
        // 
        this.f1ShortCombo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.f1ShortCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.f1ShortCombo.FormattingEnabled = true;
        this.f1ShortCombo.Location = new System.Drawing.Point( 179, 246 );
        this.f1ShortCombo.Margin = new System.Windows.Forms.Padding( 5, 3, 3, 3 );
        this.f1ShortCombo.Name = StringResolver.GetString( 1686937400 );
        this.f1ShortCombo.Size = new System.Drawing.Size( 300, 20 );
        this.f1ShortCombo.TabIndex = 8;
        this.f1ShortCombo.SelectedIndexChanged += new System.EventHandler( this.OnKeyComboChanged );
        // 
        // f1LongCombo
        // 
        this.f1LongCombo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.f1LongCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.f1LongCombo.FormattingEnabled = true;
        this.f1LongCombo.Location = new System.Drawing.Point( 487, 246 );
        this.f1LongCombo.Margin = new System.Windows.Forms.Padding( 5, 3, 3, 3 );
        this.f1LongCombo.Name = StringResolver.GetString( 1686937345 );
        this.f1LongCombo.Size = new System.Drawing.Size( 300, 20 );
        this.f1LongCombo.TabIndex = 9;
        this.f1LongCombo.SelectedIndexChanged += new System.EventHandler( this.OnKeyComboChanged );
        // 
        // f2KeyLabel
        // 
        this.f2KeyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.f2KeyLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan( this.f2KeyLabel, 2 );
        this.f2KeyLabel.Location = new System.Drawing.Point( 124, 276 );
        this.f2KeyLabel.Name = StringResolver.GetString( 1686934497 );
        this.f2KeyLabel.Size = new System.Drawing.Size( 47, 12 );
        this.f2KeyLabel.TabIndex = 10;
        this.f2KeyLabel.Text = StringResolver.GetString( 1686934512 );
        // 
        // f2ShortCombo
        // 
        this.f2ShortCombo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.f2ShortCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.f2ShortCombo.FormattingEnabled = true;
        this.f2ShortCombo.Location = new System.Drawing.Point( 179, 272 );
        this.f2ShortCombo.Margin = new System.Windows.Forms.Padding( 5, 3, 3, 3 );
        this.f2ShortCombo.Name = StringResolver.GetString( 1686937577 );
        this.f2ShortCombo.Size = new System.Drawing.Size( 300, 20 );
        this.f2ShortCombo.TabIndex = 11;
        this.f2ShortCombo.SelectedIndexChanged += new System.EventHandler( this.OnKeyComboChanged );
        // 
        // f2LongCombo
        // 
        this.f2LongCombo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.f2LongCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.f2LongCombo.FormattingEnabled = true;
        this.f2LongCombo.Location = new System.Drawing.Point( 487, 272 );
        this.f2LongCombo.Margin = new System.Windows.Forms.Padding( 5, 3, 3, 3 );
        this.f2LongCombo.Name = StringResolver.GetString( 1686937586 );
        this.f2LongCombo.Size = new System.Drawing.Size( 300, 20 );
        this.f2LongCombo.TabIndex = 12;
        this.f2LongCombo.SelectedIndexChanged += new System.EventHandler( this.OnKeyComboChanged );
        // 
        // upKeyLabel
        // 
        this.upKeyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.upKeyLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan( this.upKeyLabel, 2 );
        this.upKeyLabel.Location = new System.Drawing.Point( 106, 302 );
        this.upKeyLabel.Name = StringResolver.GetString( 1686934471 );
        this.upKeyLabel.Size = new System.Drawing.Size( 65, 12 );
        this.upKeyLabel.TabIndex = 60;
        this.upKeyLabel.Text = StringResolver.GetString( 1686934443 );
        // 
        // upShortCombo
        // 
        this.upShortCombo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.upShortCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.upShortCombo.FormattingEnabled = true;
        this.upShortCombo.Location = new System.Drawing.Point( 179, 298 );
        this.upShortCombo.Margin = new System.Windows.Forms.Padding( 5, 3, 3, 3 );
        this.upShortCombo.Name = StringResolver.GetString( 1686937562 );
        this.upShortCombo.Size = new System.Drawing.Size( 300, 20 );
        this.upShortCombo.TabIndex = 66;
        this.upShortCombo.SelectedIndexChanged += new System.EventHandler( this.OnKeyComboChanged );
        // 
        // upLongCombo
        // 
        this.upLongCombo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.upLongCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.upLongCombo.FormattingEnabled = true;
        this.upLongCombo.Location = new System.Drawing.Point( 487, 298 );
        this.upLongCombo.Margin = new System.Windows.Forms.Padding( 5, 3, 3, 3 );
        this.upLongCombo.Name = StringResolver.GetString( 1686937531 );
        this.upLongCombo.Size = new System.Drawing.Size( 300, 20 );
        this.upLongCombo.TabIndex = 72;
        this.upLongCombo.SelectedIndexChanged += new System.EventHandler( this.OnKeyComboChanged );
        // 
        // downLongCombo
        // 
        this.downLongCombo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.downLongCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.downLongCombo.FormattingEnabled = true;
        this.downLongCombo.Location = new System.Drawing.Point( 487, 324 );
        this.downLongCombo.Margin = new System.Windows.Forms.Padding( 5, 3, 3, 3 );
        this.downLongCombo.Name = StringResolver.GetString( 1686937206 );
        this.downLongCombo.Size = new System.Drawing.Size( 300, 20 );
        this.downLongCombo.TabIndex = 73;
        this.downLongCombo.SelectedIndexChanged += new System.EventHandler( this.OnKeyComboChanged );
        // 
        // confirmLongCombo
        // 
        this.confirmLongCombo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.confirmLongCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.confirmLongCombo.FormattingEnabled = true;
        this.confirmLongCombo.Location = new System.Drawing.Point( 487, 350 );
        this.confirmLongCombo.Margin = new System.Windows.Forms.Padding( 5, 3, 3, 3 );
        this.confirmLongCombo.Name = StringResolver.GetString( 1686937137 );
        this.confirmLongCombo.Size = new System.Drawing.Size( 300, 20 );
        this.confirmLongCombo.TabIndex = 74;
        this.confirmLongCombo.SelectedIndexChanged += new System.EventHandler( this.OnKeyComboChanged );
        // 
        // backLongCombo
        // 
        this.backLongCombo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.backLongCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.backLongCombo.FormattingEnabled = true;
        this.backLongCombo.Location = new System.Drawing.Point( 487, 376 );
        this.backLongCombo.Margin = new System.Windows.Forms.Padding( 5, 3, 3, 3 );
        this.backLongCombo.Name = StringResolver.GetString( 1686937331 );
        this.backLongCombo.Size = new System.Drawing.Size( 300, 20 );
        this.backLongCombo.TabIndex = 75;
        this.backLongCombo.SelectedIndexChanged += new System.EventHandler( this.OnKeyComboChanged );
        // 
        // dialLongCombo
        // 
        this.dialLongCombo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dialLongCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.dialLongCombo.FormattingEnabled = true;
        this.dialLongCombo.Location = new System.Drawing.Point( 487, 402 );
        this.dialLongCombo.Margin = new System.Windows.Forms.Padding( 5, 3, 3, 3 );
        this.dialLongCombo.Name = StringResolver.GetString( 1686937266 );
        this.dialLongCombo.Size = new System.Drawing.Size( 300, 20 );
        this.dialLongCombo.TabIndex = 76;
        this.dialLongCombo.SelectedIndexChanged += new System.EventHandler( this.OnKeyComboChanged );
        // 
        // handoffLongCombo
        // 
        this.handoffLongCombo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.handoffLongCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.handoffLongCombo.FormattingEnabled = true;
        this.handoffLongCombo.Location = new System.Drawing.Point( 487, 428 );
        this.handoffLongCombo.Margin = new System.Windows.Forms.Padding( 5, 3, 3, 3 );
        this.handoffLongCombo.Name = StringResolver.GetString( 1686933872 );
        this.handoffLongCombo.Size = new System.Drawing.Size( 300, 20 );
        this.handoffLongCombo.TabIndex = 77;
        this.handoffLongCombo.SelectedIndexChanged += new System.EventHandler( this.OnKeyComboChanged );
        // 
        // longPressDurationUpDown
        // 
        this.longPressDurationUpDown.Arithmetic = true;
        this.longPressDurationUpDown.Increment = new decimal( new int[] {
        500,
        0,
        0,
        0} );
        this.longPressDurationUpDown.Location = new System.Drawing.Point( 487, 48 );
        this.longPressDurationUpDown.Margin = new System.Windows.Forms.Padding( 5, 3, 3, 3 );
        this.longPressDurationUpDown.Maximum = new decimal( new int[] {
        5000,
        0,
        0,
        0} );
        this.longPressDurationUpDown.MaximumText = null;
        this.longPressDurationUpDown.Minimum = new decimal( new int[] {
        500,
        0,
        0,
        0} );
        this.longPressDurationUpDown.MinimumText = string.Empty;
        this.longPressDurationUpDown.Name = StringResolver.GetString( 1686934452 );
        this.longPressDurationUpDown.Size = new System.Drawing.Size( 121, 21 );
        this.longPressDurationUpDown.TabIndex = 59;
        this.longPressDurationUpDown.Value = new decimal( new int[] {
        2000,
        0,
        0,
        0} );
        this.longPressDurationUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.OnDurationKeyPress );
        // 
        // emergencyExitDurationUpDown
        // 
        this.emergencyExitDurationUpDown.Arithmetic = true;
        this.emergencyExitDurationUpDown.Increment = new decimal( new int[] {
        500,
        0,
        0,
        0} );
        this.emergencyExitDurationUpDown.Location = new System.Drawing.Point( 487, 75 );
        this.emergencyExitDurationUpDown.Margin = new System.Windows.Forms.Padding( 5, 3, 3, 3 );
        this.emergencyExitDurationUpDown.Maximum = new decimal( new int[] {
        5000,
        0,
        0,
        0} );
        this.emergencyExitDurationUpDown.MaximumText = null;
        this.emergencyExitDurationUpDown.Minimum = new decimal( new int[] {
        500,
        0,
        0,
        0} );
        this.emergencyExitDurationUpDown.MinimumText = string.Empty;
        this.emergencyExitDurationUpDown.Name = StringResolver.GetString( 1686934426 );
        this.emergencyExitDurationUpDown.Size = new System.Drawing.Size( 121, 21 );
        this.emergencyExitDurationUpDown.TabIndex = 79;
        this.emergencyExitDurationUpDown.Value = new decimal( new int[] {
        2000,
        0,
        0,
        0} );
        this.emergencyExitDurationUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.OnDurationKeyPress );
        // 
        // longPressDurationLabel
        // 
        this.longPressDurationLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.longPressDurationLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan( this.longPressDurationLabel, 3 );
        this.longPressDurationLabel.Location = new System.Drawing.Point( 342, 52 );
        this.longPressDurationLabel.Name = StringResolver.GetString( 1686934143 );
        this.longPressDurationLabel.Size = new System.Drawing.Size( 137, 12 );
        this.longPressDurationLabel.TabIndex = 0;
        this.longPressDurationLabel.Text = StringResolver.GetString( 1686934109 );
        // 
        // emergencyExitDurationLabel
        // 
        this.emergencyExitDurationLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.emergencyExitDurationLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan( this.emergencyExitDurationLabel, 3 );
        this.emergencyExitDurationLabel.Location = new System.Drawing.Point( 342, 79 );
        this.emergencyExitDurationLabel.Name = StringResolver.GetString( 1686934050 );
        this.emergencyExitDurationLabel.Size = new System.Drawing.Size( 137, 12 );
        this.emergencyExitDurationLabel.TabIndex = 78;
        this.emergencyExitDurationLabel.Text = StringResolver.GetString( 1686934023 );
        // 
        // keypadInputLabel
        // 
        this.keypadInputLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.keypadInputLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan( this.keypadInputLabel, 3 );
        this.keypadInputLabel.Location = new System.Drawing.Point( 390, 106 );
        this.keypadInputLabel.Name = StringResolver.GetString( 1686934244 );
        this.keypadInputLabel.Size = new System.Drawing.Size( 89, 12 );
        this.keypadInputLabel.TabIndex = 80;
        this.keypadInputLabel.Text = StringResolver.GetString( 1686934223 );
        // 
        // keypadInputCombo
        // 
        this.keypadInputCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.keypadInputCombo.FormattingEnabled = true;
        this.keypadInputCombo.Location = new System.Drawing.Point( 485, 102 );
        this.keypadInputCombo.Name = StringResolver.GetString( 1686934228 );
        this.keypadInputCombo.Size = new System.Drawing.Size( 215, 20 );
        this.keypadInputCombo.TabIndex = 81;
        // 
        // knobFunctionCombo
        // 
        this.knobFunctionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.knobFunctionCombo.FormattingEnabled = true;
        this.knobFunctionCombo.Location = new System.Drawing.Point( 485, 128 );
        this.knobFunctionCombo.Name = StringResolver.GetString( 1686934207 );
        this.knobFunctionCombo.Size = new System.Drawing.Size( 215, 20 );
        this.knobFunctionCombo.TabIndex = 81;
        // 
        // knobFunctionLabel
        // 
        this.knobFunctionLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.knobFunctionLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan( this.knobFunctionLabel, 3 );
        this.knobFunctionLabel.Location = new System.Drawing.Point( 390, 132 );
        this.knobFunctionLabel.Name = StringResolver.GetString( 1686934147 );
        this.knobFunctionLabel.Size = new System.Drawing.Size( 89, 12 );
        this.knobFunctionLabel.TabIndex = 80;
        this.knobFunctionLabel.Text = StringResolver.GetString( 1686934887 );
        // 
        // infoLabel
        // 
        this.infoLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.infoLabel.AutoSize = true;
        this.infoLabel.Location = new System.Drawing.Point( 876, 52 );
        this.infoLabel.Name = StringResolver.GetString( 1686931329 );
        this.infoLabel.Size = new System.Drawing.Size( 29, 12 );
        this.infoLabel.TabIndex = 144;
        this.infoLabel.Text = StringResolver.GetString( 1686953325 );
        this.infoLabel.Visible = false;
        this.infoLabel.Click += new System.EventHandler( this.OnInfoLabelClick );
        // 
        // powerPressLabel
        // 
        this.powerPressLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.powerPressLabel.AutoSize = true;
        this.powerPressLabel.Location = new System.Drawing.Point( 390, 158 );
        this.powerPressLabel.Name = StringResolver.GetString( 1686934860 );
        this.powerPressLabel.Size = new System.Drawing.Size( 89, 12 );
        this.powerPressLabel.TabIndex = 80;
        this.powerPressLabel.Text = StringResolver.GetString( 1686934873 );
        // 
        // powerPressCombo
        // 
        this.powerPressCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.powerPressCombo.FormattingEnabled = true;
        this.powerPressCombo.Location = new System.Drawing.Point( 485, 154 );
        this.powerPressCombo.Name = StringResolver.GetString( 1686934822 );
        this.powerPressCombo.Size = new System.Drawing.Size( 215, 20 );
        this.powerPressCombo.TabIndex = 81;
        // 
        // callModeColumn
        // 
        this.callModeColumn.HeaderText = StringResolver.GetString( 1686934834 );
        this.callModeColumn.MinimumWidth = 150;
        this.callModeColumn.Name = StringResolver.GetString( 1686936599 );
        this.callModeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.callModeColumn.Width = 230;
        // 
        // contactColumn
        // 
        this.contactColumn.HeaderText = StringResolver.GetString( 1686934785 );
        this.contactColumn.MinimumWidth = 150;
        this.contactColumn.Name = StringResolver.GetString( 1686936828 );
        this.contactColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.contactColumn.Width = 200;
        // 
        // callTypeColumn
        // 
        this.callTypeColumn.HeaderText = StringResolver.GetString( 1686934800 );
        this.callTypeColumn.MinimumWidth = 150;
        this.callTypeColumn.Name = StringResolver.GetString( 1686936774 );
        this.callTypeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.callTypeColumn.Width = 280;
        // 
        // presetSmsColumn
        // 
        this.presetSmsColumn.DropDownWidth = 400;
        this.presetSmsColumn.HeaderText = StringResolver.GetString( 1686935015 );
        this.presetSmsColumn.MinimumWidth = 150;
        this.presetSmsColumn.Name = StringResolver.GetString( 1686936787 );
        this.presetSmsColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.presetSmsColumn.Width = 1200;
        // 
        // KeyMappingPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add( this.layoutPanel );
        this.Name = StringResolver.GetString( 1686935034 );
        this.Size = new System.Drawing.Size( 928, 824 );
        this.Load += new System.EventHandler( this.OnPanelLoad );
        this.Validated += new System.EventHandler( this.OnPanelValidated );
        this.layoutPanel.ResumeLayout( false );
        this.layoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.oneTouchGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.longPressDurationUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.emergencyExitDurationUpDown)).EndInit();
        this.ResumeLayout( false );

    }

    protected override void Dispose( bool disposing )
    {
        if ( disposing && ( this.components != null ) )
        {
            this.components.Dispose();
        }
        base.Dispose( disposing );
    }
}
