/*
 * A dialog that reads a connected radio's product record, shows its model and frequency range, and
 * lets the user pick a model and band to write back or to look up an RF data file to import.
 * Connection events from DeviceConnection drive the status label and which buttons are enabled. A
 * successful Read fills the model list and band, and enables Write and Online Firmware. Write sets
 * hasWritten, and closing the form then sends a reboot before the connection is released.
 */
using System;
using System.Text;
using System.Windows.Forms;

using Protocol_Model;

using TD930_Model;

public sealed partial class DeviceFlashForm : Form
{
    /// <summary>
    /// Signature used to marshal UpdateConnectionStatus onto the UI thread through Invoke.
    /// </summary>
    public delegate void StatusChangedHandler(bool connected);

    private bool hasWritten; //是否烧写过DTU

    /// <summary>
    /// Set, together with connectionMode, from the connection callback on every status change.
    /// </summary>
    private bool isConnected;

    private ProtocolEnums.ConnectionMode connectionMode;

    private readonly RadioModelCatalog modelCatalog = new RadioModelCatalog();

    private readonly DeviceSession session = new DeviceSession();

    public DeviceFlashForm()
    {
        this.InitializeComponent();
        // Gives the session the saved USB preference before any connection is made.
        this.session.SetUsbConnected(DP3800.Properties.Settings.Default.IfUSB);
        CryptoProvider.SetAesKeyFromText(string.Empty);
    }

    private void DeviceFlashForm_Load(object sender, EventArgs e)
    {
        this.ApplyLanguage();
        this.LoadModelList();
        this.bandComboBox.DataSource = this.modelCatalog.GetDisplaySizes();
        // The handler is registered last, after the labels and both lists are set up, so status
        // callbacks find the controls already populated.
        DeviceConnection.ConnectWithHandler(new DeviceConnection.StatusChangedHandler(this.OnConnectionStatusChanged));
    }

    /// <summary>
    /// May be called from a non-UI thread; UpdateConnectionStatus handles the marshalling.
    /// </summary>
    private void OnConnectionStatusChanged(ProtocolEnums.ConnectionMode mode, bool connected)
    {
        this.isConnected = connected;
        this.connectionMode = mode;
        this.UpdateConnectionStatus(connected);
    }

    /// <summary>
    /// Each caption is looked up in CodeplugBuilder.ListItemNames by a resolved key. The selection
    /// labels and the "current" labels share the same model and band keys.
    /// </summary>
    private void ApplyLanguage()
    {
        this.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686947035)];
        this.readButton.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686946990)];
        this.onlineFirmwareButton.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686946977)];
        this.modelLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686946996)];
        this.currentModelLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686946996)];
        this.bandLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686946959)];
        this.currentBandLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686946959)];
        this.writeButton.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686946946)];
        this.closeButton.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686946965)];
    }

    private void LoadModelList()
    {
        // DisplayMember and ValueMember are set before DataSource so the binding uses them as soon
        // as the list is attached.
        this.modelComboBox.DisplayMember = StringResolver.GetString(1686932182);
        this.modelComboBox.ValueMember = StringResolver.GetString(1686946006);
        this.modelComboBox.DataSource = this.modelCatalog.GetModelList();
        this.modelComboBox.SelectedValue.ToString();
    }

    private void UpdateConnectionStatus(bool connected)
    {
        if (this.InvokeRequired)
        {
            // Invoke blocks until the UI thread has run the update, then this call re-enters with
            // InvokeRequired false.
            StatusChangedHandler handler = this.UpdateConnectionStatus;
            this.Invoke(handler, new object[] { connected });
        }
        else
        {
            if (connected)
            {
                this.statusLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686947626)];
                this.statusLabel.BackColor = System.Drawing.Color.LimeGreen;
                this.readButton.Enabled = true;
                // Write stays disabled after connecting until a successful Read has filled the
                // model and band.
                this.writeButton.Enabled = false;
            }
            else
            {
                this.statusLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686947645)];
                this.statusLabel.BackColor = this.BackColor;
                this.readButton.Enabled = false;
                this.writeButton.Enabled = false;
            }
        }
    }

    private void readButton_Click(object sender, EventArgs e)
    {
        // Disabled while the read runs so a second click cannot start another read.
        this.readButton.Enabled = false;
        if (!this.session.Connect(this))
        {
            this.writeButton.Enabled = false;
            this.readButton.Enabled = true;
            return;
        }
        DBT_PRODUCT_INFO productInfo = new DBT_PRODUCT_INFO(null, 0, 0);
        DeviceDescriptor device = this.session.ReadProductInfo(this, ref productInfo);
        if (device == null)
        {
            this.writeButton.Enabled = false;
            this.readButton.Enabled = true;
            this.onlineFirmwareButton.Enabled = false;
            return;
        }
        // The model list is narrowed to entries for the device's model code, and that code is then
        // selected.
        this.modelComboBox.DataSource = this.modelCatalog.GetModels(device.ModelCode);
        this.modelComboBox.SelectedValue = device.ModelCode;
        this.currentModelValueLabel.Text = device.ProductName;
        // The range is shown as low, a resolved separator string, then high, taken from the record
        // and not from the band list.
        string band = productInfo.usRfFreqLow.ToString() + StringResolver.GetString(1686946858) + productInfo.usRfFreqHigh.ToString();
        this.currentBandValueLabel.Text = band;
        this.bandComboBox.SelectedItem = device.Frequency.ToString();
        this.writeButton.Enabled = true;
        this.readButton.Enabled = true;
        this.onlineFirmwareButton.Enabled = true;
    }

    private void DeviceFlashForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (this.hasWritten)
        {
            // Sends the reboot with argument 0. It is sent whenever write mode was entered, even
            // if the later write failed, and the connection is released whatever the result.
            this.session.ExecuteOperation(this, ProtocolEnums.DeviceCommand.Reboot, 0);
        }
        DeviceConnection.ReleaseConnection();
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void writeButton_Click(object sender, EventArgs e)
    {
        if (!this.session.ExecuteOperation(this, ProtocolEnums.DeviceCommand.EnterWriteMode, 0))
        {
            this.writeButton.Enabled = false;
            this.readButton.Enabled = true;
            return;
        }
        // Set once write mode is entered, before the product record is written.
        this.hasWritten = true;
        DBT_PRODUCT_INFO productInfo = new DBT_PRODUCT_INFO(null, 0, 0);
        productInfo.DeviceCode = this.modelComboBox.SelectedValue.ToString();
        string band = this.bandComboBox.SelectedItem.ToString();
        char[] separators = new char[] { '-' };
        // The band item is split on '-': "400-470" gives low 400 and high 470. A non-numeric part
        // makes int.Parse throw, and a text with no '-' leaves parts[1] missing and throws.
        string[] parts = band.Split(separators);
        // Each value is parsed as int and then narrowed to ushort.
        productInfo.usRfFreqLow = (ushort)int.Parse(parts[0]);
        productInfo.usRfFreqHigh = (ushort)int.Parse(parts[1]);
        if (this.session.WriteProductInfo(this, productInfo, 0))
        {
            DeviceSession.ShowInfoMessage(this, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686947632)]);
        }
        else
        {
            DeviceSession.ShowErrorMessage(this, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686947595)]);
        }
    }

    private void onlineFirmwareButton_Click(object sender, EventArgs e)
    {
        DBT_PRODUCT_INFO productInfo = new DBT_PRODUCT_INFO(null, 0, 0);
        // If the record cannot be read, the method returns without a message from this form.
        if (!this.session.ReadProductInfoRecord(this, ref productInfo, 0))
        {
            return;
        }
        // The device is identified from the record's info bytes and firmware version. If no match
        // is found, nothing further happens.
        DeviceDescriptor device = this.modelCatalog.FindModelFromBytes(productInfo.ucnDeviceInfo, productInfo.FirmwareVer);
        if (device != null)
        {
            // The record's info bytes are replaced by the selected model code, ASCII-encoded and
            // padded to 8 bytes.
            productInfo.ucnDeviceInfo = this.modelCatalog.EncodeAsciiPadded(this.modelComboBox.SelectedValue.ToString(), 8);
            string band = this.bandComboBox.SelectedItem.ToString();
            char[] separators = new char[] { '-' };
            string[] parts = band.Split(separators);
            productInfo.usRfFreqLow = (ushort)int.Parse(parts[0]);
            productInfo.usRfFreqHigh = (ushort)int.Parse(parts[1]);
            // The file path is the startup folder, a resolved string, the record's DeviceCode,
            // then low and high, with the same separator string between the parts.
            string path = string.Concat(new object[] { Application.StartupPath, StringResolver.GetString(1686947614), productInfo.DeviceCode, StringResolver.GetString(1686946858), productInfo.usRfFreqLow, StringResolver.GetString(1686946858), productInfo.usRfFreqHigh });
            if (System.IO.File.Exists(path))
            {
                this.session.ImportRfData(this, path, device);
            }
            else
            {
                // The error text starts with the missing range in the same low, separator, high
                // form.
                DeviceSession.ShowErrorMessage(this, string.Concat(new object[] { productInfo.usRfFreqLow, StringResolver.GetString(1686946858), productInfo.usRfFreqHigh, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686947606)] }));
            }
        }
    }
}
