/*
 * Runs a dialog that sends a user-chosen firmware package to a connected radio on a background
 * worker. Load wires the worker and connection watching and sets the temp extraction folder, and
 * this must happen before OK can start work. OnConnectionChanged tracks the link state that
 * enables OK, and btnOK_Click checks the path, key access and link before starting the worker. For
 * B204 the worker unpacks the archive, checks the device's model against a list inside it, uploads
 * the files and deletes them. Closing is refused while the worker runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BFDX_Common;
using DP3800.Properties;
using Protocol_Model;
using ZipHelper;

public sealed class UpdateForm : Form
{
    #region UTIL
    readonly TXTManager txtManager = new TXTManager();
    #endregion

    #region PROP

    readonly RadioModelCatalog modelCatalog = new RadioModelCatalog();
    readonly DeviceSession session = new DeviceSession();

    /// <summary>
    /// Base folder for package files. The constructor creates it when it is missing, and selectFile
    /// opens here when no earlier folder is saved in settings.
    /// </summary>
    string dataDirectory = RadioModelCatalog.GetDataDirectory() + StringResolver.GetString(1686952718);


    private BackgroundWorker worker;
    private ProtocolEnums.DeviceModel deviceModel;
    /// <summary>
    /// Path of the package to send. selectFile and saveFile set it, btnOK_Click sets it again from
    /// textBox3 just before work starts, and the worker and the close handler read it.
    /// </summary>
    string updateFile;
    private ListItem selectedItem;
    /// <summary>
    /// Extraction root inside the user's temp folder, set in Load. Unpackfile writes every archive
    /// entry beneath it, and IsInsideFolder checks each entry against it.
    /// </summary>
    string _sTarFolder;
    /// <summary>
    /// Holds the last file written by Unpackfile, whose directory the worker then searches and
    /// deletes. UninflateFiles overwrites it with a folder path built from the package name.
    /// </summary>
    string extractedPath;
    /// <summary>
    /// Used both to build the open-file filter and to strip the extension inside UpdateFilename.
    /// </summary>
    string fileExtension = StringResolver.GetString(1686952735);
    /// <summary>
    /// Written by OnConnectionChanged and read by btnOK_Click to decide whether work may start.
    /// </summary>
    private bool isConnected;
    private ProtocolEnums.ConnectionMode connectionMode;

    private IContainer components = null;
    private TableLayoutPanel tableLayoutPanel1;
    private ProgressBar progressBar1;
    private Label label1;
    private Label label3;
    private Button btnOK;
    private Button btnCancel;
    private FolderBrowserDialog folderBrowserDialog1;
    private Label label2;
    private TextBox textBox3;
    private Button btnSelectWDTFile1;
    private TextBox txtKey;
    #endregion

    #region INIT

    /// <summary>
    /// initControls must run first so that btnOK, label3 and the other fields exist before any
    /// handler touches them. The worker is not created until Load.
    /// </summary>
    public UpdateForm(ProtocolEnums.DeviceModel model)
    {
        this.deviceModel = model;

        initControls();


        if (!Directory.Exists(dataDirectory))
        {
            Directory.CreateDirectory(dataDirectory);
        }

        // Copies the saved USB flag from settings into the session before the form is shown.
        session.SetUsbConnected(Settings.Default.IfUSB);
    }

    #endregion



    #region UPDATE
    private void M_UpdateFirmware_Load(object sender, EventArgs e)
    {
        ApplyLocalization();

        // Because the worker is only built here, btnOK_Click must guard against a null worker.
        // WorkerReportsProgress must be true, or each ReportProgress call in MyDevice_DoWork
        // throws InvalidOperationException.
        worker = new BackgroundWorker();
        worker.WorkerReportsProgress = true;
        worker.DoWork += new DoWorkEventHandler(MyDevice_DoWork);
        worker.ProgressChanged += new ProgressChangedEventHandler(MyDevice_ProgressChanged);
        worker.RunWorkerCompleted +=
            new RunWorkerCompletedEventHandler(MyDevice_RunWorkerCompleted);

        // Registers OnConnectionChanged so that each status change updates isConnected,
        // connectionMode and the OK button. The second argument is 30 * 1000 = 30000.
        DeviceConnection.ConnectWithPort(new DeviceConnection.StatusChangedHandler(OnConnectionChanged), 30 * 1000);

        // Plain concatenation works here because Path.GetTempPath returns a path that already ends
        // in a directory separator.
        this._sTarFolder = System.IO.Path.GetTempPath() + StringResolver.GetString(1686952722);
    }

    /// <summary>
    /// Stores the mode as well as the flag because btnOK_Click resets the USB pipe only when the
    /// mode is Usb.
    /// </summary>
    private void OnConnectionChanged(ProtocolEnums.ConnectionMode mode, bool connected)
    {
        isConnected = connected;
        connectionMode = mode;
        UpdateConnectionStatus(connected);
    }

    public void ApplyLocalization()
    {
        // Only DP3830 and B204 get a translated title. Any other model keeps the title set in
        // initControls.
        if (deviceModel == ProtocolEnums.DeviceModel.DP3830)
        {
            this.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686952928)];
        }
        else if (deviceModel == ProtocolEnums.DeviceModel.B204)
        {
            this.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686952955)];
        }

        label1.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686952910)];
        btnOK.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686952371)];
        btnCancel.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686952326)];
        label2.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686952897)];
    }

    /// <summary>
    /// While the worker runs, closing is cancelled, so the connection and the controls the worker
    /// touches stay alive until it completes. Otherwise the extraction folder is removed and the
    /// connection is released.
    /// </summary>
    private void M_UpdateFirmware_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (worker != null && worker.IsBusy)
        {
            e.Cancel = true;
            return;
        }
        // UninflateFiles does nothing when updateFile is null or empty, as when no package was
        // chosen.
        UninflateFiles(updateFile);
        DeviceConnection.ReleaseConnection();
    }

    private void M_UpdateFirmware_btnCancel_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    private void DC1817_UpdateFirmware_btnBrowse_Click(object sender, EventArgs e)
    {
        // Only B204 opens the file dialog. For other models the browse button leaves the path as
        // it is.
        if (deviceModel == ProtocolEnums.DeviceModel.B204)
        {
            selectFile();
        }
    }
    #endregion

    #region CORE

    #region BASIC CONTROLS

    /// <summary>
    /// Connected gives a green label and an enabled OK button. Disconnected gives the form's own
    /// background colour and a disabled OK button, so a transfer can only be started over a live
    /// link.
    /// </summary>
    private void UpdateConnectionStatus(bool o)
    {
        if (o)
        {
            this.label3.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686947626)];
            this.label3.BackColor = Color.LimeGreen;
            btnOK.Enabled = true;
        }
        else
        {
            label3.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686947645)];
            label3.BackColor = this.BackColor;
            btnOK.Enabled = false;
        }
    }



    /// <summary>
    /// Checks run in a fixed order: a non-empty path, an enabled button, key access, then the link
    /// and an idle worker. Each failure shows a message and re-enables both buttons, apart from the
    /// silent disabled-button return.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e)
    {
        if (textBox3.Text.Trim() == string.Empty)
        {
            DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(1686952916)]);
            return;
        }
        // Returns without a message when OK is disabled, for example after the link was lost.
        if (!btnOK.Enabled)
        {
            return;
        }
        if (!KeyAccess.IsEnabled())
        {
            DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(1686951987)]);
            btnCancel.Enabled = true;
            btnOK.Enabled = true;
            return;
        }

        if (isConnected)
        {
            // A null worker (before Load) or a busy one falls through to the error message below.
            if (worker != null && !worker.IsBusy)
            {
                // Captures the path that the worker and the close handler will use. The key and
                // both buttons are then locked until MyDevice_RunWorkerCompleted unlocks them.
                updateFile = textBox3.Text.Trim();

                this.Cursor = Cursors.WaitCursor;
                txtKey.Enabled = false;
                btnCancel.Enabled = false;
                btnOK.Enabled = false;

                // Over USB the device pipe is reset before the transfer starts.
                if (connectionMode == ProtocolEnums.ConnectionMode.Usb)
                {
                    DeviceConnection.GetUsbDevice().ResetPipe();
                }

                // Marquee style shows activity regardless of Value. MyDevice_RunWorkerCompleted
                // switches back to Blocks.
                progressBar1.Style = ProgressBarStyle.Marquee;

                worker.RunWorkerAsync();
                return;
            }

            DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(1686951973)]);
            btnCancel.Enabled = true;
            btnOK.Enabled = true;
            return;
        }

        DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(1686951992)]);
        btnCancel.Enabled = true;
        btnOK.Enabled = true;
    }






    /// <summary>
    /// Runs on a pool thread. Progress is reported as 0 before connecting, 1 after connecting and
    /// 20 after the product record is read, and any later values come from UploadFiles. Each
    /// failure shows its own message and returns.
    /// </summary>
    private void MyDevice_DoWork(object sender, DoWorkEventArgs e)
    {
        e.Result = false;
        BackgroundWorker bw = sender as BackgroundWorker;
        if (bw == null)
        {
            return;
        }

        bw.ReportProgress(0);
        if (!session.Connect(this))
        {
            DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(1686952879)]);
            return;
        }

        bw.ReportProgress(1);

        // Only the B204 branch unpacks, validates and uploads a package.
        if (deviceModel == ProtocolEnums.DeviceModel.B204)
        {
            if (!Unpackfile(updateFile))
            {
                return;
            }

            // The folder of the last extracted file is taken as the package folder for all later
            // steps.
            string dir = Path.GetDirectoryName(extractedPath);
            DirectoryInfo d = new DirectoryInfo(dir);
            FileInfo[] fileinfo = d.GetFiles(StringResolver.GetString(1686952866));
            // Exactly one file must match the search pattern. Finding none or several counts as a
            // bad package, and the extracted folder is deleted.
            if (fileinfo.Length != 1)
            {
                DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(1686952886)]);
                {
                    if (Directory.Exists(dir))
                    {
                        Directory.Delete(dir, true);
                    }
                }
                return;
            }

            // The matched file is read as a list of lines. An empty list is rejected the same way.
            IList<string> models = txtManager.ReadTxt(fileinfo[0].FullName);
            if (models.Count <= 0)
            {
                DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(1686952886)]);
                {
                    if (Directory.Exists(dir))
                    {
                        Directory.Delete(dir, true);
                    }
                }
                return;
            }

            DBT_PRODUCT_INFO productInfo = new DBT_PRODUCT_INFO(null, 0, 0);
            // If the product record cannot be read, the method returns at once and leaves the
            // extracted folder in place.
            if (!session.ReadProductInfoRecord(this, ref productInfo, 0))
            {
                return;
            }

            bw.ReportProgress(20);

            bool is_valid = false;

            // The device's model is looked up from the raw device info bytes together with the
            // firmware version.
            DeviceDescriptor model =
                        modelCatalog.FindModelFromBytes(productInfo.ucnDeviceInfo, productInfo.FirmwareVer);
            is_valid = false;
            // The package is accepted when any listed line begins with the device's model code, so
            // a code X1 matches both X1 and X1-A. This StartsWith overload compares using the
            // current culture.
            for (int i = 0; i < models.Count; i++)
            {
                if (models[i].StartsWith(model.ModelCode))
                {
                    is_valid = true;
                    break;
                }
            }
            if (!is_valid)
            {
                DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(1686952841)]);
                 {
                    if (Directory.Exists(dir))
                    {
                        Directory.Delete(dir, true);
                    }
                }
                return;
            }

            // GetFiles with no pattern lists only the files directly in the folder, not those in
            // subfolders, and includes the list file. The key typed by the user is passed along
            // with them.
            FileInfo[] files = d.GetFiles();
            session.UploadFiles(this, bw, files, txtKey.Text.Trim());
            // The folder is deleted after the upload returns, whatever the upload did, unless it
            // threw an exception.
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
        }
    }

    /// <summary>
    /// Clamps the reported value to the bar's range, so 120 with a Maximum of 100 shows 100. A
    /// value above Maximum would otherwise make the setter throw.
    /// </summary>
    private void MyDevice_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        progressBar1.Value =
                  e.ProgressPercentage > progressBar1.Maximum ?
                      progressBar1.Maximum : e.ProgressPercentage;
    }

    /// <summary>
    /// Runs back on the UI thread after every run, whether it succeeded or failed. e.Error is set
    /// only when MyDevice_DoWork threw an exception. Messages shown inside the worker have already
    /// reported any other failure.
    /// </summary>
    private void MyDevice_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        progressBar1.Style = ProgressBarStyle.Blocks;
        txtKey.Enabled = true;
        btnCancel.Enabled = true;
        btnOK.Enabled = true;
        this.Cursor = Cursors.Default;
        // Resets the bar so the next run starts from empty.
        progressBar1.Value = 0;
        if (e.Error != null)
        {
            DeviceSession.ShowErrorMessage(this, e.Error.Message);
        }
    }

    #endregion

    #region DELEGATE FUNCTIONS

    /// <summary>
    /// Starts at the application folder and writes only to textBox3. btnOK_Click later copies that
    /// text into updateFile.
    /// </summary>
    private void selectFolder()
    {
        var fd = new FolderBrowserDialog();
        fd.SelectedPath = Application.StartupPath;
        if (fd.ShowDialog() == DialogResult.OK)
        {
            textBox3.Text = fd.SelectedPath;
        }
    }

    private bool selectFile()
    {
        var fd = new OpenFileDialog();
        // Reopens the folder of the last chosen package, which is saved below, and otherwise falls
        // back to dataDirectory.
        if (Settings.Default.UpdatePath != string.Empty)
        {
            fd.InitialDirectory = Settings.Default.UpdatePath;
        }
        else
        {
            fd.InitialDirectory = dataDirectory;
        }

        // The filter is assembled from resolved pieces around fileExtension.
        fd.Filter = StringResolver.GetString(1686952860) + fileExtension + StringResolver.GetString(1686952849) + fileExtension;
        fd.ValidateNames = true;
        fd.CheckFileExists = true;
        fd.CheckPathExists = true;
        if (fd.ShowDialog() == DialogResult.OK)
        {
            updateFile = fd.FileName;
            // Remembers the chosen folder in user settings so the next dialog opens there.
            Settings.Default.UpdatePath = Path.GetDirectoryName(fd.FileName);
            Settings.Default.Save();
            textBox3.Text = updateFile;
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Asks before overwriting, adds the extension if it is missing, and on OK stores the path in
    /// both updateFile and textBox3.
    /// </summary>
    private bool saveFile(string filter, string filename)
    {
        var fd = new SaveFileDialog();
        fd.InitialDirectory = dataDirectory;
        fd.Filter = StringResolver.GetString(1686952555) + filter + StringResolver.GetString(1686952569) + filter;
        fd.AddExtension = true;
        fd.CreatePrompt = false;
        fd.OverwritePrompt = true;
        fd.ValidateNames = true;
        fd.FileName = filename;
        if (fd.ShowDialog() == DialogResult.OK)
        {
            updateFile = fd.FileName;
            textBox3.Text = updateFile;
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Turns a package path into a single name. It removes one resolved string and the extension,
    /// splits at backslashes, appends a resolved suffix to each segment, joins the segments and
    /// trims trailing underscores. Any exception yields null.
    /// </summary>
    private string UpdateFilename(string f)
    {
        try
        {
            string fn = f.Replace(StringResolver.GetString(1686952524), string.Empty);
            fn = fn.Replace(fileExtension, string.Empty);

            string[] names = fn.Split('\\');
            // Reset to null before joining. In C#, += on a null string treats null as empty, so
            // the first segment starts the result.
            fn = null;
            for (int i = 0; i < names.Length; i++)
            {
                string s = names[i] + StringResolver.GetString(1686952516);
                fn += s;
            }
            // TrimEnd removes every trailing underscore, not just one.
            fn = fn.TrimEnd(new char[] { '_' });
            return fn;
        }
        catch
        {
        }
        return null;
    }

    /// <summary>
    /// Walks the archive's directory and creates directory entries under _sTarFolder. File entries
    /// are decompressed, so extractedPath ends up as the last file written. Any exception is shown
    /// in a message box and gives false.
    /// </summary>
    private bool Unpackfile(string fileName)
    {
        try
        {
            InflateZipFile hf = new InflateZipFile();
            hf.OpenZipFile(fileName);
            var fds = hf.ZipDir;
            foreach (FileHeader fd in fds)
            {
                FileHeader hd = fd;
                string str_fullname =
                    string.Format(StringResolver.GetString(1686952540), _sTarFolder, hd.FileName);
                // An entry that resolves outside the extraction root stops the whole unpack
                // through the catch below. Entries written before it stay on disk.
                if (!IsInsideFolder(str_fullname, _sTarFolder))
                {
                    throw new InvalidDataException("Archive entry lies outside the extraction folder: " + hd.FileName);
                }
                // An entry counts as a directory when its attributes carry the Directory flag.
                if ((hd.FileAttr & System.IO.FileAttributes.Directory) != 0)
                {
                    if (!Directory.Exists(str_fullname))
                    {
                        Directory.CreateDirectory(str_fullname);
                    }
                }
                else
                {
                    hf.DecompressZipFile(hd, null, str_fullname, true, true);
                    this.extractedPath = str_fullname;
                }
            }
            return true;
        }
        catch (Exception e)
        {
            MessageBox.Show(String.Format(StringResolver.GetString(1686952530), fileName, e.ToString()));
        }
        return false;
    }

    /// <summary>
    /// Appends one separator to the normalised root so that siblings sharing a prefix do not match.
    /// With folder C:\T\x the root is C:\T\x\, so C:\T\x\a.bin passes, while C:\T\xy\a.bin and
    /// C:\T\x\..\a.bin (normalised to C:\T\a.bin) fail.
    /// </summary>
    private static bool IsInsideFolder(string path, string folder)
    {
        string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
            + Path.DirectorySeparatorChar;
        // Path.GetFullPath resolves "." and ".." segments first. The case-insensitive comparison
        // matches how Windows treats path case.
        return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Rebuilds the extraction folder path from the package name and deletes it with all its
    /// contents when it exists. This also overwrites extractedPath.
    /// </summary>
    private void UninflateFiles(string fileName)
    {
        if (!String.IsNullOrEmpty(fileName))
        {
            string name = UpdateFilename(fileName);
            this.extractedPath =
                string.Format(StringResolver.GetString(1686952503), _sTarFolder, name);
            if (Directory.Exists(extractedPath))
            {
                Directory.Delete(extractedPath, true);
            }
        }
    }

    #endregion

    #endregion

    /// <summary>
    /// Disposes the designer container only when called from Dispose, not from the finaliser.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region AutoGenerated

    /// <summary>
    /// Builds the layout as a grid of 5 columns and 8 rows. Fixed margins of 10 and 20 pixels sit
    /// on the outer columns, and column 2 takes all the spare width.
    /// </summary>
    private void initControls()
    {
        this.tableLayoutPanel1 = new TableLayoutPanel();
        this.progressBar1 = new ProgressBar();
        this.label3 = new Label();
        this.btnOK = new Button();
        this.btnCancel = new Button();
        this.textBox3 = new TextBox();
        this.btnSelectWDTFile1 = new Button();
        this.txtKey = new TextBox();
        this.label1 = new Label();
        this.label2 = new Label();
        this.folderBrowserDialog1 = new FolderBrowserDialog();
        // Layout stays suspended until the matching Resume calls at the end, so the form is laid
        // out once after every control is set.
        this.tableLayoutPanel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.AutoSize = true;
        this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel1.BackgroundImageLayout = ImageLayout.None;
        this.tableLayoutPanel1.ColumnCount = 5;
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        // Each Add places a control by column, then row. For example, the progress bar goes in
        // column 0, row 6 and spans all 5 columns.
        this.tableLayoutPanel1.Controls.Add(this.progressBar1, 0, 6);
        this.tableLayoutPanel1.Controls.Add(this.label3, 1, 1);
        this.tableLayoutPanel1.Controls.Add(this.btnCancel, 2, 5);
        this.tableLayoutPanel1.Controls.Add(this.textBox3, 1, 4);
        this.tableLayoutPanel1.Controls.Add(this.label1, 1, 2);
        this.tableLayoutPanel1.Controls.Add(this.label2, 1, 3);
        this.tableLayoutPanel1.Controls.Add(this.txtKey, 3, 2);
        this.tableLayoutPanel1.Controls.Add(this.btnSelectWDTFile1, 3, 4);
        this.tableLayoutPanel1.Controls.Add(this.btnOK, 1, 5);
        this.tableLayoutPanel1.Dock = DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel1.Name = StringResolver.GetString(1686947817);
        this.tableLayoutPanel1.RowCount = 8;
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.Size = new System.Drawing.Size(720, 156);
        this.tableLayoutPanel1.TabIndex = 1;
        // 
        // progressBar1
        // 
        this.tableLayoutPanel1.SetColumnSpan(this.progressBar1, 5);
        // Docked to the bottom of its cell, so it stays below the buttons whatever the row height.
        this.progressBar1.Dock = DockStyle.Bottom;
        this.progressBar1.Location = new System.Drawing.Point(3, 131);
        this.progressBar1.Name = StringResolver.GetString(1686951942);
        this.progressBar1.Size = new System.Drawing.Size(714, 23);
        this.progressBar1.TabIndex = 1;
        // 
        // label3
        // 
        this.label3.Anchor = AnchorStyles.None;
        this.label3.AutoSize = true;
        this.label3.BackColor = SystemColors.Control;
        this.tableLayoutPanel1.SetColumnSpan(this.label3, 3);
        this.label3.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label3.Location = new System.Drawing.Point(317, 10);
        this.label3.Name = StringResolver.GetString(1686947451);
        this.label3.Size = new System.Drawing.Size(76, 21);
        this.label3.TabIndex = 5;
        this.label3.Text = StringResolver.GetString(1686947403);
        // 
        // btnOK
        // 
        this.btnOK.Anchor = AnchorStyles.None;
        this.btnOK.Location = new System.Drawing.Point(13, 102);
        this.btnOK.Name = StringResolver.GetString(1686952183);
        this.btnOK.Size = new System.Drawing.Size(120, 23);
        this.btnOK.TabIndex = 1;
        this.btnOK.Text = StringResolver.GetString(1686952132);
        this.btnOK.UseVisualStyleBackColor = true;
        this.btnOK.Click += new EventHandler(btnOK_Click);
        // 
        // btnCancel
        // 
        this.btnCancel.Anchor = AnchorStyles.Right;
        this.tableLayoutPanel1.SetColumnSpan(this.btnCancel, 2);
        this.btnCancel.DialogResult = DialogResult.Cancel;
        this.btnCancel.Location = new System.Drawing.Point(577, 102);
        this.btnCancel.Name = StringResolver.GetString(1686952159);
        this.btnCancel.Size = new System.Drawing.Size(120, 23);
        this.btnCancel.TabIndex = 2;
        this.btnCancel.Text = StringResolver.GetString(1686952104);
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new EventHandler(M_UpdateFirmware_btnCancel_Click);
        // 
        // textBox3
        // 
        this.tableLayoutPanel1.SetColumnSpan(this.textBox3, 2);
        this.textBox3.Dock = DockStyle.Fill;
        this.textBox3.Location = new System.Drawing.Point(13, 73);
        this.textBox3.Name = StringResolver.GetString(1686952452);
        // Read-only, so the path can only be filled in through the dialog methods.
        this.textBox3.ReadOnly = true;
        this.textBox3.Size = new System.Drawing.Size(578, 21);
        this.textBox3.TabIndex = 11;
        // 
        // btnSelectWDTFile1
        // 
        this.btnSelectWDTFile1.Location = new System.Drawing.Point(597, 73);
        this.btnSelectWDTFile1.Name = StringResolver.GetString(1686952471);
        this.btnSelectWDTFile1.Size = new System.Drawing.Size(47, 23);
        this.btnSelectWDTFile1.TabIndex = 12;
        this.btnSelectWDTFile1.Text = StringResolver.GetString(1686952771);
        this.btnSelectWDTFile1.UseVisualStyleBackColor = true;
        this.btnSelectWDTFile1.Click += new EventHandler(DC1817_UpdateFirmware_btnBrowse_Click);
        // 
        // txtKey
        // 
        this.txtKey.Location = new System.Drawing.Point(597, 34);
        // The key is limited to 8 characters and shown masked.
        this.txtKey.MaxLength = 8;
        this.txtKey.Name = StringResolver.GetString(1686952066);
        this.txtKey.PasswordChar = '*';
        this.txtKey.Size = new System.Drawing.Size(100, 21);
        this.txtKey.TabIndex = 13;
        // 
        // label1
        // 
        this.label1.Anchor = AnchorStyles.Right;
        this.label1.AutoSize = true;
        this.tableLayoutPanel1.SetColumnSpan(this.label1, 2);
        this.label1.Location = new System.Drawing.Point(532, 38);
        this.label1.Name = StringResolver.GetString(1686952099);
        this.label1.Size = new System.Drawing.Size(59, 12);
        this.label1.TabIndex = 0;
        this.label1.Text = StringResolver.GetString(1686952674);
        // 
        // label2
        // 
        this.label2.Anchor = AnchorStyles.Left;
        this.label2.AutoSize = true;
        this.tableLayoutPanel1.SetColumnSpan(this.label2, 3);
        this.label2.Location = new System.Drawing.Point(13, 58);
        this.label2.Name = StringResolver.GetString(1686952691);
        this.label2.Size = new System.Drawing.Size(65, 12);
        this.label2.TabIndex = 10;
        this.label2.Text = StringResolver.GetString(1686952670);
        // 
        // M_UpdateFirmware
        // 
        this.AcceptButton = this.btnOK;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new System.Drawing.Size(720, 156);
        this.Controls.Add(this.tableLayoutPanel1);
        // A fixed border with no maximise or minimise box. The minimum and maximum sizes bound the
        // height between 175 and 500 at a width of 736.
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MaximumSize = new System.Drawing.Size(736, 500);
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(736, 175);
        this.Name = StringResolver.GetString(1686952623);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = StringResolver.GetString(1686952629);
        // Closing and Load handlers are attached last, after every control they use exists.
        this.FormClosing += new FormClosingEventHandler(M_UpdateFirmware_FormClosing);
        this.Load += new EventHandler(M_UpdateFirmware_Load);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
}
