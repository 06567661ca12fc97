/*
 * Connects to a radio and reads its configuration after the user enters a password. Load creates a
 * BackgroundWorker and registers OnConnectionStatusChanged, which records the connection mode and
 * enables OK only while connected. OK checks the key, connection and worker state, then starts the
 * worker. On the worker, OnDoWork connects and calls ReadDeviceInfo. That method enters program
 * mode, reads and acknowledges the product info, and resolves the model from it. It then
 * dispatches by model code to ReadCodeplug or ReadDeviceSettings. Those publish the result into
 * static state and set DialogResult to OK. RunWorkerCompleted re-enables the controls, and closing
 * the form releases the connection.
 */
#region

using System;
using System.Windows.Forms;

using Protocol_Model;

using TD930_Model;

#endregion

/// <summary>
///     输入窗体
///     <para> 用于输入密码 - 连接设备并读取设备信息 </para>
/// </summary>
public sealed class DeviceConnectForm : Form
{
    /// <summary>
    ///     后台处理组件
    /// </summary>
    private System.ComponentModel.BackgroundWorker backgroundWorker;

    /// <summary>
    ///     默认参数类型
    /// </summary>
    private readonly DeviceDescriptor deviceDescriptor;

    /// <summary>
    ///     连接成功标志
    /// </summary>
    private bool isConnected;

    /// <summary>
    ///     连接方式
    /// </summary>
    private ProtocolEnums.ConnectionMode connectionMode;

    /// <summary>
    ///     机型目录
    /// </summary>
    private readonly RadioModelCatalog modelCatalog = new RadioModelCatalog();

    /// <summary>
    ///     操作处理类
    /// </summary>
    private readonly DeviceSession deviceSession = new DeviceSession();

    /// <summary>
    ///     构造
    /// </summary>
    public DeviceConnectForm(DeviceDescriptor parameter)
    {
        // A null descriptor is replaced by the first entry of the catalog's model list.
        this.deviceDescriptor = parameter;

        if (this.deviceDescriptor == null)
        {
            this.deviceDescriptor = this.modelCatalog.GetModelList()[0];
        }

        this.InitializeComponent();
        // The USB flag from saved settings is passed to the session before any connection is
        // attempted.
        this.deviceSession.SetUsbConnected(DP3800.Properties.Settings.Default.IfUSB);
    }

    /// <summary>
    ///     设置界面字符串
    /// </summary>
    public void LocalizeControls()
    {
        // Title, label and button captions come from LookupTable keyed by resolved strings.
        this.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686952928)];
        this.passwordLabel.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686952910)];

        this.okButton.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686952371)];
        this.cancelButton.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686952326)];
    }

    /// <summary>
    ///     窗体加载处理
    /// </summary>
    /// <param name="sender">
    ///     发送者
    /// </param>
    /// <param name="e">
    ///     参数
    /// </param>
    private void OnFormLoad(object sender, EventArgs e)
    {
        this.LocalizeControls();

        // The worker exists only after Load, so OnOkButtonClick checks it for null before use.
        // Progress reporting must be enabled for ReportProgress in OnDoWork.
        this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
        this.backgroundWorker.WorkerReportsProgress = true;
        this.backgroundWorker.DoWork += this.OnDoWork;
        this.backgroundWorker.ProgressChanged += this.OnProgressChanged;
        this.backgroundWorker.RunWorkerCompleted += this.OnRunWorkerCompleted;

        // From here on, connection changes arrive through OnConnectionStatusChanged, which drives
        // isConnected and the OK button.
        DeviceConnection.ConnectWithHandler(this.OnConnectionStatusChanged);
    }

    /// <summary>
    ///     连接状态变化处理
    /// </summary>
    /// <param name="mode">
    ///     连接方式
    /// </param>
    /// <param name="connected">
    ///     是否成功
    /// </param>
    private void OnConnectionStatusChanged(ProtocolEnums.ConnectionMode mode, bool connected)
    {
        // The flag and mode are kept for OnOkButtonClick, which reads both before starting a read.
        this.isConnected = connected;

        this.connectionMode = mode;

        this.UpdateConnectionStatus(connected);
    }

    /// <summary>
    ///     显示连接状态
    /// </summary>
    private void UpdateConnectionStatus(bool connected)
    {
        // When connected, the status shows green and OK is enabled. Otherwise the label takes the
        // form's background and OK is disabled, so a read cannot start.
        if (connected)
        {
            this.statusLabel.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686947626)];
            this.statusLabel.BackColor = System.Drawing.Color.LimeGreen;

            this.okButton.Enabled = true;
        }
        else
        {
            this.statusLabel.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686947645)];
            this.statusLabel.BackColor = this.BackColor;

            this.okButton.Enabled = false;
        }
    }

    /// <summary>
    ///     确定 - 读取设备信息
    /// </summary>
    /// <param name="sender">
    ///     发送者
    /// </param>
    /// <param name="e">
    ///     参数
    /// </param>
    private void OnOkButtonClick(object sender, EventArgs e)
    {
        // Returns early while OK is disabled, for example while a read is already running.
        if (!this.okButton.Enabled)
        {
            return;
        }

        // When the key check fails, an error is shown and both buttons are re-enabled. The
        // connection checks below still run.
        if (!KeyAccess.IsEnabled())
        {
            DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(1686951987)]);

            this.cancelButton.Enabled = true;
            this.okButton.Enabled = true;
        }

        if (this.isConnected)
        {
            // The worker must have been created in Load and must not already be running.
            if ((this.backgroundWorker != null) && !this.backgroundWorker.IsBusy)
            {
                this.Cursor = Cursors.WaitCursor;
                // Inputs stay disabled until OnRunWorkerCompleted turns them back on.
                this.passwordTextBox.Enabled = false;
                this.cancelButton.Enabled = false;
                this.okButton.Enabled = false;

                if (this.connectionMode == ProtocolEnums.ConnectionMode.Usb)
                {
                    // Over USB the pipe is reset before the worker starts talking to the device.
                    DeviceConnection.GetUsbDevice().ResetPipe();
                }

                this.progressBar.Style = ProgressBarStyle.Marquee;

                // OnDoWork then runs on a pool thread.
                this.backgroundWorker.RunWorkerAsync();
            }
            else
            {
                // Reached when the worker is missing or still busy.
                DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(1686951973)]);

                this.cancelButton.Enabled = true;
                this.okButton.Enabled = true;
            }
        }
        else
        {
            // Reached when the last status callback reported no connection.
            DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(1686951992)]);

            this.cancelButton.Enabled = true;
            this.okButton.Enabled = true;
        }
    }

    /// <summary>
    ///     读取TD-930 LTE参数
    /// </summary>
    private void ReadCodeplug(System.ComponentModel.BackgroundWorker sender, DeviceDescriptor descriptor)
    {
        // The descriptor is applied before the transfer and again after it. The trimmed password
        // goes to WriteDeviceConfig. On failure the method returns without touching shared state
        // or DialogResult.
        var codeplug = new Codeplug();
        codeplug.SetConnectionState(descriptor);

        if (!this.deviceSession.WriteDeviceConfig(this, descriptor, codeplug, this.passwordTextBox.Text.Trim()))
        {
            return;
        }

        if (descriptor != null)
        {
            codeplug.SetConnectionState(descriptor);

            // The codeplug's frequency range is taken from the low and high RF limits in its
            // product info.
            codeplug.ConnectionState().Frequency = new IntRange(
                codeplug.ProductInfo().usRfFreqLow,
                codeplug.ProductInfo().usRfFreqHigh);

            // Pads the preset SMS list to 10 entries. If 7 were read, 3 are added with id 255 and
            // 512 zero bytes of content; with 10 or more, none are added.
            var count = codeplug.PresetSms().Count;
            for (int i = count; i < 10; i++)
            {
                var sms = new TD930_Model.DBT_PRESET_SMS
                {
                    ucSmsId = 255,
                    strContent = new byte[512]
                };
                codeplug.PresetSms().Add(sms);
            }

            // The read codeplug and its connection state become the current ones for the rest of
            // the program.
            CodeplugBuilder.CurrentCodeplug = codeplug;
            RadioModelCatalog.CurrentRadio = codeplug.ConnectionState();

            this.DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    ///     读取设备设置参数
    /// </summary>
    private void ReadDeviceSettings(System.ComponentModel.BackgroundWorker sender, DeviceDescriptor descriptor)
    {
        // Follows the same pattern as ReadCodeplug with a DeviceSettings object published to
        // CodeplugHelpers.ActiveCodeplug, without the SMS padding.
        DeviceSettings settings = new DeviceSettings();
        settings.Transport(descriptor);

        if (!this.deviceSession.WriteDeviceConfig(this, descriptor, settings, this.passwordTextBox.Text.Trim()))
        {
            return;
        }

        if (descriptor != null)
        {
            settings.Transport(descriptor);

            settings.Transport().Frequency = new IntRange(
                settings.ProductInfo().usRfFreqLow,
                settings.ProductInfo().usRfFreqHigh);

            CodeplugHelpers.ActiveCodeplug = settings;
            RadioModelCatalog.CurrentRadio = settings.Transport();

            this.DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    ///     读取产品信息并按机型读取设备参数
    /// </summary>
    /// <param name="form">
    ///     所属窗体
    /// </param>
    /// <param name="worker">
    ///     后台处理组件
    /// </param>
    private void ReadDeviceInfo(Form form, System.ComponentModel.BackgroundWorker worker)
    {
        // The AES key is set again from empty text before the program-mode handshake, as OnDoWork
        // also does before connecting.
        CryptoProvider.SetAesKeyFromText(string.Empty);

        // The handshake runs in a fixed order: enter program mode, read the product info, then
        // acknowledge. The first failing step ends the read.
        if (!this.deviceSession.ExecuteOperation(form, ProtocolEnums.DeviceCommand.EnterProgramMode, 0))
        {
            return;
        }

        /*____产品信息____*/
        Protocol_Model.DBT_PRODUCT_INFO productInfo = new Protocol_Model.DBT_PRODUCT_INFO(null, 0, 0);
        if (!this.deviceSession.ReadProductInfoRecord(form, ref productInfo, 0))
        {
            return;
        }

        if (!this.deviceSession.ExecuteOperation(form, ProtocolEnums.DeviceCommand.Acknowledge, 0))
        {
            return;
        }

        // The model is resolved from the device info bytes and firmware version; an unknown device
        // shows an error and stops.
        DeviceDescriptor model = this.modelCatalog.FindModelFromBytes(productInfo.ucnDeviceInfo, productInfo.FirmwareVer);

        if (model == null)
        {
            DeviceSession.ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686953780)]);
            return;
        }

        // The model's frequency range comes from the product info before it is passed on.
        model.Frequency = new IntRange(productInfo.usRfFreqLow, productInfo.usRfFreqHigh);

        // Model codes in the first four families read a Codeplug, and those in the next three read
        // DeviceSettings. Any other code falls through, so nothing is read and DialogResult is
        // left unchanged.
        if (RadioModelCatalog.IsPrimaryModelCode(model.ModelCode) || RadioModelCatalog.IsSecondaryModelCode(model.ModelCode) || RadioModelCatalog.IsLowEndModelCode(model.ModelCode) || RadioModelCatalog.IsSpecialModelCode(model.ModelCode))
        {
            this.ReadCodeplug(worker, model);
        }
        else if (RadioModelCatalog.IsPortableModelCode(model.ModelCode) || RadioModelCatalog.IsMobileModelCode(model.ModelCode) || RadioModelCatalog.IsLegacyModelCode(model.ModelCode))
        {
            this.ReadDeviceSettings(worker, model);
        }
    }

    /// <summary>
    ///     DoWork
    /// </summary>
    /// <param name="sender">
    ///     sender
    /// </param>
    /// <param name="e">
    ///     e
    /// </param>
    private void OnDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
        // Result stays false on every path here; success is signalled only through DialogResult,
        // set by the read methods.
        e.Result = false;

        System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
        if (worker == null)
        {
            return;
        }

        // Progress 0 is reported before connecting and 1 after a successful connect.
        worker.ReportProgress(0);

        CryptoProvider.SetAesKeyFromText(string.Empty);
        if (!this.deviceSession.Connect(this))
        {
            return;
        }

        worker.ReportProgress(1);
        this.ReadDeviceInfo(this, worker);
    }

    /// <summary>
    ///     ProgressChanged
    /// </summary>
    /// <param name="sender">
    ///     sender
    /// </param>
    /// <param name="e">
    ///     e
    /// </param>
    private void OnProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
    {
        // Values above Maximum are clamped, so with the default Maximum of 100 a report of 150
        // shows as 100.
        this.progressBar.Value = e.ProgressPercentage <= this.progressBar.Maximum ? e.ProgressPercentage : this.progressBar.Maximum;
    }

    /// <summary>
    ///     RunWorkerCompleted
    /// </summary>
    /// <param name="sender">
    ///     sender
    /// </param>
    /// <param name="e">
    ///     e
    /// </param>
    private void OnRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
        // This runs whether the read succeeded or failed: it restores the Blocks style, re-enables
        // the inputs and resets the bar to 0.
        this.progressBar.Style = ProgressBarStyle.Blocks;

        this.passwordTextBox.Enabled = true;
        this.cancelButton.Enabled = true;
        this.okButton.Enabled = true;
        this.okButton.Focus();

        this.Cursor = Cursors.Default;

        this.progressBar.Value = 0;
    }

    /// <summary>
    ///     窗体关闭时处理
    /// </summary>
    /// <param name="sender">
    ///     发送者
    /// </param>
    /// <param name="e">
    ///     参数
    /// </param>
    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        // The connection is released however the form closes: OK, Cancel or the window's close
        // box.
        DeviceConnection.ReleaseConnection();
    }

    /// <summary>
    ///     取消
    /// </summary>
    private void OnCancelButtonClick(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;

        this.Close();
    }

    /// <summary>
    ///     清理 - 退出时执行
    /// </summary>
    /// <param name="disposing">
    ///     为进行判断而设置的标志
    /// </param>
    protected override void Dispose(bool disposing)
    {
        // Designer components are released only on an explicit dispose.
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    ///     必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    ///     必需的方法 - 设计器支持
    ///     不要改变这两方法的内容
    ///     使用代码编辑器修改这两种方法的内容
    /// </summary>
    private void InitializeComponent()
    {
        this.updatedlayoutPanel = new System.Windows.Forms.TableLayoutPanel();

        this.progressBar = new System.Windows.Forms.ProgressBar();
        this.statusLabel = new System.Windows.Forms.Label();
        this.cancelButton = new System.Windows.Forms.Button();
        this.passwordLabel = new System.Windows.Forms.Label();
        this.passwordTextBox = new System.Windows.Forms.TextBox();
        this.okButton = new System.Windows.Forms.Button();

        this.updatedlayoutPanel.SuspendLayout();
        this.SuspendLayout();

        this.updatedlayoutPanel.AutoSize = true;
        this.updatedlayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.updatedlayoutPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.updatedlayoutPanel.ColumnCount = 5;
        this.updatedlayoutPanel.ColumnStyles.Add(
            new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.updatedlayoutPanel.ColumnStyles.Add(
            new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.updatedlayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.updatedlayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.updatedlayoutPanel.ColumnStyles.Add(
            new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.updatedlayoutPanel.Controls.Add(this.progressBar, 0, 4);
        this.updatedlayoutPanel.Controls.Add(this.statusLabel, 1, 1);
        this.updatedlayoutPanel.Controls.Add(this.cancelButton, 2, 3);
        this.updatedlayoutPanel.Controls.Add(this.passwordLabel, 1, 2);
        this.updatedlayoutPanel.Controls.Add(this.passwordTextBox, 3, 2);
        this.updatedlayoutPanel.Controls.Add(this.okButton, 1, 3);
        this.updatedlayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.updatedlayoutPanel.Location = new System.Drawing.Point(0, 0);
        this.updatedlayoutPanel.Name = StringResolver.GetString(1686947817);
        this.updatedlayoutPanel.RowCount = 5;
        this.updatedlayoutPanel.RowStyles.Add(
            new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.updatedlayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.updatedlayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.updatedlayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.updatedlayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.updatedlayoutPanel.Size = new System.Drawing.Size(601, 139);
        this.updatedlayoutPanel.TabIndex = 1;

        this.updatedlayoutPanel.SetColumnSpan(this.progressBar, 5);
        this.progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.progressBar.Location = new System.Drawing.Point(3, 113);
        this.progressBar.Name = StringResolver.GetString(1686951942);
        this.progressBar.Size = new System.Drawing.Size(595, 23);
        this.progressBar.TabIndex = 1;

        this.statusLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.statusLabel.AutoSize = true;
        this.statusLabel.BackColor = System.Drawing.SystemColors.Control;
        this.updatedlayoutPanel.SetColumnSpan(this.statusLabel, 3);
        this.statusLabel.Font = new System.Drawing.Font(
            StringResolver.GetString(1686951953), 
            15.75F, 
            System.Drawing.FontStyle.Bold, 
            System.Drawing.GraphicsUnit.Point, 
            134);
        this.statusLabel.Location = new System.Drawing.Point(262, 20);
        this.statusLabel.Name = StringResolver.GetString(1686947451);
        this.statusLabel.Size = new System.Drawing.Size(76, 21);
        this.statusLabel.TabIndex = 5;
        this.statusLabel.Text = StringResolver.GetString(1686947403);

        this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.updatedlayoutPanel.SetColumnSpan(this.cancelButton, 2);
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(458, 71);
        this.cancelButton.Name = StringResolver.GetString(1686952159);
        this.cancelButton.Size = new System.Drawing.Size(120, 23);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = StringResolver.GetString(1686952104);
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += this.OnCancelButtonClick;

        this.passwordLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.passwordLabel.AutoSize = true;
        this.updatedlayoutPanel.SetColumnSpan(this.passwordLabel, 2);
        this.passwordLabel.Location = new System.Drawing.Point(413, 48);
        this.passwordLabel.Name = StringResolver.GetString(1686952099);
        this.passwordLabel.Size = new System.Drawing.Size(59, 12);
        this.passwordLabel.TabIndex = 0;
        this.passwordLabel.Text = StringResolver.GetString(1686952674);

        this.passwordTextBox.Location = new System.Drawing.Point(478, 44);
        this.passwordTextBox.MaxLength = 8;
        this.passwordTextBox.Name = StringResolver.GetString(1686952066);
        this.passwordTextBox.PasswordChar = '*';
        this.passwordTextBox.Size = new System.Drawing.Size(100, 21);
        this.passwordTextBox.TabIndex = 24;

        this.okButton.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.okButton.Location = new System.Drawing.Point(177, 71);
        this.okButton.Name = StringResolver.GetString(1686952183);
        this.okButton.Size = new System.Drawing.Size(120, 23);
        this.okButton.TabIndex = 1;
        this.okButton.Text = StringResolver.GetString(1686952132);
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += this.OnOkButtonClick;

        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(601, 139);
        this.Controls.Add(this.updatedlayoutPanel);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.GetString(1686958073);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringResolver.GetString(1686952629);

        this.FormClosing += this.OnFormClosing;
        this.Load += this.OnFormLoad;

        this.updatedlayoutPanel.ResumeLayout(false);
        this.updatedlayoutPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    ///     表控制面板控制
    /// </summary>
    private System.Windows.Forms.TableLayoutPanel updatedlayoutPanel;

    /// <summary>
    ///     进度条
    /// </summary>
    private System.Windows.Forms.ProgressBar progressBar;

    /// <summary>
    ///     提示 - 连接
    /// </summary>
    private System.Windows.Forms.Label statusLabel;

    /// <summary>
    ///     取消
    /// </summary>
    private System.Windows.Forms.Button cancelButton;

    /// <summary>
    ///     提示 - 输入密码
    /// </summary>
    private System.Windows.Forms.Label passwordLabel;

    /// <summary>
    ///     输入密码
    /// </summary>
    private System.Windows.Forms.TextBox passwordTextBox;

    /// <summary>
    ///     确定
    /// </summary>
    private System.Windows.Forms.Button okButton;

    /// <summary>
    ///     委托
    /// </summary>
    /// <param name="ifSuccess">
    ///     是否成功
    /// </param>
    public delegate void CompletionHandler(bool ifSuccess);
}
