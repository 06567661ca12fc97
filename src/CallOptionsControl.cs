/*
 * Shows and edits the call-option flags, the authentication key and, where the radio supports it,
 * the authentication type of the project's general settings. On Load it applies localized
 * captions, then LoadSettingsFromModel copies each settings field into a checkbox, the key box or
 * the combo box. SaveSettingsToModel copies them back and stores the settings object again; it
 * runs on Validated, on a confirmed team change, and once at the end of the first load. The
 * isLoading flag lets the CheckedChanged handlers fire while fields are filled without showing
 * dialogs or changing enabled states. The parent form must be a ProgramEditorForm, since every
 * model access casts ParentForm to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using TD930DT_Model;

public sealed class CallOptionsControl : UserControl
{
	CodeplugHelpers codeplugHelpers = new CodeplugHelpers();

	BluetoothSettingsEditor bluetoothSettingsEditor = new BluetoothSettingsEditor();

	/// <summary>
	/// Backing delegate for the auth-type notification; subscribers are managed only through
	/// AddAuthTypeChanged and RemoveAuthTypeChanged.
	/// </summary>
	EventHandler<ByteValueEventArgs> authTypeChanged;

	/// <summary>
	/// True while fields are filled from the model, so handlers fired by those assignments skip
	/// prompts and enabling logic.
	/// </summary>
	bool isLoading;

	/// <summary>
	/// Set on each load from the project's model; it decides whether cmbAuth is shown, filled, read
	/// and written.
	/// </summary>
	bool supportsAuthType;

	private IContainer components;

	private TableLayoutPanel flowLayoutPanel1;

	private CheckBox pcCheckboxWhileCall;

	private CheckBox pcCheckboxAreaCall;

	private Label labWhiteCall;

	private CheckBox pcCheckboxDistributeAllCall;

	private CheckBox pcCheckboxLocalAllCall;

	private CheckBox pcCheckboxOwnershipAllCall;

	private CheckBox pcCheckboxCustomizeAllCall;

	private CheckBox pcCheckboxBroadcastCall;

	private CheckBox pcCheckboxPriorityCall;

	private CheckBox pcCheckboxCanBeCancelledCall;

	private CheckBox pcCheckboxEnablePSTN;

	private CheckBox pcCheckboxUrgentCall;

	private CheckBox pcCheckboxEnablePABX;

	private PasswordBox tbKey;

	private CheckBox pcCheckboxPosotionReport;

	private CheckBox pcCheckboxForwardingReport;

	private CheckBox rbOwnTeamResponsed;

	private CheckBox pcCheckboxAuthorizationListening;

	private CheckBox pcCheckboxLoadingCancel;

	private CheckBox pcCheckboxAllowPTT;

	private CheckBox pcCheckboxAllowAlarm;

	private CheckBox pcCheckboxAllowForbid;

	private CheckBox pcCheckboxActivateEnable;

	private CheckBox pcCheckboxAllowOrders;

	private CheckBox pcCheckboxEnableolling;

	private CheckBox pcCheckboxAuthenticationEnable;

	private CheckBox pcCheckboxPriorityResponded;

	private CheckBox pcCheckboxInvasiveCall;

	private CheckBox pcCheckboxGroupCallBan;

	private CheckBox pcCheckboxProgramming;

	private CheckBox rbCheckboxTeam;

	private GroupBox groupBox1;

	private GroupBox groupBox2;

	private GroupBox groupBox3;

	private GroupBox groupBox4;

	private GroupBox groupBox5;

	private GroupBox groupBox6;

	private TableLayoutPanel tableLayoutPanel1;

	private TableLayoutPanel tableLayoutPanel2;

	private TableLayoutPanel tableLayoutPanel3;

	private Label labAuthKey;

	private ComboBox cmbAuth;

	private Label labAuth;

	public CallOptionsControl()
	{
		InitializeComponent();
		// A non-null Tag marks that the first load has not finished; LoadSettingsFromModel saves
		// once and then clears it.
		base.Tag = (StringResolver.GetString(1686932814));
	}

	/// <summary>
	/// Lock-free add: it reads the delegate, combines, and swaps only if the field is still the
	/// value that was read, retrying if another thread changed it in between.
	/// </summary>
	public void AddAuthTypeChanged(EventHandler<ByteValueEventArgs> handler)
	{
		EventHandler<ByteValueEventArgs> eventHandler = authTypeChanged;
		EventHandler<ByteValueEventArgs> eventHandler2;
		do
		{
			eventHandler2 = eventHandler;
			EventHandler<ByteValueEventArgs> value = (EventHandler<ByteValueEventArgs>)Delegate.Combine(eventHandler2, handler);
			eventHandler = System.Threading.Interlocked.CompareExchange(ref authTypeChanged, value, eventHandler2);
		}
		while (eventHandler != eventHandler2);
	}

	/// <summary>
	/// Mirror of AddAuthTypeChanged that uses Delegate.Remove; removing a handler that is not
	/// subscribed leaves the list unchanged.
	/// </summary>
	public void RemoveAuthTypeChanged(EventHandler<ByteValueEventArgs> handler)
	{
		EventHandler<ByteValueEventArgs> eventHandler = authTypeChanged;
		EventHandler<ByteValueEventArgs> eventHandler2;
		do
		{
			eventHandler2 = eventHandler;
			EventHandler<ByteValueEventArgs> value = (EventHandler<ByteValueEventArgs>)Delegate.Remove(eventHandler2, handler);
			eventHandler = System.Threading.Interlocked.CompareExchange(ref authTypeChanged, value, eventHandler2);
		}
		while (eventHandler != eventHandler2);
	}

	/// <summary>
	/// Captions are set before values load, because SetupAuthTypeList inside the load sets the auth
	/// label and combo texts separately.
	/// </summary>
	void CallOptionsControl_Load(object sender, EventArgs e)
	{
		ApplyLocalizedTexts();
		LoadSettingsFromModel();
	}

	void ApplyLocalizedTexts()
	{
		labWhiteCall.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686903354))]);
		pcCheckboxWhileCall.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686903309))]);
		pcCheckboxAreaCall.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686903296))]);
		pcCheckboxDistributeAllCall.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686903323))]);
		pcCheckboxLocalAllCall.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686903534))]);
		pcCheckboxOwnershipAllCall.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686903521))]);
		pcCheckboxCustomizeAllCall.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686903540))]);
		pcCheckboxUrgentCall.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686903503))]);
		pcCheckboxBroadcastCall.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686903490))]);
		pcCheckboxPriorityCall.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686903509))]);
		pcCheckboxCanBeCancelledCall.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686903464))]);
		pcCheckboxAllowForbid.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686903459))]);
		pcCheckboxActivateEnable.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686903478))]);
		pcCheckboxAllowAlarm.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686903433))]);
		pcCheckboxForwardingReport.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686903452))]);
		pcCheckboxPriorityResponded.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686903447))]);
		pcCheckboxPosotionReport.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686904170))]);
		pcCheckboxGroupCallBan.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686904189))]);
		pcCheckboxAuthorizationListening.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686904176))]);
		pcCheckboxAuthenticationEnable.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686941266))]);
		pcCheckboxLoadingCancel.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686904139))]);
		pcCheckboxProgramming.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686904158))]);
		pcCheckboxAllowPTT.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686904145))]);
		pcCheckboxAllowOrders.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686904100))]);
		rbCheckboxTeam.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686904127))]);
		rbOwnTeamResponsed.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686904114))]);
		pcCheckboxInvasiveCall.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686904069))]);
		pcCheckboxEnableolling.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686904088))]);
		labAuthKey.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686941434))]);
	}

	void SetupAuthTypeList()
	{
		// When unsupported, the combo is hidden and left unbound, so its SelectedValue stays null.
		cmbAuth.Visible = supportsAuthType;
		labAuth.Visible = supportsAuthType;
		if (!supportsAuthType)
		{
			return;
		}
		labAuth.Text = (CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686904083))]);
		List<KeyValuePair<byte, string>> list = new List<KeyValuePair<byte, string>>();
		// Two entries, values 0 and 1; cmbAuth_SelectedIndexChanged disables the key box for value
		// 1.
		list.Add(new KeyValuePair<byte, string>(0, CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686904294))]));
		list.Add(new KeyValuePair<byte, string>(1, CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686904313))]));
		// ValueMember and DisplayMember are set before DataSource so the binding picks the pair's
		// key as value and its text as display.
		cmbAuth.ValueMember = (StringResolver.GetString(1686947244));
		cmbAuth.DisplayMember = (StringResolver.GetString(1686954463));
		cmbAuth.DataSource = list;
	}

	public void LoadSettingsFromModel()
	{
		isLoading = true;
		// The auth-type capability is decided before anything else, because SetupAuthTypeList and
		// the later combo and save steps depend on it.
		supportsAuthType = ((ProgramEditorForm)ParentForm).Project.Transport().ModelFunction.ReceiveOptions().khn().IsSupported();
		SetupAuthTypeList();
		CS_DBT_GS cS_DBT_GS = ((ProgramEditorForm)ParentForm).Project.CsGeneralSettings();
		pcCheckboxWhileCall.Checked = cS_DBT_GS.Part1.ucWhileCall;
		pcCheckboxAreaCall.Checked = cS_DBT_GS.Part1.ucAreaCall;
		pcCheckboxDistributeAllCall.Checked = cS_DBT_GS.Part1.ucBaseAllCall;
		pcCheckboxLocalAllCall.Checked = cS_DBT_GS.Part1.ucLocalAllCall;
		pcCheckboxOwnershipAllCall.Checked = cS_DBT_GS.Part1.ucOwnershipAllCall;
		pcCheckboxCustomizeAllCall.Checked = cS_DBT_GS.Part1.ucCustomizeAllCall;
		pcCheckboxBroadcastCall.Checked = cS_DBT_GS.Part1.ucBrouadCall;
		pcCheckboxUrgentCall.Checked = cS_DBT_GS.Part1.ucUrgentCall;
		pcCheckboxPriorityCall.Checked = cS_DBT_GS.Part2.ucPriorityCall;
		pcCheckboxCanBeCancelledCall.Checked = cS_DBT_GS.Part2.ucPreempted;
		pcCheckboxEnablePSTN.Checked = cS_DBT_GS.Part2.ucPSTN;
		pcCheckboxEnablePABX.Checked = cS_DBT_GS.Part2.ucPABX;
		pcCheckboxAllowForbid.Checked = cS_DBT_GS.Part2.ucAlarmAllow;
		pcCheckboxActivateEnable.Checked = cS_DBT_GS.Part2.ucKillAllow;
		pcCheckboxAllowAlarm.Checked = cS_DBT_GS.Part2.ucActiveAllow;
		pcCheckboxGroupCallBan.Checked = cS_DBT_GS.Part2.ucInclusiveCall;
		pcCheckboxPriorityResponded.Checked = cS_DBT_GS.Part3.ucPosotion;
		pcCheckboxForwardingReport.Checked = cS_DBT_GS.Part3.ucForwarding;
		pcCheckboxPosotionReport.Checked = cS_DBT_GS.Part3.ucEnvironment;
		pcCheckboxAuthorizationListening.Checked = cS_DBT_GS.Part3.ucAuthorization;
		pcCheckboxLoadingCancel.Checked = cS_DBT_GS.Part3.ucLoadingCancel;
		pcCheckboxAllowPTT.Checked = cS_DBT_GS.Part3.ucPTTAllow;
		pcCheckboxAllowOrders.Checked = cS_DBT_GS.Part3.ucOrderAllow;
		pcCheckboxProgramming.Checked = cS_DBT_GS.Part3.ucProgramming;
		// Assigning Checked here can fire rbCheckboxTeam_CheckedChanged; with isLoading set, an
		// unchecked team only clears and disables the dependent boxes and shows no prompt.
		rbCheckboxTeam.Checked = cS_DBT_GS.Part4.GroupTeam;
		pcCheckboxAuthenticationEnable.Checked = cS_DBT_GS.Part4.ucAuthentication;
		// The own-team box is loaded after the team box, but the explicit handler call below
		// clears it again whenever the team box is unchecked.
		rbOwnTeamResponsed.Checked = cS_DBT_GS.Part4.ucRespondCurrent;
		pcCheckboxInvasiveCall.Checked = cS_DBT_GS.Part4.ucLocalReciveAllow;
		pcCheckboxEnableolling.Checked = cS_DBT_GS.Part4.ucOnlyGroupCall;
		tbKey.Text = (codeplugHelpers.DecodeAsciiField(cS_DBT_GS.ucAuthenticationKey));
		// Called with isLoading still true so the enable and disable rules apply without the
		// confirmation dialog.
		rbCheckboxTeam_CheckedChanged(null, null);
		isLoading = false;
		// These two run after isLoading is cleared, because both handlers return early while
		// loading and would otherwise leave enabled states untouched.
		pcCheckboxAuthenticationEnable_CheckedChanged(null, null);
		pcCheckboxAllowPTT_CheckedChanged(null, null);
		pcCheckboxAllowOrders.Visible = true;
		if (supportsAuthType)
		{
			// A stored value not in the list leaves SelectedValue null; for example, a stored 5
			// falls back to index 0.
			cmbAuth.SelectedValue = (cS_DBT_GS.Part5.ueAuthType);
			if (cmbAuth.SelectedValue == null && cmbAuth.Items.Count > 0)
			{
				cmbAuth.SelectedIndex = 0;
			}
		}
		// For portable model codes the orders box is forced off and hidden, so the next save
		// writes false for it.
		if (RadioModelCatalog.IsPortableModelCode(((ProgramEditorForm)ParentForm).Project.Transport().ModelCode))
		{
			pcCheckboxAllowOrders.Checked = false;
			pcCheckboxAllowOrders.Visible = false;
		}
		// Only on the first load after construction, this writes the normalized control values
		// back to the model once.
		if (base.Tag != null)
		{
			SaveSettingsToModel();
			base.Tag = (null);
		}
	}

	/// <summary>
	/// Reads the current settings object, overwrites the mapped fields from the controls, and
	/// passes it back to the project. The key is trimmed and encoded to a 32-length field.
	/// </summary>
	void SaveSettingsToModel()
	{
		CS_DBT_GS cS_DBT_GS = ((ProgramEditorForm)ParentForm).Project.CsGeneralSettings();
		cS_DBT_GS.Part1.ucWhileCall = pcCheckboxWhileCall.Checked;
		cS_DBT_GS.Part1.ucAreaCall = pcCheckboxAreaCall.Checked;
		cS_DBT_GS.Part1.ucBaseAllCall = pcCheckboxDistributeAllCall.Checked;
		cS_DBT_GS.Part1.ucLocalAllCall = pcCheckboxLocalAllCall.Checked;
		cS_DBT_GS.Part1.ucOwnershipAllCall = pcCheckboxOwnershipAllCall.Checked;
		cS_DBT_GS.Part1.ucCustomizeAllCall = pcCheckboxCustomizeAllCall.Checked;
		cS_DBT_GS.Part1.ucBrouadCall = pcCheckboxBroadcastCall.Checked;
		cS_DBT_GS.Part1.ucUrgentCall = pcCheckboxUrgentCall.Checked;
		cS_DBT_GS.Part2.ucPriorityCall = pcCheckboxPriorityCall.Checked;
		cS_DBT_GS.Part2.ucPreempted = pcCheckboxCanBeCancelledCall.Checked;
		cS_DBT_GS.Part2.ucPSTN = pcCheckboxEnablePSTN.Checked;
		cS_DBT_GS.Part2.ucPABX = pcCheckboxEnablePABX.Checked;
		cS_DBT_GS.Part2.ucAlarmAllow = pcCheckboxAllowForbid.Checked;
		cS_DBT_GS.Part2.ucKillAllow = pcCheckboxActivateEnable.Checked;
		cS_DBT_GS.Part2.ucActiveAllow = pcCheckboxAllowAlarm.Checked;
		cS_DBT_GS.Part2.ucInclusiveCall = pcCheckboxGroupCallBan.Checked;
		cS_DBT_GS.Part3.ucPosotion = pcCheckboxPriorityResponded.Checked;
		cS_DBT_GS.Part3.ucForwarding = pcCheckboxForwardingReport.Checked;
		cS_DBT_GS.Part3.ucEnvironment = pcCheckboxPosotionReport.Checked;
		cS_DBT_GS.Part3.ucAuthorization = pcCheckboxAuthorizationListening.Checked;
		cS_DBT_GS.Part3.ucLoadingCancel = pcCheckboxLoadingCancel.Checked;
		cS_DBT_GS.Part3.ucPTTAllow = pcCheckboxAllowPTT.Checked;
		cS_DBT_GS.Part3.ucOrderAllow = pcCheckboxAllowOrders.Checked;
		cS_DBT_GS.Part3.ucProgramming = pcCheckboxProgramming.Checked;
		cS_DBT_GS.Part4.ucAuthentication = pcCheckboxAuthenticationEnable.Checked;
		cS_DBT_GS.Part4.ucRespondCurrent = rbOwnTeamResponsed.Checked;
		cS_DBT_GS.Part4.ucLocalReciveAllow = pcCheckboxInvasiveCall.Checked;
		cS_DBT_GS.Part4.ucOnlyGroupCall = pcCheckboxEnableolling.Checked;
		cS_DBT_GS.Part4.GroupTeam = rbCheckboxTeam.Checked;
		cS_DBT_GS.ucAuthenticationKey = (codeplugHelpers.EncodeAsciiField(tbKey.Text.Trim(), 32));
		// The auth type is written only when supported; it then needs a byte in
		// cmbAuth.SelectedValue.
		if (supportsAuthType)
		{
			cS_DBT_GS.Part5.ueAuthType = ((byte)cmbAuth.SelectedValue);
		}
		((ProgramEditorForm)ParentForm).Project.CsGeneralSettings(cS_DBT_GS);
	}

	/// <summary>
	/// Saves whenever the control as a whole passes validation, typically on leaving it.
	/// </summary>
	void CallOptionsControl_Validated(object sender, EventArgs e)
	{
		SaveSettingsToModel();
	}

	void flowLayoutPanel1_Click(object sender, EventArgs e)
	{
		// Moves focus to the panel when its empty area is clicked, so a focused child control
		// loses focus.
		flowLayoutPanel1.Select();
	}

	/// <summary>
	/// Checked enables the own-team option and forces the invasive-call box off. Unchecked does the
	/// reverse and, outside loading, asks for confirmation. On cancel it restores the team box
	/// under isLoading and puts back the remembered own-team value. On OK it saves, then rewrites
	/// the group data and rebuilds the editor tree.
	/// </summary>
	void rbCheckboxTeam_CheckedChanged(object sender, EventArgs e)
	{
		if (rbCheckboxTeam.Checked)
		{
			rbOwnTeamResponsed.Enabled = true;
			pcCheckboxInvasiveCall.Checked = false;
			pcCheckboxInvasiveCall.Enabled = false;
			return;
		}
		// Captured before the next lines clear it, so a cancelled change can restore it.
		bool ownTeamResponded = rbOwnTeamResponsed.Checked;
		rbOwnTeamResponsed.Enabled = false;
		rbOwnTeamResponsed.Checked = false;
		pcCheckboxInvasiveCall.Enabled = true;
		if (isLoading)
		{
			return;
		}
		if (DeviceSession.ConfirmMessage(ParentForm, CodeplugHelpers.LocalizedStrings[(StringResolver.GetString(1686904268))]) != DialogResult.OK)
		{
			isLoading = true;
			rbCheckboxTeam.Checked = true;
			isLoading = false;
			rbOwnTeamResponsed.Checked = ownTeamResponded;
			return;
		}
		SaveSettingsToModel();
		bluetoothSettingsEditor.SaveGroups(((ProgramEditorForm)ParentForm).Project);
		((ProgramEditorForm)ParentForm).ResetTree();
	}

	/// <summary>
	/// Pads a short key with 'F' up to 32 characters; for example "12AB" becomes "12AB" followed by
	/// 28 'F's. A key already 32 long is only trimmed.
	/// </summary>
	void tbKey_Validating(object sender, CancelEventArgs e)
	{
		string text = tbKey.Text.Trim();
		if (text.Length != 32)
		{
			tbKey.Text = (text.PadRight(32, 'F'));
		}
	}

	/// <summary>
	/// Blocks non-letter, non-digit keys except backspace, and letters from G or g onward. It turns
	/// a–f into A–F by subtracting 32, for example 'a' (97) becomes 'A' (65).
	/// </summary>
	void tbKey_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (!char.IsLetterOrDigit(e.KeyChar) && e.KeyChar != '\b')
		{
			e.Handled = true;
			return;
		}
		if (char.IsUpper(e.KeyChar) && e.KeyChar >= 'G')
		{
			e.Handled = true;
			return;
		}
		if (char.IsLower(e.KeyChar) && e.KeyChar >= 'g')
		{
			e.Handled = true;
			return;
		}
		if (char.IsLower(e.KeyChar))
		{
			e.KeyChar -= ' ';
		}
	}

	/// <summary>
	/// With auth type supported, the key box's enabled state is left to
	/// cmbAuth_SelectedIndexChanged rather than set to true directly.
	/// </summary>
	void pcCheckboxAuthenticationEnable_CheckedChanged(object sender, EventArgs e)
	{
		if (isLoading)
		{
			return;
		}
		if (pcCheckboxAuthenticationEnable.Checked)
		{
			cmbAuth.Enabled = true;
			if (supportsAuthType)
			{
				cmbAuth_SelectedIndexChanged(null, null);
				return;
			}
			tbKey.Enabled = (true);
			return;
		}
		tbKey.Enabled = false;
		cmbAuth.Enabled = false;
	}

	/// <summary>
	/// Unchecking PTT also unchecks and locks the authorization-listening box; rechecking only
	/// unlocks it.
	/// </summary>
	void pcCheckboxAllowPTT_CheckedChanged(object sender, EventArgs e)
	{
		if (isLoading)
		{
			return;
		}
		if (pcCheckboxAllowPTT.Checked)
		{
			pcCheckboxAuthorizationListening.Enabled = (true);
			return;
		}
		pcCheckboxAuthorizationListening.Checked = (false);
		pcCheckboxAuthorizationListening.Enabled = false;
	}

	/// <summary>
	/// Skips when nothing is selected or the value is not a byte. Otherwise type 1 disables the key
	/// box and any other value enables it, then subscribers are told the new type.
	/// </summary>
	void cmbAuth_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (cmbAuth.SelectedValue is byte)
		{
			byte authType = ((byte)cmbAuth.SelectedValue);
			tbKey.Enabled = (authType != 1);
			if (authTypeChanged != null)
			{
				authTypeChanged(this, new ByteValueEventArgs(authType));
			}
		}
	}

	/// <summary>
	/// Disposes the designer component container only on an explicit dispose, then lets the base
	/// class release the child controls.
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
	/// Builds a five-column grid with 20-pixel edge and middle columns and two 50% columns holding
	/// the six group boxes. It also wires Load, Validated, the key box's KeyPress and Validating,
	/// the combo's selection event, and the CheckedChanged handlers for team, PTT and
	/// authentication. Because those handlers are attached here, later Checked assignments in
	/// LoadSettingsFromModel fire them.
	/// </summary>
	private void InitializeComponent()
	{
		flowLayoutPanel1 = (new TableLayoutPanel());
		labWhiteCall = (new Label());
		groupBox1 = (new GroupBox());
		pcCheckboxAreaCall = (new CheckBox());
		pcCheckboxLocalAllCall = (new CheckBox());
		pcCheckboxWhileCall = (new CheckBox());
		pcCheckboxDistributeAllCall = (new CheckBox());
		pcCheckboxOwnershipAllCall = (new CheckBox());
		groupBox2 = (new GroupBox());
		pcCheckboxCustomizeAllCall = (new CheckBox());
		pcCheckboxEnablePSTN = (new CheckBox());
		pcCheckboxCanBeCancelledCall = (new CheckBox());
		pcCheckboxPriorityCall = (new CheckBox());
		pcCheckboxBroadcastCall = (new CheckBox());
		pcCheckboxEnablePABX = (new CheckBox());
		pcCheckboxUrgentCall = (new CheckBox());
		groupBox3 = (new GroupBox());
		tableLayoutPanel1 = (new TableLayoutPanel());
		pcCheckboxAllowOrders = (new CheckBox());
		pcCheckboxProgramming = (new CheckBox());
		pcCheckboxLoadingCancel = (new CheckBox());
		pcCheckboxAuthenticationEnable = (new CheckBox());
		pcCheckboxAuthorizationListening = (new CheckBox());
		pcCheckboxAllowPTT = (new CheckBox());
		groupBox4 = (new GroupBox());
		rbCheckboxTeam = (new CheckBox());
		pcCheckboxEnableolling = (new CheckBox());
		rbOwnTeamResponsed = (new CheckBox());
		pcCheckboxInvasiveCall = (new CheckBox());
		groupBox5 = (new GroupBox());
		tableLayoutPanel2 = (new TableLayoutPanel());
		pcCheckboxAllowForbid = (new CheckBox());
		pcCheckboxGroupCallBan = (new CheckBox());
		pcCheckboxActivateEnable = (new CheckBox());
		pcCheckboxPosotionReport = (new CheckBox());
		pcCheckboxPriorityResponded = (new CheckBox());
		pcCheckboxAllowAlarm = (new CheckBox());
		pcCheckboxForwardingReport = (new CheckBox());
		groupBox6 = (new GroupBox());
		tableLayoutPanel3 = (new TableLayoutPanel());
		labAuthKey = (new Label());
		tbKey = (new PasswordBox());
		labAuth = (new Label());
		cmbAuth = (new ComboBox());
		flowLayoutPanel1.SuspendLayout();
		groupBox1.SuspendLayout();
		groupBox2.SuspendLayout();
		groupBox3.SuspendLayout();
		tableLayoutPanel1.SuspendLayout();
		groupBox4.SuspendLayout();
		groupBox5.SuspendLayout();
		tableLayoutPanel2.SuspendLayout();
		groupBox6.SuspendLayout();
		tableLayoutPanel3.SuspendLayout();
		SuspendLayout();
		flowLayoutPanel1.AutoScroll = true;
		flowLayoutPanel1.ColumnCount = 5;
		flowLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		flowLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		flowLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		flowLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		flowLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		flowLayoutPanel1.Controls.Add(labWhiteCall, 0, 0);
		flowLayoutPanel1.Controls.Add(groupBox1, 1, 11);
		flowLayoutPanel1.Controls.Add(groupBox2, 3, 11);
		flowLayoutPanel1.Controls.Add(groupBox3, 3, 27);
		flowLayoutPanel1.Controls.Add(groupBox4, 1, 31);
		flowLayoutPanel1.Controls.Add(groupBox5, 1, 27);
		flowLayoutPanel1.Controls.Add(groupBox6, 3, 31);
		flowLayoutPanel1.Dock = DockStyle.Fill;
		flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
		flowLayoutPanel1.Name = (StringResolver.GetString(1686937927));
		flowLayoutPanel1.RowCount = 50;
		flowLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
		flowLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 31f));
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		flowLayoutPanel1.RowStyles.Add(new RowStyle());
		flowLayoutPanel1.Size = new System.Drawing.Size(540, 750);
		flowLayoutPanel1.TabIndex = 1;
		flowLayoutPanel1.Click += new EventHandler(flowLayoutPanel1_Click);
		labWhiteCall.AutoSize = true;
		labWhiteCall.BackColor = SystemColors.ActiveBorder;
		flowLayoutPanel1.SetColumnSpan(labWhiteCall, 5);
		labWhiteCall.Dock = DockStyle.Fill;
		labWhiteCall.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 15.75f, FontStyle.Bold);
		labWhiteCall.Location = new System.Drawing.Point(0, 0);
		labWhiteCall.Margin = (new Padding(0));
		labWhiteCall.Name = (StringResolver.GetString(1686904263));
		labWhiteCall.Size = new System.Drawing.Size(540, 25);
		labWhiteCall.TabIndex = 38;
		labWhiteCall.Text = (StringResolver.GetString(1686904275));
		labWhiteCall.TextAlign = ContentAlignment.MiddleCenter;
		groupBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		groupBox1.Controls.Add(pcCheckboxAreaCall);
		groupBox1.Controls.Add(pcCheckboxOwnershipAllCall);
		groupBox1.Controls.Add(pcCheckboxWhileCall);
		groupBox1.Controls.Add(pcCheckboxLocalAllCall);
		groupBox1.Controls.Add(pcCheckboxDistributeAllCall);
		groupBox1.Location = new System.Drawing.Point(23, 59);
		groupBox1.Name = (StringResolver.GetString(1686940134));
		groupBox1.Size = new System.Drawing.Size(234, 169);
		groupBox1.TabIndex = 2;
		groupBox1.TabStop = false;
		pcCheckboxAreaCall.Anchor = AnchorStyles.Right;
		pcCheckboxAreaCall.AutoSize = true;
		pcCheckboxAreaCall.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxAreaCall.Location = new System.Drawing.Point(156, 36);
		pcCheckboxAreaCall.Name = (StringResolver.GetString(1686904226));
		pcCheckboxAreaCall.Size = new System.Drawing.Size(72, 16);
		pcCheckboxAreaCall.TabIndex = 14;
		pcCheckboxAreaCall.Text = (StringResolver.GetString(1686904207));
		pcCheckboxAreaCall.UseVisualStyleBackColor = true;
		pcCheckboxOwnershipAllCall.Anchor = AnchorStyles.Right;
		pcCheckboxOwnershipAllCall.AutoSize = true;
		pcCheckboxOwnershipAllCall.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxOwnershipAllCall.Location = new System.Drawing.Point(132, 102);
		pcCheckboxOwnershipAllCall.Name = (StringResolver.GetString(1686904222));
		pcCheckboxOwnershipAllCall.Size = new System.Drawing.Size(96, 16);
		pcCheckboxOwnershipAllCall.TabIndex = 67;
		pcCheckboxOwnershipAllCall.Text = (StringResolver.GetString(1686903907));
		pcCheckboxOwnershipAllCall.UseVisualStyleBackColor = true;
		pcCheckboxWhileCall.Anchor = AnchorStyles.Right;
		pcCheckboxWhileCall.AutoSize = true;
		pcCheckboxWhileCall.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxWhileCall.Location = new System.Drawing.Point(156, 14);
		pcCheckboxWhileCall.Name = (StringResolver.GetString(1686903886));
		pcCheckboxWhileCall.Size = new System.Drawing.Size(72, 16);
		pcCheckboxWhileCall.TabIndex = 13;
		pcCheckboxWhileCall.Text = (StringResolver.GetString(1686903892));
		pcCheckboxWhileCall.UseVisualStyleBackColor = true;
		pcCheckboxLocalAllCall.Anchor = AnchorStyles.Right;
		pcCheckboxLocalAllCall.AutoSize = true;
		pcCheckboxLocalAllCall.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxLocalAllCall.Location = new System.Drawing.Point(156, 80);
		pcCheckboxLocalAllCall.Name = (StringResolver.GetString(1686903851));
		pcCheckboxLocalAllCall.Size = new System.Drawing.Size(72, 16);
		pcCheckboxLocalAllCall.TabIndex = 66;
		pcCheckboxLocalAllCall.Text = (StringResolver.GetString(1686903820));
		pcCheckboxLocalAllCall.UseVisualStyleBackColor = true;
		pcCheckboxDistributeAllCall.Anchor = AnchorStyles.Right;
		pcCheckboxDistributeAllCall.AutoSize = true;
		pcCheckboxDistributeAllCall.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxDistributeAllCall.Location = new System.Drawing.Point(156, 58);
		pcCheckboxDistributeAllCall.Name = (StringResolver.GetString(1686903811));
		pcCheckboxDistributeAllCall.Size = new System.Drawing.Size(72, 16);
		pcCheckboxDistributeAllCall.TabIndex = 65;
		pcCheckboxDistributeAllCall.Text = (StringResolver.GetString(1686904043));
		pcCheckboxDistributeAllCall.UseVisualStyleBackColor = true;
		groupBox2.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		groupBox2.Controls.Add(pcCheckboxCustomizeAllCall);
		groupBox2.Controls.Add(pcCheckboxEnablePSTN);
		groupBox2.Controls.Add(pcCheckboxCanBeCancelledCall);
		groupBox2.Controls.Add(pcCheckboxPriorityCall);
		groupBox2.Controls.Add(pcCheckboxBroadcastCall);
		groupBox2.Controls.Add(pcCheckboxEnablePABX);
		groupBox2.Controls.Add(pcCheckboxUrgentCall);
		groupBox2.Location = new System.Drawing.Point(283, 59);
		groupBox2.Name = (StringResolver.GetString(1686904058));
		groupBox2.Size = new System.Drawing.Size(234, 169);
		groupBox2.TabIndex = 98;
		groupBox2.TabStop = false;
		pcCheckboxCustomizeAllCall.Anchor = AnchorStyles.Right;
		pcCheckboxCustomizeAllCall.AutoSize = true;
		pcCheckboxCustomizeAllCall.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxCustomizeAllCall.Location = new System.Drawing.Point(144, 14);
		pcCheckboxCustomizeAllCall.Name = (StringResolver.GetString(1686904010));
		pcCheckboxCustomizeAllCall.Size = new System.Drawing.Size(84, 16);
		pcCheckboxCustomizeAllCall.TabIndex = 71;
		pcCheckboxCustomizeAllCall.Text = (StringResolver.GetString(1686903983));
		pcCheckboxCustomizeAllCall.UseVisualStyleBackColor = true;
		pcCheckboxEnablePSTN.Anchor = AnchorStyles.Right;
		pcCheckboxEnablePSTN.AutoSize = true;
		pcCheckboxEnablePSTN.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxEnablePSTN.Location = new System.Drawing.Point(180, 124);
		pcCheckboxEnablePSTN.Name = (StringResolver.GetString(1686903992));
		pcCheckboxEnablePSTN.Size = new System.Drawing.Size(48, 16);
		pcCheckboxEnablePSTN.TabIndex = 75;
		pcCheckboxEnablePSTN.Text = (StringResolver.GetString(1686903945));
		pcCheckboxEnablePSTN.UseVisualStyleBackColor = true;
		pcCheckboxCanBeCancelledCall.Anchor = AnchorStyles.Right;
		pcCheckboxCanBeCancelledCall.AutoSize = true;
		pcCheckboxCanBeCancelledCall.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxCanBeCancelledCall.Location = new System.Drawing.Point(156, 102);
		pcCheckboxCanBeCancelledCall.Name = (StringResolver.GetString(1686903964));
		pcCheckboxCanBeCancelledCall.Size = new System.Drawing.Size(72, 16);
		pcCheckboxCanBeCancelledCall.TabIndex = 74;
		pcCheckboxCanBeCancelledCall.Text = (StringResolver.GetString(1686904682));
		pcCheckboxCanBeCancelledCall.UseVisualStyleBackColor = true;
		pcCheckboxPriorityCall.Anchor = AnchorStyles.Right;
		pcCheckboxPriorityCall.AutoSize = true;
		pcCheckboxPriorityCall.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxPriorityCall.Location = new System.Drawing.Point(156, 80);
		pcCheckboxPriorityCall.Name = (StringResolver.GetString(1686904697));
		pcCheckboxPriorityCall.Size = new System.Drawing.Size(72, 16);
		pcCheckboxPriorityCall.TabIndex = 72;
		pcCheckboxPriorityCall.Text = (StringResolver.GetString(1686904642));
		pcCheckboxPriorityCall.UseVisualStyleBackColor = true;
		pcCheckboxBroadcastCall.Anchor = AnchorStyles.Right;
		pcCheckboxBroadcastCall.AutoSize = true;
		pcCheckboxBroadcastCall.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxBroadcastCall.Location = new System.Drawing.Point(156, 58);
		pcCheckboxBroadcastCall.Name = (StringResolver.GetString(1686904657));
		pcCheckboxBroadcastCall.Size = new System.Drawing.Size(72, 16);
		pcCheckboxBroadcastCall.TabIndex = 73;
		pcCheckboxBroadcastCall.Text = (StringResolver.GetString(1686904632));
		pcCheckboxBroadcastCall.UseVisualStyleBackColor = true;
		pcCheckboxEnablePABX.Anchor = AnchorStyles.Right;
		pcCheckboxEnablePABX.AutoSize = true;
		pcCheckboxEnablePABX.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxEnablePABX.Location = new System.Drawing.Point(180, 141);
		pcCheckboxEnablePABX.Name = (StringResolver.GetString(1686904591));
		pcCheckboxEnablePABX.Size = new System.Drawing.Size(48, 16);
		pcCheckboxEnablePABX.TabIndex = 84;
		pcCheckboxEnablePABX.Text = (StringResolver.GetString(1686904600));
		pcCheckboxEnablePABX.UseVisualStyleBackColor = true;
		pcCheckboxUrgentCall.Anchor = AnchorStyles.Right;
		pcCheckboxUrgentCall.AutoSize = true;
		pcCheckboxUrgentCall.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxUrgentCall.Location = new System.Drawing.Point(132, 36);
		pcCheckboxUrgentCall.Name = (StringResolver.GetString(1686904595));
		pcCheckboxUrgentCall.Size = new System.Drawing.Size(96, 16);
		pcCheckboxUrgentCall.TabIndex = 81;
		pcCheckboxUrgentCall.Text = (StringResolver.GetString(1686904826));
		pcCheckboxUrgentCall.UseVisualStyleBackColor = true;
		groupBox3.Controls.Add(tableLayoutPanel1);
		groupBox3.Dock = DockStyle.Fill;
		groupBox3.Location = new System.Drawing.Point(283, 254);
		groupBox3.Name = (StringResolver.GetString(1686904773));
		groupBox3.Size = new System.Drawing.Size(234, 180);
		groupBox3.TabIndex = 100;
		groupBox3.TabStop = false;
		tableLayoutPanel1.ColumnCount = 1;
		tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		tableLayoutPanel1.Controls.Add(pcCheckboxAllowOrders, 0, 5);
		tableLayoutPanel1.Controls.Add(pcCheckboxProgramming, 0, 4);
		tableLayoutPanel1.Controls.Add(pcCheckboxLoadingCancel, 0, 3);
		tableLayoutPanel1.Controls.Add(pcCheckboxAuthenticationEnable, 0, 2);
		tableLayoutPanel1.Controls.Add(pcCheckboxAuthorizationListening, 0, 1);
		tableLayoutPanel1.Controls.Add(pcCheckboxAllowPTT, 0, 0);
		tableLayoutPanel1.Dock = DockStyle.Fill;
		tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
		tableLayoutPanel1.Name = (StringResolver.GetString(1686957657));
		tableLayoutPanel1.RowCount = 7;
		tableLayoutPanel1.RowStyles.Add(new RowStyle());
		tableLayoutPanel1.RowStyles.Add(new RowStyle());
		tableLayoutPanel1.RowStyles.Add(new RowStyle());
		tableLayoutPanel1.RowStyles.Add(new RowStyle());
		tableLayoutPanel1.RowStyles.Add(new RowStyle());
		tableLayoutPanel1.RowStyles.Add(new RowStyle());
		tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanel1.Size = new System.Drawing.Size(228, 160);
		tableLayoutPanel1.TabIndex = 103;
		pcCheckboxAllowOrders.Anchor = AnchorStyles.Right;
		pcCheckboxAllowOrders.AutoSize = true;
		pcCheckboxAllowOrders.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxAllowOrders.Location = new System.Drawing.Point(129, 113);
		pcCheckboxAllowOrders.Name = (StringResolver.GetString(1686904789));
		pcCheckboxAllowOrders.Size = new System.Drawing.Size(96, 16);
		pcCheckboxAllowOrders.TabIndex = 94;
		pcCheckboxAllowOrders.Text = (StringResolver.GetString(1686904764));
		pcCheckboxAllowOrders.UseVisualStyleBackColor = true;
		pcCheckboxProgramming.Anchor = AnchorStyles.Right;
		pcCheckboxProgramming.AutoSize = true;
		pcCheckboxProgramming.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxProgramming.Location = new System.Drawing.Point(129, 91);
		pcCheckboxProgramming.Name = (StringResolver.GetString(1686904719));
		pcCheckboxProgramming.Size = new System.Drawing.Size(96, 16);
		pcCheckboxProgramming.TabIndex = 93;
		pcCheckboxProgramming.Text = (StringResolver.GetString(1686904727));
		pcCheckboxProgramming.UseVisualStyleBackColor = true;
		pcCheckboxProgramming.Visible = false;
		pcCheckboxLoadingCancel.Anchor = AnchorStyles.Right;
		pcCheckboxLoadingCancel.AutoSize = true;
		pcCheckboxLoadingCancel.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxLoadingCancel.Location = new System.Drawing.Point(165, 69);
		pcCheckboxLoadingCancel.Name = (StringResolver.GetString(1686904418));
		pcCheckboxLoadingCancel.Size = new System.Drawing.Size(60, 16);
		pcCheckboxLoadingCancel.TabIndex = 91;
		pcCheckboxLoadingCancel.Text = (StringResolver.GetString(1686904388));
		pcCheckboxLoadingCancel.UseVisualStyleBackColor = true;
		pcCheckboxAuthenticationEnable.Anchor = AnchorStyles.Right;
		pcCheckboxAuthenticationEnable.AutoSize = true;
		pcCheckboxAuthenticationEnable.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxAuthenticationEnable.Location = new System.Drawing.Point(177, 47);
		pcCheckboxAuthenticationEnable.Name = (StringResolver.GetString(1686904409));
		pcCheckboxAuthenticationEnable.Size = new System.Drawing.Size(48, 16);
		pcCheckboxAuthenticationEnable.TabIndex = 77;
		pcCheckboxAuthenticationEnable.Text = (StringResolver.GetString(1686939059));
		pcCheckboxAuthenticationEnable.UseVisualStyleBackColor = true;
		pcCheckboxAuthenticationEnable.CheckedChanged += new EventHandler(pcCheckboxAuthenticationEnable_CheckedChanged);
		pcCheckboxAuthorizationListening.Anchor = AnchorStyles.Right;
		pcCheckboxAuthorizationListening.AutoSize = true;
		pcCheckboxAuthorizationListening.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxAuthorizationListening.Location = new System.Drawing.Point(129, 25);
		pcCheckboxAuthorizationListening.Name = (StringResolver.GetString(1686904380));
		pcCheckboxAuthorizationListening.Size = new System.Drawing.Size(96, 16);
		pcCheckboxAuthorizationListening.TabIndex = 92;
		pcCheckboxAuthorizationListening.Text = (StringResolver.GetString(1686904326));
		pcCheckboxAuthorizationListening.UseVisualStyleBackColor = true;
		pcCheckboxAllowPTT.Anchor = AnchorStyles.Right;
		pcCheckboxAllowPTT.AutoSize = true;
		pcCheckboxAllowPTT.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxAllowPTT.Location = new System.Drawing.Point(135, 3);
		pcCheckboxAllowPTT.Name = (StringResolver.GetString(1686904337));
		pcCheckboxAllowPTT.Size = new System.Drawing.Size(90, 16);
		pcCheckboxAllowPTT.TabIndex = 90;
		pcCheckboxAllowPTT.Text = (StringResolver.GetString(1686904574));
		pcCheckboxAllowPTT.UseVisualStyleBackColor = true;
		pcCheckboxAllowPTT.CheckedChanged += new EventHandler(pcCheckboxAllowPTT_CheckedChanged);
		groupBox4.Controls.Add(rbCheckboxTeam);
		groupBox4.Controls.Add(pcCheckboxEnableolling);
		groupBox4.Controls.Add(rbOwnTeamResponsed);
		groupBox4.Controls.Add(pcCheckboxInvasiveCall);
		groupBox4.Dock = DockStyle.Fill;
		groupBox4.Location = new System.Drawing.Point(23, 440);
		groupBox4.Name = (StringResolver.GetString(1686904523));
		groupBox4.Size = new System.Drawing.Size(234, 139);
		groupBox4.TabIndex = 101;
		groupBox4.TabStop = false;
		rbCheckboxTeam.Anchor = AnchorStyles.Right;
		rbCheckboxTeam.AutoSize = true;
		rbCheckboxTeam.CheckAlign = ContentAlignment.MiddleRight;
		rbCheckboxTeam.Location = new System.Drawing.Point(170, 20);
		rbCheckboxTeam.Name = (StringResolver.GetString(1686904539));
		rbCheckboxTeam.Size = new System.Drawing.Size(60, 16);
		rbCheckboxTeam.TabIndex = 97;
		rbCheckboxTeam.Text = (StringResolver.GetString(1686904487));
		rbCheckboxTeam.UseVisualStyleBackColor = true;
		rbCheckboxTeam.CheckedChanged += new EventHandler(rbCheckboxTeam_CheckedChanged);
		pcCheckboxEnableolling.Anchor = AnchorStyles.Right;
		pcCheckboxEnableolling.AutoSize = true;
		pcCheckboxEnableolling.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxEnableolling.Location = new System.Drawing.Point(98, 86);
		pcCheckboxEnableolling.Name = (StringResolver.GetString(1686904500));
		pcCheckboxEnableolling.Size = new System.Drawing.Size(132, 16);
		pcCheckboxEnableolling.TabIndex = 78;
		pcCheckboxEnableolling.Text = (StringResolver.GetString(1686904478));
		pcCheckboxEnableolling.UseVisualStyleBackColor = true;
		rbOwnTeamResponsed.Anchor = AnchorStyles.Right;
		rbOwnTeamResponsed.AutoSize = true;
		rbOwnTeamResponsed.CheckAlign = ContentAlignment.MiddleRight;
		rbOwnTeamResponsed.Location = new System.Drawing.Point(122, 42);
		rbOwnTeamResponsed.Name = (StringResolver.GetString(1686901095));
		rbOwnTeamResponsed.Size = new System.Drawing.Size(108, 16);
		rbOwnTeamResponsed.TabIndex = 96;
		rbOwnTeamResponsed.Text = (StringResolver.GetString(1686901066));
		rbOwnTeamResponsed.UseVisualStyleBackColor = true;
		pcCheckboxInvasiveCall.Anchor = AnchorStyles.Right;
		pcCheckboxInvasiveCall.AutoSize = true;
		pcCheckboxInvasiveCall.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxInvasiveCall.Location = new System.Drawing.Point(86, 64);
		pcCheckboxInvasiveCall.Name = (StringResolver.GetString(1686901079));
		pcCheckboxInvasiveCall.Size = new System.Drawing.Size(144, 16);
		pcCheckboxInvasiveCall.TabIndex = 95;
		pcCheckboxInvasiveCall.Text = (StringResolver.GetString(1686901044));
		pcCheckboxInvasiveCall.UseVisualStyleBackColor = true;
		groupBox5.Controls.Add(tableLayoutPanel2);
		groupBox5.Dock = DockStyle.Fill;
		groupBox5.Location = new System.Drawing.Point(23, 254);
		groupBox5.Name = (StringResolver.GetString(1686901017));
		groupBox5.Size = new System.Drawing.Size(234, 180);
		groupBox5.TabIndex = 99;
		groupBox5.TabStop = false;
		tableLayoutPanel2.ColumnCount = 1;
		tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		tableLayoutPanel2.Controls.Add(pcCheckboxAllowForbid, 0, 0);
		tableLayoutPanel2.Controls.Add(pcCheckboxGroupCallBan, 0, 6);
		tableLayoutPanel2.Controls.Add(pcCheckboxActivateEnable, 0, 1);
		tableLayoutPanel2.Controls.Add(pcCheckboxPosotionReport, 0, 5);
		tableLayoutPanel2.Controls.Add(pcCheckboxPriorityResponded, 0, 4);
		tableLayoutPanel2.Controls.Add(pcCheckboxAllowAlarm, 0, 2);
		tableLayoutPanel2.Controls.Add(pcCheckboxForwardingReport, 0, 3);
		tableLayoutPanel2.Dock = DockStyle.Fill;
		tableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
		tableLayoutPanel2.Name = (StringResolver.GetString(1686947817));
		tableLayoutPanel2.RowCount = 8;
		tableLayoutPanel2.RowStyles.Add(new RowStyle());
		tableLayoutPanel2.RowStyles.Add(new RowStyle());
		tableLayoutPanel2.RowStyles.Add(new RowStyle());
		tableLayoutPanel2.RowStyles.Add(new RowStyle());
		tableLayoutPanel2.RowStyles.Add(new RowStyle());
		tableLayoutPanel2.RowStyles.Add(new RowStyle());
		tableLayoutPanel2.RowStyles.Add(new RowStyle());
		tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanel2.Size = new System.Drawing.Size(228, 160);
		tableLayoutPanel2.TabIndex = 90;
		pcCheckboxAllowForbid.Anchor = AnchorStyles.Right;
		pcCheckboxAllowForbid.AutoSize = true;
		pcCheckboxAllowForbid.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxAllowForbid.Location = new System.Drawing.Point(105, 3);
		pcCheckboxAllowForbid.Name = (StringResolver.GetString(1686901225));
		pcCheckboxAllowForbid.Size = new System.Drawing.Size(120, 16);
		pcCheckboxAllowForbid.TabIndex = 85;
		pcCheckboxAllowForbid.Text = (StringResolver.GetString(1686901232));
		pcCheckboxAllowForbid.UseVisualStyleBackColor = true;
		pcCheckboxGroupCallBan.Anchor = AnchorStyles.Right;
		pcCheckboxGroupCallBan.AutoSize = true;
		pcCheckboxGroupCallBan.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxGroupCallBan.Location = new System.Drawing.Point(153, 135);
		pcCheckboxGroupCallBan.Name = (StringResolver.GetString(1686901215));
		pcCheckboxGroupCallBan.Size = new System.Drawing.Size(72, 16);
		pcCheckboxGroupCallBan.TabIndex = 86;
		pcCheckboxGroupCallBan.Text = (StringResolver.GetString(1686901153));
		pcCheckboxGroupCallBan.UseVisualStyleBackColor = true;
		pcCheckboxGroupCallBan.Visible = false;
		pcCheckboxActivateEnable.Anchor = AnchorStyles.Right;
		pcCheckboxActivateEnable.AutoSize = true;
		pcCheckboxActivateEnable.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxActivateEnable.Location = new System.Drawing.Point(153, 25);
		pcCheckboxActivateEnable.Name = (StringResolver.GetString(1686901168));
		pcCheckboxActivateEnable.Size = new System.Drawing.Size(72, 16);
		pcCheckboxActivateEnable.TabIndex = 83;
		pcCheckboxActivateEnable.Text = (StringResolver.GetString(1686901150));
		pcCheckboxActivateEnable.UseVisualStyleBackColor = true;
		pcCheckboxPosotionReport.Anchor = AnchorStyles.Right;
		pcCheckboxPosotionReport.AutoSize = true;
		pcCheckboxPosotionReport.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxPosotionReport.Location = new System.Drawing.Point(153, 113);
		pcCheckboxPosotionReport.Name = (StringResolver.GetString(1686900845));
		pcCheckboxPosotionReport.Size = new System.Drawing.Size(72, 16);
		pcCheckboxPosotionReport.TabIndex = 87;
		pcCheckboxPosotionReport.Text = (StringResolver.GetString(1686900853));
		pcCheckboxPosotionReport.UseVisualStyleBackColor = true;
		pcCheckboxPriorityResponded.Anchor = AnchorStyles.Right;
		pcCheckboxPriorityResponded.AutoSize = true;
		pcCheckboxPriorityResponded.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxPriorityResponded.Location = new System.Drawing.Point(129, 91);
		pcCheckboxPriorityResponded.Name = (StringResolver.GetString(1686900804));
		pcCheckboxPriorityResponded.Size = new System.Drawing.Size(96, 16);
		pcCheckboxPriorityResponded.TabIndex = 89;
		pcCheckboxPriorityResponded.Text = (StringResolver.GetString(1686900817));
		pcCheckboxPriorityResponded.UseVisualStyleBackColor = true;
		pcCheckboxAllowAlarm.Anchor = AnchorStyles.Right;
		pcCheckboxAllowAlarm.AutoSize = true;
		pcCheckboxAllowAlarm.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxAllowAlarm.Location = new System.Drawing.Point(123, 47);
		pcCheckboxAllowAlarm.Name = (StringResolver.GetString(1686900796));
		pcCheckboxAllowAlarm.Size = new System.Drawing.Size(102, 16);
		pcCheckboxAllowAlarm.TabIndex = 82;
		pcCheckboxAllowAlarm.Text = (StringResolver.GetString(1686900740));
		pcCheckboxAllowAlarm.UseVisualStyleBackColor = true;
		pcCheckboxForwardingReport.Anchor = AnchorStyles.Right;
		pcCheckboxForwardingReport.AutoSize = true;
		pcCheckboxForwardingReport.CheckAlign = ContentAlignment.MiddleRight;
		pcCheckboxForwardingReport.Location = new System.Drawing.Point(129, 69);
		pcCheckboxForwardingReport.Name = (StringResolver.GetString(1686900753));
		pcCheckboxForwardingReport.Size = new System.Drawing.Size(96, 16);
		pcCheckboxForwardingReport.TabIndex = 88;
		pcCheckboxForwardingReport.Text = (StringResolver.GetString(1686900984));
		pcCheckboxForwardingReport.UseVisualStyleBackColor = true;
		groupBox6.Controls.Add(tableLayoutPanel3);
		groupBox6.Dock = DockStyle.Top;
		groupBox6.Location = new System.Drawing.Point(283, 440);
		groupBox6.Name = (StringResolver.GetString(1686900939));
		groupBox6.Size = new System.Drawing.Size(234, 139);
		groupBox6.TabIndex = 102;
		groupBox6.TabStop = false;
		tableLayoutPanel3.ColumnCount = 2;
		tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		tableLayoutPanel3.Controls.Add(labAuthKey, 0, 1);
		tableLayoutPanel3.Controls.Add(tbKey, 0, 2);
		tableLayoutPanel3.Controls.Add(labAuth, 0, 0);
		tableLayoutPanel3.Controls.Add(cmbAuth, 1, 0);
		tableLayoutPanel3.Dock = DockStyle.Fill;
		tableLayoutPanel3.Location = new System.Drawing.Point(3, 17);
		tableLayoutPanel3.Name = (StringResolver.GetString(1686900955));
		tableLayoutPanel3.RowCount = 4;
		tableLayoutPanel3.RowStyles.Add(new RowStyle());
		tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
		tableLayoutPanel3.RowStyles.Add(new RowStyle());
		tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanel3.Size = new System.Drawing.Size(228, 119);
		tableLayoutPanel3.TabIndex = 81;
		labAuthKey.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		labAuthKey.AutoSize = true;
		tableLayoutPanel3.SetColumnSpan(labAuthKey, 2);
		labAuthKey.Location = new System.Drawing.Point(3, 39);
		labAuthKey.Name = (StringResolver.GetString(1686938674));
		labAuthKey.Size = new System.Drawing.Size(65, 12);
		labAuthKey.TabIndex = 79;
		labAuthKey.Text = (StringResolver.GetString(1686900899));
		labAuthKey.TextAlign = ContentAlignment.MiddleCenter;
		tableLayoutPanel3.SetColumnSpan(tbKey, 2);
		tbKey.Dock = DockStyle.Fill;
		tbKey.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
		tbKey.Location = new System.Drawing.Point(5, 54);
		tbKey.Margin = (new Padding(5, 3, 3, 3));
		tbKey.MaxLength = 32;
		tbKey.Multiline = true;
		tbKey.Name = (StringResolver.GetString(1686938877));
		tbKey.PasswordFixedLength = false;
		tbKey.PasswordType = PasswordTypes.Hex;
		tbKey.ShortcutsEnabled = false;
		tbKey.Size = new System.Drawing.Size(220, 47);
		tbKey.TabIndex = 80;
		tbKey.UseSystemPasswordChar = true;
		tbKey.KeyPress += new KeyPressEventHandler(tbKey_KeyPress);
		tbKey.Validating += new CancelEventHandler(tbKey_Validating);
		labAuth.Anchor = (AnchorStyles.Right);
		labAuth.AutoSize = true;
		labAuth.Location = new System.Drawing.Point(3, 7);
		labAuth.Name = (StringResolver.GetString(1686900876));
		labAuth.Size = new System.Drawing.Size(53, 12);
		labAuth.TabIndex = 81;
		labAuth.Text = (StringResolver.GetString(1686900894));
		cmbAuth.Dock = DockStyle.Fill;
		cmbAuth.DropDownStyle = ComboBoxStyle.DropDownList;
		cmbAuth.FormattingEnabled = true;
		cmbAuth.Location = new System.Drawing.Point(62, 3);
		cmbAuth.Name = (StringResolver.GetString(1686901613));
		cmbAuth.Size = new System.Drawing.Size(163, 20);
		cmbAuth.TabIndex = 82;
		cmbAuth.SelectedIndexChanged += new EventHandler(cmbAuth_SelectedIndexChanged);
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(flowLayoutPanel1);
		Name = (StringResolver.GetString(1686901631));
		Size = new System.Drawing.Size(540, 750);
		base.Load += new EventHandler(CallOptionsControl_Load);
		Validated += new EventHandler(CallOptionsControl_Validated);
		flowLayoutPanel1.ResumeLayout(false);
		flowLayoutPanel1.PerformLayout();
		groupBox1.ResumeLayout(false);
		groupBox1.PerformLayout();
		groupBox2.ResumeLayout(false);
		groupBox2.PerformLayout();
		groupBox3.ResumeLayout(false);
		tableLayoutPanel1.ResumeLayout(false);
		tableLayoutPanel1.PerformLayout();
		groupBox4.ResumeLayout(false);
		groupBox4.PerformLayout();
		groupBox5.ResumeLayout(false);
		tableLayoutPanel2.ResumeLayout(false);
		tableLayoutPanel2.PerformLayout();
		groupBox6.ResumeLayout(false);
		tableLayoutPanel3.ResumeLayout(false);
		tableLayoutPanel3.PerformLayout();
		ResumeLayout(false);
	}
}
