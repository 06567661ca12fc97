/// <summary>
/// Writes a loaded settings object to a connected radio and can step the radio ID, and for
/// DeviceSettings also a caller ID, after each successful write so that a run of radios gets
/// consecutive IDs. Load reads the starting IDs and their wrap ranges from the settings according
/// to the model code. StartButton_Click runs a BackgroundWorker whose DoWork puts currentIds into
/// the settings, writes them through DeviceSession, then puts originalIds back. On success
/// RunWorkerCompleted calls AdvanceIds, which steps currentIds for the next radio. Connection
/// reports arrive through OnConnectionStatusChanged and switch the Start button on and off.
/// </summary>
public sealed class DeviceIdForm : global::System.Windows.Forms.Form
{
	public DeviceIdForm(object settings, DeviceDescriptor device)
	{
		this.InitializeComponent();
		this.session = new DeviceSession();
		this.settings = settings;
		this.device = device;
		// Both slots stay 0 unless Load assigns them, and for Codeplug models slot 1 is never
		// assigned.
		this.minIds = new int[2];
		this.maxIds = new int[2];
		// Only DeviceSettings carry a caller ID, which gets the second stepping row.
		this.dualIdMode = settings is DeviceSettings;
	}
	public void LocalizeControls()
	{

		// Each text is found by resolving a numeric key with StringResolver and then looking the
		// result up in RadioModelCatalog.LookupTable.
		this.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(0)];
		idGroupBox.Visible = true;
		passwordLabel.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1)];
		idGroupBox.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(62)];
		// Dual mode shows both stepping rows; otherwise only the first row is shown and the second
		// check box and label are hidden.
		if (dualIdMode) {
			idIncrementCheckBox.Visible = true;
			idValueLabel.Visible = true;
			idIncrementCheckBox.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(56)];
			idValueLabel.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(57)];
			idIncrement2CheckBox.Visible = true;
			idValue2Label.Visible = true;
			idIncrement2CheckBox.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(62)];
			idValue2Label.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(57)];
		} else {
			idIncrementCheckBox.Visible = true;
			idValueLabel.Visible = true;
			idIncrementCheckBox.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(26)];
			idValueLabel.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(57)];
			idIncrement2CheckBox.Visible = false;
			idValue2Label.Visible = false;
		}
		testButton.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(27)];
		startButton.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(28)];
		cancelButton.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(29)];
	}
	private void DeviceIdForm_Load(object sender, global::System.EventArgs e)
	{
		LocalizeControls();
		// The worker is created here rather than in the constructor, so StartButton_Click checks
		// it for null before use.
		this.worker = new global::System.ComponentModel.BackgroundWorker();
		this.worker.WorkerReportsProgress = true;
		this.worker.DoWork += new global::System.ComponentModel.DoWorkEventHandler(this.Worker_DoWork);
		this.worker.ProgressChanged += new global::System.ComponentModel.ProgressChangedEventHandler(this.Worker_ProgressChanged);
		this.worker.RunWorkerCompleted += new global::System.ComponentModel.RunWorkerCompletedEventHandler(this.Worker_RunWorkerCompleted);
		// Each status report updates isConnected and connectionMode and enables or disables Start
		// through UpdateConnectionState.
		DeviceConnection.ConnectWithHandler(new DeviceConnection.StatusChangedHandler(this.OnConnectionStatusChanged));
		// A model code that matches neither branch leaves both IDs at 0 and ends up in the
		// disabled branch below.
		int[] radioIds = new int[2];
		// Codeplug models carry only a radio ID, stepped within 1..16776415.
		if (RadioModelCatalog.IsPrimaryModelCode(this.device.ModelCode) || RadioModelCatalog.IsSecondaryModelCode(this.device.ModelCode) || RadioModelCatalog.IsSpecialModelCode(this.device.ModelCode) || RadioModelCatalog.IsLowEndModelCode(this.device.ModelCode)) {
			radioIds[0] = (int)((Codeplug)this.settings).DmrBasic().ulRadioId;
			this.minIds[0] = 1;
			this.maxIds[0] = 16776415;
		} else if (RadioModelCatalog.IsPortableModelCode(this.device.ModelCode) || RadioModelCatalog.IsMobileModelCode(this.device.ModelCode) || RadioModelCatalog.IsLegacyModelCode(this.device.ModelCode)) {
			radioIds[0] = (int)((DeviceSettings)this.settings).NsDmrSetting().ulRadioId;
			radioIds[1] = (int)((DeviceSettings)this.settings).CsGeneralSettings().ucCallerID;
			// For DeviceSettings the radio ID range depends on the call mode: mode 0 uses
			// 1..16776415, any other mode uses 32820200..80689999.
			if (((DeviceSettings)this.settings).NsDmrSetting().ucCallMode == 0) {
				this.minIds[0] = 1;
				this.maxIds[0] = 16776415;
			} else {
				this.minIds[0] = 32820200;
				this.maxIds[0] = 80689999;
			}
			// The caller ID range ends at 80689899, below the radio ID maximum of 80689999.
			this.minIds[1] = 32820200;
			this.maxIds[1] = 80689899;
		}
		// A radio ID of 0 or less leaves nothing to step from. Stepping and Test are disabled, and
		// Start writes the IDs as they are.
		if (radioIds[0] > 0) {
			// Two separate copies are kept: originalIds is written back into the settings after
			// each write, and initialIds is what Test returns to.
			int[] original;
			original = new int[2];
			original[0] = radioIds[0];
			original[1] = radioIds[1];
			this.originalIds = original;
			int[] initial;
			initial = new int[2];
			initial[0] = radioIds[0];
			initial[1] = radioIds[1];
			this.initialIds = initial;
			ShowIds(this.initialIds);
			idIncrementCheckBox.Enabled = true;
			// Setting Checked raises CheckedChanged only when the value changes, so
			// UpdateIncrementControls is also called explicitly below.
			idIncrementCheckBox.Checked = global::DP3800.Properties.Settings.Default.IDIncrement;
			idIncrement2CheckBox.Enabled = true;
			idIncrement2CheckBox.Checked = global::DP3800.Properties.Settings.Default.IDIncrement2;
			UpdateIncrementControls();
		} else {
			global::System.Windows.Forms.MessageBox.Show(this, RadioModelCatalog.LookupTable[StringResolver.GetString(61)]);
			idIncrementCheckBox.Enabled = false;
			idIncrementCheckBox.Checked = false;
			idIncrement2CheckBox.Enabled = false;
			idIncrement2CheckBox.Checked = false;
			testButton.Enabled = false;
			// Both fields share one array here; ShowIds always replaces currentIds with a new
			// array, so stepping never writes into originalIds.
			this.originalIds = this.currentIds = radioIds;
		}
	}
	private void OnConnectionStatusChanged(ProtocolEnums.ConnectionMode mode, bool connected)
	{
		this.isConnected = connected;
		this.connectionMode = mode;
		this.UpdateConnectionState(connected);
	}
	private void UpdateConnectionState(bool connected)
	{
		if (connected) {
			stateLabel.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(25)];
			stateLabel.BackColor = global::System.Drawing.Color.LimeGreen;
			startButton.Enabled = true;
		} else {
			stateLabel.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(24)];
			stateLabel.BackColor = this.BackColor;
			startButton.Enabled = false;
		}
	}
	/// <summary>
	/// Start is disabled while a write runs and restored in Worker_RunWorkerCompleted, so the first
	/// check stops a second run from being queued.
	/// </summary>
	private void StartButton_Click(object sender, global::System.EventArgs e)
	{
		if (!this.startButton.Enabled) {
			return;
		}
		// When KeyAccess reports not enabled, an error is shown and both buttons are re-enabled
		// without writing.
		if (!KeyAccess.IsEnabled()) {
			global::System.Windows.Forms.DialogResult result = DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(30)]);
			this.cancelButton.Enabled = true;
			this.startButton.Enabled = true;
			return;
		}
		if (this.isConnected) {
			if (this.worker != null && !this.worker.IsBusy) {
				this.Cursor = global::System.Windows.Forms.Cursors.WaitCursor;
				// Password, Cancel and Start stay locked until Worker_RunWorkerCompleted unlocks
				// them, so the password and the dialog cannot change during a write.
				passwordTextBox.Enabled = false;
				cancelButton.Enabled = false;
				startButton.Enabled = false;
				// The USB pipe is reset before each write only when the last reported connection
				// mode is Usb.
				if (this.connectionMode == ProtocolEnums.ConnectionMode.Usb) {
					DeviceConnection.GetUsbDevice().ResetPipe();
				}
				progressBar.Style = global::System.Windows.Forms.ProgressBarStyle.Marquee;
				this.worker.RunWorkerAsync();
			} else {
				DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(31)]);
				cancelButton.Enabled = true;
				startButton.Enabled = true;
			}
		} else {
			DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(32)]);
			cancelButton.Enabled = true;
			startButton.Enabled = true;
		}
	}
	private void Worker_DoWork(object sender, global::System.ComponentModel.DoWorkEventArgs e)
	{
		// Result starts as false so every early return below counts as failure and AdvanceIds is
		// skipped.
		e.Result = false;
		global::System.ComponentModel.BackgroundWorker backgroundWorker = sender as global::System.ComponentModel.BackgroundWorker;
		if (backgroundWorker == null) {
			return;
		}
		backgroundWorker.ReportProgress(0);
		CryptoProvider.SetAesKeyFromText(string.Empty);
		if (!this.session.Connect(this)) {
			return;
		}
		backgroundWorker.ReportProgress(1);
		// Both branches follow the same order: reject empty zones or channels, put currentIds into
		// the settings, check product compatibility, write, then restore originalIds.
		if (RadioModelCatalog.IsPrimaryModelCode(this.device.ModelCode) || RadioModelCatalog.IsSecondaryModelCode(this.device.ModelCode) || RadioModelCatalog.IsLowEndModelCode(this.device.ModelCode) || RadioModelCatalog.IsSpecialModelCode(this.device.ModelCode)) {
			Codeplug codeplug = (Codeplug)this.settings;
			if (codeplug.Zones().Count == 0 || codeplug.Channels().Count == 0) {
				DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(33)]);
				return;
			}
			dualIdMode = false;
			TD930_Model.DBT_DMR_BASIC dmrBasic = codeplug.DmrBasic();
			// The stepped ID lives in the settings only for this write; after a successful write
			// it is replaced with originalIds, so the in-memory settings keep the ID they were
			// loaded with.
			dmrBasic.ulRadioId = (uint)this.currentIds[0];
			codeplug.SetDmrBasic(dmrBasic);
			Protocol_Model.DBT_PRODUCT_INFO productInfo;
			if (!this.session.CheckProductCompatibility(this, codeplug.ProductInfo(), out productInfo)) {
				return;
			}
			// The low-end flag comes from the device code in the product info returned by the
			// compatibility check, not from this.device.ModelCode.
			bool lowEnd = RadioModelCatalog.IsLowEndModelCode(productInfo.DeviceCode);
			if (!this.session.ApplyDeviceSettings(this, this.device, this.settings, passwordTextBox.Text.Trim(), false, lowEnd)) {
				return;
			}
			dmrBasic.ulRadioId = (uint)this.originalIds[0];
			codeplug.SetDmrBasic(dmrBasic);
		} else if (RadioModelCatalog.IsPortableModelCode(this.device.ModelCode) || RadioModelCatalog.IsMobileModelCode(this.device.ModelCode) || RadioModelCatalog.IsLegacyModelCode(this.device.ModelCode)) {
			DeviceSettings deviceSettings = (DeviceSettings)this.settings;
			if (deviceSettings.NsZones().Count == 0 || deviceSettings.NsChannels().Count == 0) {
				DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(33)]);
				return;
			}
			TD930DT_Model.NS_DBT_DMRSETTING dmrSetting = deviceSettings.NsDmrSetting();
			dmrSetting.ulRadioId = (uint)this.currentIds[0];
			deviceSettings.NsDmrSetting(dmrSetting);
			TD930DT_Model.CS_DBT_GS generalSettings = deviceSettings.CsGeneralSettings();
			// The caller ID comes from slot 1 of currentIds, which only the second stepping row
			// changes.
			generalSettings.ucCallerID = (uint)this.currentIds[1];
			deviceSettings.CsGeneralSettings(generalSettings);
			Protocol_Model.DBT_PRODUCT_INFO productInfo;
			if (!this.session.CheckProductCompatibility(this, deviceSettings.ProductInfo(), out productInfo)) {
				return;
			}
			bool lowEnd = RadioModelCatalog.IsLowEndModelCode(productInfo.DeviceCode);
			if (!this.session.ApplyDeviceSettings(this, this.device, this.settings, passwordTextBox.Text.Trim(), false, lowEnd)) {
				return;
			}
			dmrSetting.ulRadioId = (uint)this.originalIds[0];
			deviceSettings.NsDmrSetting(dmrSetting);
			generalSettings.ucCallerID = (uint)this.originalIds[1];
			deviceSettings.CsGeneralSettings(generalSettings);
		}
		// A model code that matches neither branch also reaches this line and reports success
		// without writing anything.
		e.Result = true;
	}
	private void Worker_ProgressChanged(object sender, global::System.ComponentModel.ProgressChangedEventArgs e)
	{
		// Values above Maximum are clamped: with Maximum 100, a report of 150 shows 100.
		this.progressBar.Value = ((e.ProgressPercentage <= this.progressBar.Maximum) ? e.ProgressPercentage : this.progressBar.Maximum);
	}
	/// <summary>
	/// This handler runs on the UI thread and undoes everything StartButton_Click locked before the
	/// worker started.
	/// </summary>
	private void Worker_RunWorkerCompleted(object sender, global::System.ComponentModel.RunWorkerCompletedEventArgs e)
	{
		this.progressBar.Style = global::System.Windows.Forms.ProgressBarStyle.Blocks;
		passwordTextBox.Enabled = true;
		cancelButton.Enabled = true;
		startButton.Enabled = true;
		startButton.Focus();
		this.Cursor = global::System.Windows.Forms.Cursors.Default;
		this.progressBar.Value = 0;
		if (e.Error != null) {
			DeviceSession.ShowErrorMessage(this, e.Error.Message);
		} else if ((bool)e.Result) {
			AdvanceIds();
		}
	}
	private void DeviceIdForm_FormClosing(object sender, global::System.Windows.Forms.FormClosingEventArgs e)
	{
		// The dialog stays open while a write is running.
		if (this.worker != null && this.worker.IsBusy) {
			e.Cancel = true;
			return;
		}
		DeviceConnection.ReleaseConnection();
		global::DP3800.Properties.Settings.Default.IDIncrement = idIncrementCheckBox.Checked;
		global::DP3800.Properties.Settings.Default.IDIncrement2 = idIncrement2CheckBox.Checked;
		global::DP3800.Properties.Settings.Default.Save();
	}
	private void CancelButton_Click(object sender, global::System.EventArgs e)
	{
		this.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
		this.Close();
	}
	private void IdIncrementCheckBox_CheckedChanged(object sender, global::System.EventArgs e)
	{
		this.UpdateIncrementControls();
	}
	private void UpdateIncrementControls()
	{
		// Test is enabled while at least one stepping box is checked, and each value label is
		// dimmed when its box is cleared.
		this.testButton.Enabled = (idIncrementCheckBox.Checked || idIncrement2CheckBox.Checked);
		idValueLabel.Enabled = idIncrementCheckBox.Checked;
		idValue2Label.Enabled = idIncrement2CheckBox.Checked;
	}
	/// <summary>
	/// Resets the shown and pending IDs to the starting values captured in Load, undoing all
	/// stepping done so far.
	/// </summary>
	private void TestButton_Click(object sender, global::System.EventArgs e)
	{
		ShowIds(this.initialIds);
		startButton.Focus();
	}
	private void ShowIds(int[] ids)
	{
		// A new array is built each time, so currentIds never shares storage with initialIds or
		// the caller's array, and stepping cannot change the values Test returns to.
		this.currentIds = new int[] {
			ids[0],
			ids[1]
		};
		idValueLabel.Text = idPrefix + this.currentIds[0].ToString();
		idValue2Label.Text = idPrefix + this.currentIds[1].ToString();
	}
	/// <summary>
	/// Each checked slot goes up by one and wraps to its minimum past its maximum. For example, a
	/// radio ID of 16776415 with a maximum of 16776415 becomes 16776416, which exceeds the maximum
	/// and so becomes 1. For Codeplug models both limits of slot 1 are 0, so a checked second box
	/// turns 0 into 1, which exceeds 0 and wraps back to 0.
	/// </summary>
	private void AdvanceIds()
	{
		int[] next = new int[] {
			this.currentIds[0],
			this.currentIds[1]
		};
		if (idIncrementCheckBox.Checked) {
			next[0]++;
			if (next[0] > this.maxIds[0]) {
				next[0] = this.minIds[0];
			}
		}
		if (idIncrement2CheckBox.Checked) {
			next[1]++;
			if (next[1] > this.maxIds[1]) {
				next[1] = this.minIds[1];
			}
		}
		ShowIds(next);
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null) {
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Load and FormClosing are wired here, so setup in DeviceIdForm_Load runs after this method
	/// has built the controls. Start is the accept button, Cancel is the cancel button, and the
	/// password box takes at most 8 characters.
	/// </summary>
	private void InitializeComponent()
	{
		this.mainPanel = new global::System.Windows.Forms.TableLayoutPanel();
		this.idGroupBox = new global::System.Windows.Forms.GroupBox();
		this.idPreviewPanel = new global::System.Windows.Forms.TableLayoutPanel();
		this.idValueLabel = new global::System.Windows.Forms.Label();
		this.idIncrementCheckBox = new global::System.Windows.Forms.CheckBox();
		this.idIncrement2CheckBox = new global::System.Windows.Forms.CheckBox();
		this.idValue2Label = new global::System.Windows.Forms.Label();
		this.testButton = new global::System.Windows.Forms.Button();
		this.passwordLabel = new global::System.Windows.Forms.Label();
		this.passwordTextBox = new global::System.Windows.Forms.TextBox();
		this.stateLabel = new global::System.Windows.Forms.Label();
		this.startButton = new global::System.Windows.Forms.Button();
		this.cancelButton = new global::System.Windows.Forms.Button();
		this.progressBar = new global::System.Windows.Forms.ProgressBar();
		this.mainPanel.SuspendLayout();
		this.idGroupBox.SuspendLayout();
		this.idPreviewPanel.SuspendLayout();
		this.SuspendLayout();
		this.mainPanel.AutoSize = true;
		this.mainPanel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.mainPanel.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
		this.mainPanel.ColumnCount = 5;
		this.mainPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 20f));
		this.mainPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
		this.mainPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
		this.mainPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
		this.mainPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 20f));
		this.mainPanel.Controls.Add(this.idGroupBox, 1, 3);
		this.mainPanel.Controls.Add(this.passwordLabel, 1, 2);
		this.mainPanel.Controls.Add(this.passwordTextBox, 3, 2);
		this.mainPanel.Controls.Add(this.stateLabel, 1, 1);
		this.mainPanel.Controls.Add(this.startButton, 1, 4);
		this.mainPanel.Controls.Add(this.cancelButton, 3, 4);
		this.mainPanel.Controls.Add(this.progressBar, 1, 5);
		this.mainPanel.Dock = global::System.Windows.Forms.DockStyle.Fill;
		this.mainPanel.Location = new global::System.Drawing.Point(0, 0);
		this.mainPanel.Name = "pnl_main";
		this.mainPanel.RowCount = 7;
		this.mainPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20f));
		this.mainPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
		this.mainPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
		this.mainPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 85f));
		this.mainPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
		this.mainPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
		this.mainPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
		this.mainPanel.Size = new global::System.Drawing.Size(638, 213);
		this.mainPanel.TabIndex = 1;
		this.idGroupBox.AutoSize = true;
		this.idGroupBox.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.mainPanel.SetColumnSpan(this.idGroupBox, 3);
		this.idGroupBox.Controls.Add(this.idPreviewPanel);
		this.idGroupBox.Dock = global::System.Windows.Forms.DockStyle.Fill;
		this.idGroupBox.Location = new global::System.Drawing.Point(23, 71);
		this.idGroupBox.Name = "pnl_Id";
		this.idGroupBox.Size = new global::System.Drawing.Size(592, 79);
		this.idGroupBox.TabIndex = 23;
		this.idGroupBox.TabStop = false;
		this.idGroupBox.Text = "ID";
		this.idPreviewPanel.AutoSize = true;
		this.idPreviewPanel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.idPreviewPanel.ColumnCount = 3;
		this.idPreviewPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
		this.idPreviewPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
		this.idPreviewPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
		this.idPreviewPanel.Controls.Add(this.idValueLabel, 1, 0);
		this.idPreviewPanel.Controls.Add(this.idIncrementCheckBox, 0, 0);
		this.idPreviewPanel.Controls.Add(this.idIncrement2CheckBox, 0, 1);
		this.idPreviewPanel.Controls.Add(this.idValue2Label, 1, 1);
		this.idPreviewPanel.Controls.Add(this.testButton, 2, 0);
		this.idPreviewPanel.Dock = global::System.Windows.Forms.DockStyle.Fill;
		this.idPreviewPanel.Location = new global::System.Drawing.Point(3, 17);
		this.idPreviewPanel.Name = "pnl_IdPreview";
		this.idPreviewPanel.RowCount = 3;
		this.idPreviewPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
		this.idPreviewPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
		this.idPreviewPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 5f));
		this.idPreviewPanel.Size = new global::System.Drawing.Size(586, 59);
		this.idPreviewPanel.TabIndex = 0;
		this.idValueLabel.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
		this.idValueLabel.AutoSize = true;
		this.idValueLabel.Font = new global::System.Drawing.Font("굴림", 9f);
		this.idValueLabel.Location = new global::System.Drawing.Point(81, 5);
		this.idValueLabel.Name = "lbl_IdCurValue";
		this.idValueLabel.Size = new global::System.Drawing.Size(95, 12);
		this.idValueLabel.TabIndex = 21;
		this.idValueLabel.Text = "lbl_IdCurValue";
		this.idIncrementCheckBox.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
		this.idIncrementCheckBox.AutoSize = true;
		this.idIncrementCheckBox.Font = new global::System.Drawing.Font("굴림", 9f);
		this.idIncrementCheckBox.Location = new global::System.Drawing.Point(3, 3);
		this.idIncrementCheckBox.Name = "chk_IdIncrement";
		this.idIncrementCheckBox.Size = new global::System.Drawing.Size(72, 16);
		this.idIncrementCheckBox.TabIndex = 22;
		this.idIncrementCheckBox.Text = "But_IdInc";
		this.idIncrementCheckBox.UseVisualStyleBackColor = true;
		this.idIncrementCheckBox.CheckedChanged += new global::System.EventHandler(this.IdIncrementCheckBox_CheckedChanged);
		this.idIncrement2CheckBox.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
		this.idIncrement2CheckBox.AutoSize = true;
		this.idIncrement2CheckBox.Font = new global::System.Drawing.Font("굴림", 9f);
		this.idIncrement2CheckBox.Location = new global::System.Drawing.Point(3, 25);
		this.idIncrement2CheckBox.Name = "chk_IdIncrement2";
		this.idIncrement2CheckBox.Size = new global::System.Drawing.Size(72, 16);
		this.idIncrement2CheckBox.TabIndex = 22;
		this.idIncrement2CheckBox.Text = "But_IdInc";
		this.idIncrement2CheckBox.UseVisualStyleBackColor = true;
		this.idIncrement2CheckBox.CheckedChanged += new global::System.EventHandler(this.IdIncrementCheckBox_CheckedChanged);
		this.idValue2Label.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
		this.idValue2Label.AutoSize = true;
		this.idValue2Label.Font = new global::System.Drawing.Font("굴림", 9f);
		this.idValue2Label.Location = new global::System.Drawing.Point(81, 27);
		this.idValue2Label.Name = "lbl_IdCurValue2";
		this.idValue2Label.Size = new global::System.Drawing.Size(95, 12);
		this.idValue2Label.TabIndex = 21;
		this.idValue2Label.Text = "lbl_IdCurValue";
		this.testButton.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
		this.testButton.AutoSize = true;
		this.testButton.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.testButton.Font = new global::System.Drawing.Font("굴림", 9f);
		this.testButton.Location = new global::System.Drawing.Point(182, 11);
		this.testButton.Name = "btn_IdTest";
		this.idPreviewPanel.SetRowSpan(this.testButton, 2);
		this.testButton.Size = new global::System.Drawing.Size(39, 22);
		this.testButton.TabIndex = 20;
		this.testButton.Text = "Test";
		this.testButton.UseVisualStyleBackColor = true;
		this.testButton.Click += new global::System.EventHandler(this.TestButton_Click);
		this.passwordLabel.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
		this.passwordLabel.AutoSize = true;
		this.mainPanel.SetColumnSpan(this.passwordLabel, 2);
		this.passwordLabel.Location = new global::System.Drawing.Point(430, 48);
		this.passwordLabel.Name = "lbl_pwd";
		this.passwordLabel.Size = new global::System.Drawing.Size(59, 12);
		this.passwordLabel.TabIndex = 0;
		this.passwordLabel.Text = "Password";
		this.passwordTextBox.Location = new global::System.Drawing.Point(495, 44);
		this.passwordTextBox.MaxLength = 8;
		this.passwordTextBox.Name = "idf_pwd";
		this.passwordTextBox.PasswordChar = '*';
		this.passwordTextBox.Size = new global::System.Drawing.Size(100, 21);
		this.passwordTextBox.TabIndex = 24;
		this.stateLabel.Anchor = global::System.Windows.Forms.AnchorStyles.None;
		this.stateLabel.AutoSize = true;
		this.stateLabel.BackColor = global::System.Drawing.SystemColors.Control;
		this.mainPanel.SetColumnSpan(this.stateLabel, 3);
		this.stateLabel.Font = new global::System.Drawing.Font("굴림", 15.75f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 134);
		this.stateLabel.Location = new global::System.Drawing.Point(281, 20);
		this.stateLabel.Name = "lbl_ProgramState";
		this.stateLabel.Size = new global::System.Drawing.Size(76, 21);
		this.stateLabel.TabIndex = 5;
		this.stateLabel.Text = "lbl_ready";
		this.startButton.Anchor = global::System.Windows.Forms.AnchorStyles.None;
		this.mainPanel.SetColumnSpan(this.startButton, 2);
		this.startButton.Location = new global::System.Drawing.Point(196, 156);
		this.startButton.Name = "btn_Start";
		this.startButton.Size = new global::System.Drawing.Size(120, 23);
		this.startButton.TabIndex = 1;
		this.startButton.Text = "btn_WriteData";
		this.startButton.UseVisualStyleBackColor = true;
		this.startButton.Click += new global::System.EventHandler(this.StartButton_Click);
		this.cancelButton.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
		this.cancelButton.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
		this.cancelButton.Location = new global::System.Drawing.Point(495, 156);
		this.cancelButton.Name = "btn_Cancel";
		this.cancelButton.Size = new global::System.Drawing.Size(120, 23);
		this.cancelButton.TabIndex = 2;
		this.cancelButton.Text = "but_Cancel";
		this.cancelButton.UseVisualStyleBackColor = true;
		this.cancelButton.Click += new global::System.EventHandler(this.CancelButton_Click);
		this.mainPanel.SetColumnSpan(this.progressBar, 3);
		this.progressBar.Dock = global::System.Windows.Forms.DockStyle.Fill;
		this.progressBar.Location = new global::System.Drawing.Point(23, 185);
		this.progressBar.Name = "pgr_RdStatus";
		this.progressBar.Size = new global::System.Drawing.Size(592, 23);
		this.progressBar.TabIndex = 1;
		this.AcceptButton = this.startButton;
		this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
		this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.cancelButton;
		this.ClientSize = new global::System.Drawing.Size(638, 213);
		this.Controls.Add(this.mainPanel);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "QD_Data";
		this.ShowInTaskbar = false;
		this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "QD_WriteData";
		base.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.DeviceIdForm_FormClosing);
		base.Load += new global::System.EventHandler(this.DeviceIdForm_Load);
		this.mainPanel.ResumeLayout(false);
		this.mainPanel.PerformLayout();
		this.idGroupBox.ResumeLayout(false);
		this.idGroupBox.PerformLayout();
		this.idPreviewPanel.ResumeLayout(false);
		this.idPreviewPanel.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	public delegate void StatusChangedHandler(bool connected);
	private readonly RadioModelCatalog modelCatalog;
	private global::System.ComponentModel.BackgroundWorker worker;
	private readonly DeviceSession session;
	private readonly object settings;
	private readonly DeviceDescriptor device;
	private bool isConnected;
	private ProtocolEnums.ConnectionMode connectionMode;
	/// <summary>
	/// Slot 0 holds the radio ID and slot 1 the caller ID. These are the values loaded from the
	/// settings, restored into them after each write.
	/// </summary>
	private int[] originalIds;
	/// <summary>
	/// Per-slot wrap limits used by AdvanceIds, filled in Load according to the model code and call
	/// mode.
	/// </summary>
	private int[] minIds;
	private int[] maxIds;
	/// <summary>
	/// Set in the constructor from the settings type. DoWork clears it on the Codeplug path, after
	/// LocalizeControls has already chosen which rows are visible.
	/// </summary>
	private bool dualIdMode;
	/// <summary>
	/// The starting IDs that Test returns to. This field is assigned only when the loaded radio ID
	/// is above 0.
	/// </summary>
	private int[] initialIds;
	/// <summary>
	/// The IDs the next write will send. Each change goes through ShowIds, which replaces the array
	/// and updates both labels.
	/// </summary>
	private int[] currentIds;
	private string idPrefix;
	private global::System.ComponentModel.IContainer components;
	private global::System.Windows.Forms.TableLayoutPanel mainPanel;
	private global::System.Windows.Forms.ProgressBar progressBar;
	private global::System.Windows.Forms.Label passwordLabel;
	private global::System.Windows.Forms.Label stateLabel;
	private global::System.Windows.Forms.GroupBox idGroupBox;
	private global::System.Windows.Forms.TableLayoutPanel idPreviewPanel;
	private global::System.Windows.Forms.Button testButton;
	private global::System.Windows.Forms.Label idValueLabel;
	private global::System.Windows.Forms.CheckBox idIncrementCheckBox;
	private global::System.Windows.Forms.Button startButton;
	private global::System.Windows.Forms.Button cancelButton;
	private global::System.Windows.Forms.TextBox passwordTextBox;
	private global::System.Windows.Forms.CheckBox idIncrement2CheckBox;
	private global::System.Windows.Forms.Label idValue2Label;
}
