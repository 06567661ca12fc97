/*
 * Runs a dialog that either reads data from a connected device into a file or writes a file's data
 * to the device, depending on the command given to the constructor. Load creates the background
 * worker and registers DeviceConnection_StatusChanged, which records whether a connection is up
 * and in which mode, and turns the OK button on or off to match. BtnOk_Click checks the path, key
 * access, connection and worker state, then starts the worker. DoWork connects, reads product
 * info, then downloads or uploads, while ProgressChanged and RunWorkerCompleted update the
 * controls on the form. Closing is refused while the worker is busy; otherwise the connection is
 * released.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DP3800.Properties;
using Protocol_Model;

public sealed class DataTransferForm : Form
{
	/// <summary>
	/// Null until Load runs; the null checks in BtnOk_Click and DataTransferForm_FormClosing cover
	/// a click or close before that.
	/// </summary>
	private BackgroundWorker backgroundWorker;

	/// <summary>
	/// Written only by the status callback and read by BtnOk_Click to decide whether a transfer may
	/// start.
	/// </summary>
	private bool netCanUse;

	/// <summary>
	/// Last reported mode; when it is Usb, BtnOk_Click resets the USB pipe before starting the
	/// worker.
	/// </summary>
	private ProtocolEnums.ConnectionMode connectionMode;

	private IContainer components;

	private TableLayoutPanel tableLayoutPanel1;

	private ProgressBar pbProgress;

	private Label lbNetStatus;

	private Label label2;

	private TextBox txtPath;

	private Button btnOk;

	private Button btnCancel;

	private Button btnSelectFile;

	private TextBox txtPassword;

	private Label label3;

	private RadioModelCatalog radioModelCatalog = new RadioModelCatalog();

	/// <summary>
	/// Starting folder for both file dialogs; the constructor creates it if it is missing.
	/// </summary>
	private string indexFilePath = Application.StartupPath + "\\Partial";

	/// <summary>
	/// Read selects the save dialog and download; Write selects the open dialog and upload; any
	/// other value uses the write captions and does nothing in DoWork after product info is read.
	/// </summary>
	private ProtocolEnums.DeviceCommand func = ProtocolEnums.DeviceCommand.Read;

	/// <summary>
	/// Set only when a dialog returns OK. A cancelled dialog clears txtPath but leaves this value,
	/// and BtnOk_Click tests txtPath, so a cancelled choice blocks the transfer.
	/// </summary>
	private string strFilePath = string.Empty;

	private DeviceSession deviceSession = new DeviceSession();

	public DataTransferForm(ProtocolEnums.DeviceCommand func)
	{
		this.func = func;
		this.InitializeComponent();
		// Captions are set after InitializeComponent because it assigns its own texts, which would
		// otherwise replace these.
		this.label3.Text = RadioModelCatalog.LookupTable["ZWSX"];
		this.btnOk.Text = RadioModelCatalog.LookupTable["WZQ"];
		this.btnCancel.Text = RadioModelCatalog.LookupTable["LDB"];
		bool flag = this.func == ProtocolEnums.DeviceCommand.Read;
		if (flag)
		{
			this.Text = RadioModelCatalog.LookupTable["CPXXZ"];
			this.label2.Text = RadioModelCatalog.LookupTable["CPXXDQZ"];
		}
		else
		{
			this.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686952039)];
			this.label2.Text = RadioModelCatalog.LookupTable["CPXXXRZ"];
		}
		bool flag2 = !System.IO.Directory.Exists(this.indexFilePath);
		if (flag2)
		{
			System.IO.Directory.CreateDirectory(this.indexFilePath);
		}
		// Passes the saved USB setting to the session before any connection attempt.
		this.deviceSession.SetUsbConnected(Settings.Default.IfUSB);
	}

	private void DataTransferForm_Load(object sender, EventArgs e)
	{
		this.backgroundWorker = new BackgroundWorker();
		this.backgroundWorker.WorkerReportsProgress = true;
		this.backgroundWorker.DoWork += new DoWorkEventHandler(this.BackgroundWorker_DoWork);
		this.backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this.BackgroundWorker_ProgressChanged);
		this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BackgroundWorker_RunWorkerCompleted);
		// The callback can arrive at any later time and decides whether OK is enabled.
		DeviceConnection.ConnectWithPort(new DeviceConnection.StatusChangedHandler(this.DeviceConnection_StatusChanged), 30000);
	}

	private void DeviceConnection_StatusChanged(ProtocolEnums.ConnectionMode mode, bool connected)
	{
		this.netCanUse = connected;
		this.connectionMode = mode;
		this.SetNetStatus(connected);
	}

	/// <summary>
	/// Reading needs a file to create, so it uses the save dialog; writing needs an existing file,
	/// so it uses the open dialog.
	/// </summary>
	private void BtnSelectFile_Click(object sender, EventArgs e)
	{
		bool flag = this.func == ProtocolEnums.DeviceCommand.Read;
		if (flag)
		{
			bool flag2 = this.SaveFileDlg();
			if (flag2)
			{
				this.txtPath.Text = this.strFilePath;
			}
			else
			{
				this.txtPath.Text = string.Empty;
			}
		}
		else
		{
			bool flag3 = this.OpenFileDlg();
			if (flag3)
			{
				this.txtPath.Text = this.strFilePath;
			}
			else
			{
				this.txtPath.Text = string.Empty;
			}
		}
	}

	private bool OpenFileDlg()
	{
		OpenFileDialog openFileDialog = new OpenFileDialog();
		openFileDialog.InitialDirectory = this.indexFilePath;
		openFileDialog.Filter = StringResolver.GetString(1686952013);
		openFileDialog.ValidateNames = true;
		openFileDialog.CheckFileExists = true;
		openFileDialog.CheckPathExists = true;
		bool flag = openFileDialog.ShowDialog() != DialogResult.OK;
		bool result;
		if (flag)
		{
			result = false;
		}
		else
		{
			this.strFilePath = openFileDialog.FileName;
			result = true;
		}
		return result;
	}

	private bool SaveFileDlg()
	{
		SaveFileDialog saveFileDialog = new SaveFileDialog();
		saveFileDialog.InitialDirectory = this.indexFilePath;
		saveFileDialog.Filter = StringResolver.GetString(1686952013);
		// AddExtension appends the filter's extension when the name has none; OverwritePrompt asks
		// before an existing file is replaced.
		saveFileDialog.AddExtension = true;
		saveFileDialog.CreatePrompt = false;
		saveFileDialog.OverwritePrompt = true;
		saveFileDialog.ValidateNames = true;
		bool flag = saveFileDialog.ShowDialog() != DialogResult.OK;
		bool result;
		if (flag)
		{
			result = false;
		}
		else
		{
			this.strFilePath = saveFileDialog.FileName;
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Checks run in order: path, key access, connection, idle worker. Each failure after the first
	/// shows its message and enables OK and Cancel again; an empty path only shows the message.
	/// </summary>
	private void BtnOk_Click(object sender, EventArgs e)
	{
		bool flag = this.txtPath.Text == string.Empty;
		if (flag)
		{
			DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable["QXZWJLJ"]);
		}
		else
		{
			bool enabled = KeyAccess.IsEnabled();
			if (enabled)
			{
				bool flag2 = this.netCanUse;
				if (flag2)
				{
					bool flag3 = this.backgroundWorker != null && !this.backgroundWorker.IsBusy;
					if (flag3)
					{
						// Password, Cancel and OK stay disabled until RunWorkerCompleted, so the
						// inputs cannot change during a run.
						base.Cursor = Cursors.WaitCursor;
						this.txtPassword.Enabled = false;
						this.btnCancel.Enabled = false;
						this.btnOk.Enabled = false;
						bool flag4 = this.connectionMode == ProtocolEnums.ConnectionMode.Usb;
						if (flag4)
						{
							DeviceConnection.GetUsbDevice().ResetPipe();
						}
						this.backgroundWorker.RunWorkerAsync();
					}
					else
					{
						DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable["BUSY"]);
						this.btnCancel.Enabled = true;
						this.btnOk.Enabled = true;
					}
				}
				else
				{
					DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable["CTQJWX"]);
					this.btnCancel.Enabled = true;
					this.btnOk.Enabled = true;
				}
			}
			else
			{
				DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable["QZHFMXLJ"]);
				this.btnCancel.Enabled = true;
				this.btnOk.Enabled = true;
			}
		}
	}

	private void BtnCancel_Click(object sender, EventArgs e)
	{
		this.Close();
	}

	/// <summary>
	/// Connected shows the status text on green and enables OK; disconnected shows the other text
	/// on the form's own background and disables OK.
	/// </summary>
	private void SetNetStatus(bool bl)
	{
		bool flag = bl;
		if (flag)
		{
			this.lbNetStatus.Text = RadioModelCatalog.LookupTable["zxzx"];
			this.lbNetStatus.BackColor = Color.LimeGreen;
			this.btnOk.Enabled = true;
		}
		else
		{
			this.lbNetStatus.Text = RadioModelCatalog.LookupTable["wzxzx"];
			this.lbNetStatus.BackColor = this.BackColor;
			this.btnOk.Enabled = false;
		}
	}

	/// <summary>
	/// e.Result starts false and no branch here changes it. Progress 0 is reported before
	/// connecting and 1 after product info is read. A failed Connect or a null descriptor ends the
	/// work with no further progress.
	/// </summary>
	private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
	{
		e.Result = false;
		BackgroundWorker backgroundWorker = sender as BackgroundWorker;
		bool flag = backgroundWorker == null;
		if (!flag)
		{
			CryptoProvider.SetAesKeyFromText(string.Empty);
			backgroundWorker.ReportProgress(0);
			bool flag2 = !this.deviceSession.Connect(this);
			if (!flag2)
			{
				DBT_PRODUCT_INFO dBT_PRODUCT_INFO = new DBT_PRODUCT_INFO(null, 0, 0);
				DeviceDescriptor deviceDescriptor = this.deviceSession.ReadProductInfo(this, ref dBT_PRODUCT_INFO);
				bool flag3 = deviceDescriptor == null;
				if (!flag3)
				{
					backgroundWorker.ReportProgress(1);
					bool flag4 = this.func == ProtocolEnums.DeviceCommand.Read;
					if (flag4)
					{
						this.deviceSession.DownloadRfData(this, backgroundWorker, this.txtPassword.Text.Trim(), this.strFilePath, deviceDescriptor);
					}
					else
					{
						bool flag5 = this.func == ProtocolEnums.DeviceCommand.Write;
						if (flag5)
						{
							// The low-end flag comes from the DeviceCode that ReadProductInfo
							// filled through the ref argument.
							bool isLowEnd = RadioModelCatalog.IsLowEndModelCode(dBT_PRODUCT_INFO.DeviceCode);
							this.deviceSession.UploadRfData(this, backgroundWorker, this.txtPassword.Text.Trim(), this.strFilePath, deviceDescriptor, isLowEnd);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Values above Maximum are clamped: with Maximum 100, a report of 150 sets the bar to 100.
	/// </summary>
	private void BackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
	{
		bool flag = e.ProgressPercentage <= this.pbProgress.Maximum;
		if (flag)
		{
			this.pbProgress.Value = e.ProgressPercentage;
		}
		else
		{
			this.pbProgress.Value = this.pbProgress.Maximum;
		}
	}

	/// <summary>
	/// Runs whether the transfer succeeded or not: the controls are enabled again, the cursor is
	/// restored and the bar returns to 0.
	/// </summary>
	private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
		this.txtPassword.Enabled = true;
		this.btnCancel.Enabled = true;
		this.btnOk.Enabled = true;
		base.Cursor = Cursors.Default;
		this.pbProgress.Value = 0;
	}

	private void DataTransferForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		// The dialog stays open while a transfer is running.
		if (this.backgroundWorker != null && this.backgroundWorker.IsBusy)
		{
			e.Cancel = true;
			return;
		}
		// Reached only when no transfer is running.
		DeviceConnection.ReleaseConnection();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Places the controls in a five-column, seven-row table. OK is the accept button and Cancel
	/// the cancel button. The password box takes at most 8 characters, and the Load and FormClosing
	/// handlers are connected here.
	/// </summary>
	private void InitializeComponent()
	{
		this.tableLayoutPanel1 = new TableLayoutPanel();
		this.pbProgress = new ProgressBar();
		this.lbNetStatus = new Label();
		this.txtPath = new TextBox();
		this.btnOk = new Button();
		this.btnCancel = new Button();
		this.label3 = new Label();
		this.txtPassword = new TextBox();
		this.label2 = new Label();
		this.btnSelectFile = new Button();
		this.tableLayoutPanel1.SuspendLayout();
		this.SuspendLayout();
		// 
		// tableLayoutPanel1
		// 
		this.tableLayoutPanel1.AutoSize = true;
		this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.tableLayoutPanel1.BackgroundImageLayout = ImageLayout.None;
		this.tableLayoutPanel1.ColumnCount = 5;
		this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
		this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
		this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
		this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
		this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
		this.tableLayoutPanel1.Controls.Add(this.pbProgress, 0, 6);
		this.tableLayoutPanel1.Controls.Add(this.lbNetStatus, 1, 1);
		this.tableLayoutPanel1.Controls.Add(this.txtPath, 1, 4);
		this.tableLayoutPanel1.Controls.Add(this.btnCancel, 2, 5);
		this.tableLayoutPanel1.Controls.Add(this.label3, 1, 2);
		this.tableLayoutPanel1.Controls.Add(this.txtPassword, 3, 2);
		this.tableLayoutPanel1.Controls.Add(this.label2, 0, 3);
		this.tableLayoutPanel1.Controls.Add(this.btnSelectFile, 3, 4);
		this.tableLayoutPanel1.Controls.Add(this.btnOk, 1, 5);
		this.tableLayoutPanel1.Dock = DockStyle.Fill;
		this.tableLayoutPanel1.Location = new Point(0, 0);
		this.tableLayoutPanel1.Name = StringResolver.GetString(1686947817);
		this.tableLayoutPanel1.RowCount = 7;
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		this.tableLayoutPanel1.Size = new Size(734, 177);
		this.tableLayoutPanel1.TabIndex = 3;
		// 
		// pbProgress
		// 
		this.tableLayoutPanel1.SetColumnSpan(this.pbProgress, 5);
		this.pbProgress.Dock = DockStyle.Bottom;
		this.pbProgress.Location = new Point(3, 151);
		this.pbProgress.Name = StringResolver.GetString(1686951942);
		this.pbProgress.Size = new Size(728, 23);
		this.pbProgress.TabIndex = 1;
		// 
		// lbNetStatus
		// 
		this.lbNetStatus.Anchor = AnchorStyles.None;
		this.lbNetStatus.AutoSize = true;
		this.lbNetStatus.BackColor = SystemColors.Control;
		this.tableLayoutPanel1.SetColumnSpan(this.lbNetStatus, 3);
		this.lbNetStatus.Font = new Font(StringResolver.GetString(1686951953), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
		this.lbNetStatus.Location = new Point(413, 20);
		this.lbNetStatus.Name = StringResolver.GetString(1686947451);
		this.lbNetStatus.Size = new Size(76, 21);
		this.lbNetStatus.TabIndex = 5;
		this.lbNetStatus.Text = StringResolver.GetString(1686947403);
		// 
		// txtPath
		// 
		this.tableLayoutPanel1.SetColumnSpan(this.txtPath, 2);
		this.txtPath.Enabled = false;
		this.txtPath.Location = new Point(191, 83);
		this.txtPath.Name = StringResolver.GetString(1686952164);
		this.txtPath.ReadOnly = true;
		this.txtPath.Size = new Size(414, 21);
		this.txtPath.TabIndex = 7;
		// 
		// btnOk
		// 
		this.btnOk.Anchor = AnchorStyles.Left;
		this.btnOk.Location = new Point(191, 110);
		this.btnOk.Name = StringResolver.GetString(1686952183);
		this.btnOk.Size = new Size(120, 23);
		this.btnOk.TabIndex = 1;
		this.btnOk.Text = StringResolver.GetString(1686952132);
		this.btnOk.UseVisualStyleBackColor = true;
		this.btnOk.Click += new EventHandler(this.BtnOk_Click);
		// 
		// btnCancel
		// 
		this.btnCancel.Anchor = AnchorStyles.Right;
		this.tableLayoutPanel1.SetColumnSpan(this.btnCancel, 2);
		this.btnCancel.DialogResult = DialogResult.Cancel;
		this.btnCancel.Location = new Point(591, 110);
		this.btnCancel.Name = StringResolver.GetString(1686952159);
		this.btnCancel.Size = new Size(120, 23);
		this.btnCancel.TabIndex = 2;
		this.btnCancel.Text = StringResolver.GetString(1686952104);
		this.btnCancel.UseVisualStyleBackColor = true;
		this.btnCancel.Click += new EventHandler(this.BtnCancel_Click);
		// 
		// label3
		// 
		this.label3.Anchor = AnchorStyles.Right;
		this.label3.AutoSize = true;
		this.tableLayoutPanel1.SetColumnSpan(this.label3, 2);
		this.label3.Location = new Point(546, 48);
		this.label3.Name = StringResolver.GetString(1686952099);
		this.label3.Size = new Size(59, 12);
		this.label3.TabIndex = 0;
		this.label3.Text = StringResolver.GetString(1686952113);
		// 
		// txtPassword
		// 
		this.txtPassword.Location = new Point(611, 44);
		this.txtPassword.MaxLength = 8;
		this.txtPassword.Name = StringResolver.GetString(1686952066);
		this.txtPassword.PasswordChar = '*';
		this.txtPassword.Size = new Size(100, 21);
		this.txtPassword.TabIndex = 9;
		// 
		// label2
		// 
		this.label2.Anchor = AnchorStyles.Left;
		this.label2.AutoSize = true;
		this.tableLayoutPanel1.SetColumnSpan(this.label2, 3);
		this.label2.Location = new Point(3, 68);
		this.label2.Name = StringResolver.GetString(1686952080);
		this.label2.Size = new Size(65, 12);
		this.label2.TabIndex = 6;
		this.label2.Text = StringResolver.GetString(1686952807);
		this.label2.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// btnSelectFile
		// 
		this.btnSelectFile.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
		this.btnSelectFile.Location = new Point(639, 83);
		this.btnSelectFile.Name = StringResolver.GetString(1686952816);
		this.btnSelectFile.Size = new Size(43, 21);
		this.btnSelectFile.TabIndex = 8;
		this.btnSelectFile.Text = StringResolver.GetString(1686952771);
		this.btnSelectFile.UseVisualStyleBackColor = true;
		this.btnSelectFile.Click += new EventHandler(this.BtnSelectFile_Click);
		// 
		// DataTransferForm
		// 
		this.AcceptButton = this.btnOk;
		this.AutoScaleDimensions = new SizeF(6F, 12F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.CancelButton = this.btnCancel;
		this.ClientSize = new Size(734, 177);
		this.Controls.Add(this.tableLayoutPanel1);
		this.FormBorderStyle = FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MaximumSize = new Size(750, 300);
		this.MinimizeBox = false;
		this.MinimumSize = new Size(750, 175);
		this.Name = StringResolver.GetString(1686952789);
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringResolver.GetString(1686952739);
		this.FormClosing += new FormClosingEventHandler(this.DataTransferForm_FormClosing);
		this.Load += new EventHandler(this.DataTransferForm_Load);
		this.tableLayoutPanel1.ResumeLayout(false);
		this.tableLayoutPanel1.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
