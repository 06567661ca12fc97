using System;
using System.Drawing;
using System.Windows.Forms;
using TD930DT_Model;

/// <summary>
/// The page of one Ns analog alarm: its name and revert channel. Leaving the page writes both into
/// the alarm and renames its tree node.
/// </summary>
public sealed class AnalogAlarmEditor : UserControl
{
	private NS_DBT_AALARM alarm;

	private readonly CodeplugHelpers helpers = new CodeplugHelpers();

	private readonly AlarmManager3 alarmManager = new AlarmManager3();

	private TableLayoutPanel layout;

	private Label titleLabel;

	private Label nameLabel;

	private TextBox nameTextBox;

	private Label revertChannelLabel;

	private ComboBox revertChannelComboBox;

	public AnalogAlarmEditor(NS_DBT_AALARM alarm)
	{
		// Kept for Load, which runs once the page sits on the editor form.
		this.alarm = alarm;
		InitializeComponent();
	}

	private void AnalogAlarmEditor_Load(object sender, EventArgs e)
	{
		titleLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686931043)];
		nameLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687011815)];
		revertChannelLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945787)];
		LoadAlarm(alarm);
	}

	public void LoadAlarm(NS_DBT_AALARM alarm)
	{
		this.alarm = alarm;
		// The channel list is rebuilt on every load, so channels added or removed elsewhere show.
		revertChannelComboBox.DisplayMember = StringResolver.GetString(1686954463);
		revertChannelComboBox.ValueMember = StringResolver.GetString(1686947244);
		revertChannelComboBox.DataSource = helpers.BuildChannelListItems(((ProgramEditorForm)ParentForm).Project, false);
		nameTextBox.Text = alarm.strAlarmName;
		helpers.SelectComboValue(revertChannelComboBox, alarm.usRevertChId.ToString());
	}

	private void AnalogAlarmEditor_Validated(object sender, EventArgs e)
	{
		ProgramEditorForm editor = (ProgramEditorForm)ParentForm;
		// An empty name, or one another analog alarm has, keeps the stored name.
		string name = nameTextBox.Text.Trim();
		if (name != string.Empty && !alarmManager.IsAlarmNameTaken(name, alarm.ucAAlarmId, editor.Project))
		{
			alarm.strAlarmName = name;
		}
		nameTextBox.Text = alarm.strAlarmName;
		alarm.usRevertChId = ushort.Parse(revertChannelComboBox.SelectedValue.ToString());
		editor.UpdateNodeTag(alarm.strAlarmName, StringResolver.GetString(1687015197) + StringResolver.GetString(1686948076) + alarm.ucAAlarmId.ToString(), alarm);
	}

	private void InitializeComponent()
	{
		layout = new TableLayoutPanel();
		titleLabel = new Label();
		nameLabel = new Label();
		nameTextBox = new TextBox();
		revertChannelLabel = new Label();
		revertChannelComboBox = new ComboBox();
		layout.SuspendLayout();
		SuspendLayout();
		layout.ColumnCount = 2;
		layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		layout.Dock = DockStyle.Fill;
		layout.Controls.Add(titleLabel, 0, 0);
		layout.SetColumnSpan(titleLabel, 2);
		layout.Controls.Add(nameLabel, 0, 1);
		layout.Controls.Add(nameTextBox, 1, 1);
		layout.Controls.Add(revertChannelLabel, 0, 2);
		layout.Controls.Add(revertChannelComboBox, 1, 2);
		titleLabel.BackColor = Color.Silver;
		titleLabel.Dock = DockStyle.Fill;
		titleLabel.Font = new Font(StringResolver.GetString(1686951953), 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
		titleLabel.TextAlign = ContentAlignment.MiddleCenter;
		nameLabel.Anchor = AnchorStyles.Right;
		nameLabel.AutoSize = true;
		// Sixteen characters fill the 34-byte Unicode name with its terminator.
		nameTextBox.MaxLength = 16;
		nameTextBox.Size = new Size(156, 21);
		revertChannelLabel.Anchor = AnchorStyles.Right;
		revertChannelLabel.AutoSize = true;
		revertChannelComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		revertChannelComboBox.Size = new Size(156, 20);
		Controls.Add(layout);
		Name = StringResolver.GetString(1687015197);
		Size = new Size(571, 300);
		Load += AnalogAlarmEditor_Load;
		Validated += AnalogAlarmEditor_Validated;
		layout.ResumeLayout(false);
		layout.PerformLayout();
		ResumeLayout(false);
	}
}
