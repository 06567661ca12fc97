using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Holds one unsigned 64-bit value and converts other kinds into it; negative signed inputs wrap
/// rather than fail, so -1 becomes 18446744073709551615.
/// </summary>
internal sealed class UInt64Variant : ValueNode
{
	private ulong m_Value;

	public ulong Value()
	{
		return m_Value;
	}

	public void Value(ulong value)
	{
		m_Value = value;
	}

	public override object GetBoxedValue()
	{
		return Value();
	}

	/// <summary>
	/// Known numeric boxes are cast directly, so fractions are truncated toward zero (3.9 becomes
	/// 3); any other type goes through Convert.ToUInt64, which can throw on bad or out-of-range
	/// input.
	/// </summary>
	public override void SetValue(object value)
	{
		if (value is short)
		{
			Value((ulong)(short)value);
		}
		else if (value is int)
		{
			Value((ulong)(int)value);
		}
		else if (value is long)
		{
			Value((ulong)(long)value);
		}
		else if (value is float)
		{
			Value((ulong)(float)value);
		}
		else if (value is double)
		{
			Value((ulong)(double)value);
		}
		else
		{
			Value(Convert.ToUInt64(value));
		}
	}

	/// <summary>
	/// The copy carries both the value and the tag, so it is independent of this instance.
	/// </summary>
	public override ValueNode Clone()
	{
		UInt64Variant copy = new UInt64Variant();
		copy.Value(m_Value);
		copy.Tag(Tag());
		return copy;
	}

	public override ValueKind Kind()
	{
		return ValueKind.UInt64;
	}

	/// <summary>
	/// The tag is copied before the kind is checked, so an unsupported source still overwrites the
	/// tag before the exception is thrown.
	/// </summary>
	public override ValueNode Assign(ValueNode source)
	{
		Tag(source.Tag());

		switch (source.Kind())
		{
			#region switch
			// A Boolean source becomes 1 for true and 0 for false.
			case ValueKind.Boolean: { Value((ulong)Convert.ToByte(((BoolNode)source).Value())); break; }
			case ValueKind.Byte: { Value((ulong)((ByteVariant)source).GetByte()); break; }
			case ValueKind.Int16: { Value((ulong)((Int16Value)source).Value()); break; }
			case ValueKind.Int32: { Value((ulong)((IntValue)source).Value()); break; }
			case ValueKind.SByte: { Value((ulong)((DoubleVariant)source).Value()); break; }
			case ValueKind.UInt16: { Value((ulong)((UInt16Variant)source).GetValue()); break; }
			case ValueKind.UInt32: { Value((ulong)((DecimalVariant)source).Value()); break; }
			case ValueKind.Int64: { Value((ulong)((LongValue)source).Value()); break; }
			case ValueKind.UInt64: { Value(((UInt64Variant)source).Value()); break; }
			case ValueKind.DateTime: { Value(Convert.ToUInt64((object)((DateTimeVariant)source).Value())); break; }
			case ValueKind.Object: { Value(Convert.ToUInt64(((ObjectValue)source).GetValue())); break; }
			case ValueKind.IntPtr: { Value((ulong)(long)((PointerValue)source).Value()); break; }
			case ValueKind.UIntPtr: { Value((ulong)((UIntPtrVariant)source).Value()); break; }
			case ValueKind.Single: { Value((ulong)((FloatNode)source).Value()); break; }
			case ValueKind.Double: { Value((ulong)((DoubleNode)source).Value()); break; }
			// Every kind without a numeric conversion, including any kind added later, falls
			// through to the exception.
			default:
			case ValueKind.String:
			case ValueKind.Array:
			case ValueKind.Struct:
			case ValueKind.Enum:
			case ValueKind.Delegate:
			case ValueKind.Reference:
			case ValueKind.Void:
			case ValueKind.Null:
				{ throw new ArgumentOutOfRangeException(); }
			#endregion
		}

		return this;
	}
}

/// <summary>
/// Dialog that waits for a radio connection, asks for confirmation, then reads the radio's state
/// and restarts it on a background worker.
/// </summary>
public sealed class PasswordForm : Form
{
    private BackgroundWorker m_Worker;
    private bool b_connected;
    private ProtocolEnums.ConnectionMode m_ConnectionMode;
    private bool b_Result;
    private IContainer components;
    private TableLayoutPanel TableLayoutPanel1;
    private Label m_PasswordLabel;
    private Label m_StatusLabel;
    private Button m_OKButton;
    private Button m_CancelButton;
    private TextBox m_PasswordText;
    private readonly RadioModelCatalog m_Catalog = new RadioModelCatalog();
    private readonly DeviceSession m_Session = new DeviceSession();

    public PasswordForm()
    {
        InitializeComponent();
        // The USB flag must be passed to the session before the form loads and the connection
        // handler is registered.
        m_Session.SetUsbConnected(DP3800.Properties.Settings.Default.IfUSB);
    }

    private static string LookupText(int id)
    {
        return RadioModelCatalog.LookupTable[StringResolver.GetString(id)];
    }

    private void TD930_Download_Load(object sender, EventArgs e)
    {
        this.UpdateTexts();
        m_Worker = new BackgroundWorker();
        m_Worker.WorkerReportsProgress = true;
        m_Worker.DoWork += this.TD930_Download_DoWork;
        m_Worker.ProgressChanged += this.TD930_Download_ProgressChanged;
        m_Worker.RunWorkerCompleted += this.TD930_Download_RunWorkerCompleted;
        // Connection status events drive SetResult, which enables OK only while a device is
        // connected.
        DeviceConnection.ConnectWithHandler(new DeviceConnection.StatusChangedHandler(this.SetResult));
        // The password row is hidden, so its text box never affects the restart.
        m_PasswordLabel.Visible = false;
        m_PasswordText.Visible = false;
    }

    /// <summary>
    /// Stores the mode for the USB pipe reset in the OK handler and the flag that the OK handler
    /// checks.
    /// </summary>
    private void SetResult(ProtocolEnums.ConnectionMode mode, bool result)
    {
        b_connected = result;
        m_ConnectionMode = mode;
        SetResult(result);
    }

    public void UpdateTexts()
    {
        this.Text = LookupText(1686953049);
        m_PasswordLabel.Text = LookupText(1686952910);
        m_OKButton.Text = LookupText(1686952371);
        m_CancelButton.Text = LookupText(1686952326);
    }

    private void SetResult(bool connected)
    {
        if (connected)
        {
            m_StatusLabel.Text = LookupText(1686947626);
            m_StatusLabel.BackColor = Color.LimeGreen;
            m_OKButton.Enabled = true;
        }
        else
        {
            m_StatusLabel.Text = LookupText(1686947645);
            m_StatusLabel.BackColor = this.BackColor;
            m_OKButton.Enabled = false;
        }
    }

    /// <summary>
    /// Checks run in order: OK enabled, user confirms, key access, connection, worker idle. A
    /// failure shows a message and re-enables both buttons.
    /// </summary>
    private void m_OKButton_Click(object sender, EventArgs e)
    {
        if (!m_OKButton.Enabled)
        {
            return;
        }
        if (DeviceSession.ConfirmMessage(this, LookupText(1686954353)) != DialogResult.OK)
        {
            return;
        }

        if (KeyAccess.IsEnabled())
        {
            if (this.b_connected)
            {
                // A missing or busy worker is refused so that a second restart cannot start while
                // one is running.
                if (!(m_Worker != null && !m_Worker.IsBusy))
                {
                    DeviceSession.ShowErrorMessage(this, LookupText(1686951973));
                    this.m_CancelButton.Enabled = true;
                    this.m_OKButton.Enabled = true;
                    return;
                }

                // Inputs are disabled until RunWorkerCompleted re-enables them.
                this.Cursor = Cursors.WaitCursor;
                m_PasswordText.Enabled = false;
                m_CancelButton.Enabled = false;
                m_OKButton.Enabled = false;
                // Only a USB connection needs its pipe reset before a new exchange.
                if (m_ConnectionMode == ProtocolEnums.ConnectionMode.Usb)
                {
                    DeviceConnection.GetUsbDevice().ResetPipe();
                }
                m_Worker.RunWorkerAsync();
            }
            else
            {
                DeviceSession.ShowErrorMessage(this, LookupText(1686951992));
                this.m_CancelButton.Enabled = true;
                this.m_OKButton.Enabled = true;
            }
        }
        else
        {
            DeviceSession.ShowErrorMessage(this, LookupText(1686951987));
            this.m_CancelButton.Enabled = true;
            this.m_OKButton.Enabled = true;
        }
    }

    /// <summary>
    /// Result stays false unless the runtime state read succeeds; the form then closes only on
    /// success.
    /// </summary>
    private void TD930_Download_DoWork(object sender, DoWorkEventArgs e)
    {
        e.Result = false;
        BackgroundWorker worker = sender as BackgroundWorker;
        if (worker != null)
        {
            // The AES key is set from empty text before connecting, so each session starts from
            // the same key state.
            CryptoProvider.SetAesKeyFromText(string.Empty);

            if (!m_Session.Connect(this))
            {
                return;
            }

            if (m_Session.ReadRuntimeState(this))
            {
                // Restarting is attempted only after the state read succeeds.
                m_Session.RebootDevice(this);
                e.Result = true;
                DeviceSession.ShowInfoMessage(this, LookupText(1686954308));
            }
            else
            {
                e.Result = false;
            }
        }
    }

    private void TD930_Download_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
    }

    private void TD930_Download_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        m_PasswordText.Enabled = true;
        m_CancelButton.Enabled = true;
        m_OKButton.Enabled = true;
        this.Cursor = Cursors.Default;

        // On failure the dialog stays open so the user can try again.
        if ((bool)e.Result)
        {
            b_Result = (bool)e.Result;
            this.Close();
        }
    }

    /// <summary>
    /// Runs on FormClosing, whatever the result. It releases the connection and sets the shared
    /// abort flag.
    /// </summary>
    private void TD930_Download_FormClosed(object sender, FormClosingEventArgs e)
    {
        DeviceConnection.ReleaseConnection();
        DeviceSession.AbortRequested = true;
    }

    private void m_CancelButton_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.TableLayoutPanel1 = new TableLayoutPanel();
        this.m_OKButton = new Button();
        this.m_CancelButton = new Button();
        this.m_PasswordText = new TextBox();
        this.m_StatusLabel = new Label();
        this.m_PasswordLabel = new Label();
        this.TableLayoutPanel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // TableLayoutPanel1
        // 
        this.TableLayoutPanel1.AutoSize = true;
        this.TableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.TableLayoutPanel1.BackgroundImageLayout = ImageLayout.None;
        this.TableLayoutPanel1.ColumnCount = 5;
        this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.TableLayoutPanel1.Controls.Add(this.m_CancelButton, 2, 3);
        this.TableLayoutPanel1.Controls.Add(this.m_PasswordText, 3, 2);
        this.TableLayoutPanel1.Controls.Add(this.m_StatusLabel, 1, 1);
        this.TableLayoutPanel1.Controls.Add(this.m_PasswordLabel, 1, 2);
        this.TableLayoutPanel1.Controls.Add(this.m_OKButton, 1, 3);
        this.TableLayoutPanel1.Dock = DockStyle.Fill;
        this.TableLayoutPanel1.Location = new Point(0, 0);
        this.TableLayoutPanel1.Name = StringResolver.GetString(1686947817);
        this.TableLayoutPanel1.RowCount = 5;
        this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.TableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.TableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.TableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.TableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.TableLayoutPanel1.Size = new Size(506, 106);
        this.TableLayoutPanel1.TabIndex = 1;
        // 
        // m_OKButton
        // 
        this.m_OKButton.Anchor = AnchorStyles.None;
        this.m_OKButton.Location = new Point(130, 71);
        this.m_OKButton.Name = StringResolver.GetString(1686952183);
        this.m_OKButton.Size = new Size(120, 23);
        this.m_OKButton.TabIndex = 1;
        this.m_OKButton.Text = StringResolver.GetString(1686952132);
        this.m_OKButton.UseVisualStyleBackColor = true;
        this.m_OKButton.Click += new EventHandler(this.m_OKButton_Click);
        // 
        // m_CancelButton
        // 
        this.m_CancelButton.Anchor = AnchorStyles.Right;
        this.TableLayoutPanel1.SetColumnSpan(this.m_CancelButton, 2);
        this.m_CancelButton.DialogResult = DialogResult.Cancel;
        this.m_CancelButton.Location = new Point(363, 71);
        this.m_CancelButton.Name = StringResolver.GetString(1686952159);
        this.m_CancelButton.Size = new Size(120, 23);
        this.m_CancelButton.TabIndex = 2;
        this.m_CancelButton.Text = StringResolver.GetString(1686952104);
        this.m_CancelButton.UseVisualStyleBackColor = true;
        this.m_CancelButton.Click += new EventHandler(this.m_CancelButton_Click);
        // 
        // m_PasswordText
        // 
        this.m_PasswordText.Location = new Point(383, 44);
        this.m_PasswordText.MaxLength = 8;
        this.m_PasswordText.Name = StringResolver.GetString(1686952066);
        this.m_PasswordText.PasswordChar = '*';
        this.m_PasswordText.Size = new Size(100, 21);
        this.m_PasswordText.TabIndex = 6;
        // 
        // m_StatusLabel
        // 
        this.m_StatusLabel.Anchor = AnchorStyles.None;
        this.m_StatusLabel.AutoSize = true;
        this.m_StatusLabel.BackColor = SystemColors.Control;
        this.TableLayoutPanel1.SetColumnSpan(this.m_StatusLabel, 3);
        this.m_StatusLabel.Font = new Font(StringResolver.GetString(1686951953), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.m_StatusLabel.Location = new Point(215, 20);
        this.m_StatusLabel.Name = StringResolver.GetString(1686947451);
        this.m_StatusLabel.Size = new Size(76, 21);
        this.m_StatusLabel.TabIndex = 5;
        this.m_StatusLabel.Text = StringResolver.GetString(1686947403);
        // 
        // m_PasswordLabel
        // 
        this.m_PasswordLabel.Anchor = AnchorStyles.Right;
        this.m_PasswordLabel.AutoSize = true;
        this.TableLayoutPanel1.SetColumnSpan(this.m_PasswordLabel, 2);
        this.m_PasswordLabel.Location = new Point(318, 48);
        this.m_PasswordLabel.Name = StringResolver.GetString(1686952099);
        this.m_PasswordLabel.Size = new Size(59, 12);
        this.m_PasswordLabel.TabIndex = 0;
        this.m_PasswordLabel.Text = StringResolver.GetString(1686952674);
        // 
        // PasswordForm
        // 
        this.AcceptButton = this.m_OKButton;
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.m_CancelButton;
        this.ClientSize = new Size(506, 106);
        this.Controls.Add(this.TableLayoutPanel1);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MaximumSize = new Size(522, 300);
        this.MinimizeBox = false;
        this.MinimumSize = new Size(522, 135);
        this.Name = StringResolver.GetString(1686954335);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = StringResolver.GetString(1686952629);
        this.FormClosing += new FormClosingEventHandler(this.TD930_Download_FormClosed);
        this.Load += new EventHandler(this.TD930_Download_Load);
        this.TableLayoutPanel1.ResumeLayout(false);
        this.TableLayoutPanel1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
