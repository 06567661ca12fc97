/*
 * Runs a device tuning window. On load it connects a DeviceSession, switches the device into
 * tuning mode and reads a product record to pick a model from RadioModelCatalog. After that, each
 * selected tab is filled with one RfTransmitPanel per frequency row that the session reads for
 * that tab's parameter id. Tab changes stop the previous page's panels, reset the sine-wave
 * selector and map the tab's Name through a shared, lazily built dictionary to an id and value
 * range. Save and Export call the session and report the result. Closing leaves tuning mode only
 * after a successful model load, then releases the connection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ProgrammingForm : Form
{
	private readonly RadioModelCatalog modelCatalog;

	private readonly DeviceSession session;

	private readonly CodeplugBuilder codeplugBuilder;

	/// <summary>
	/// Page whose panels get StopTransmit on the next tab change. It is reassigned at the end of
	/// every tab change.
	/// </summary>
	private TabPage previousTab;

	/// <summary>
	/// Set only on the two balance pages and reset to CPS_DB_ID_NONE on every tab change. A nonzero
	/// value is what lets the sine-wave selector send transmit-control records.
	/// </summary>
	private ProgrammingIds.DbIdentifier activeTransmitId;

	/// <summary>
	/// Frequency of the first row of the most recently loaded page, sent as ucFrequency in
	/// sine-wave control records.
	/// </summary>
	private int baseFrequency;

	/// <summary>
	/// Last state reported by a panel through OnTransmitStateChanged. A value of 1 makes the
	/// sine-wave handler stop the balance panels before sending.
	/// </summary>
	private byte transmitState;

	private byte lastSineWave;

	/// <summary>
	/// True only after LoadDeviceModel succeeds. FormClosing sends LeaveTuning only when this is
	/// set.
	/// </summary>
	private bool deviceReady;

	/// <summary>
	/// Raised while a tab change is in progress. Setting comboBoxSineWave.SelectedIndex there fires
	/// its SelectedIndexChanged event, and this flag keeps that handler from sending anything.
	/// </summary>
	private bool isSwitchingTab;

	private bool connectionActive;

	private ProtocolEnums.ConnectionMode connectionMode;

	private IContainer components;

	private Button buttonConnect;

	private Label labelStatus;

	private Button buttonClose;

	private Button buttonSave;

	private TableLayoutPanel tableLayoutPanelBottom;

	private Button buttonExport;

	private TabControl tabControlTuning;

	private TabPage tabPageFrequencyAccuracy;

	private TabPage tabPagePowerLow;

	private TabPage tabPagePowerHigh;

	private TabPage tabPageBalanceLow;

	private TabPage tabPageBalanceHigh;

	private TabPage tabPage4FskOffset;

	private TabPage tabPageModulationLimit;

	private TabPage tabPageCtcssOffset;

	private TabPage tabPageCdcssOffset;

	private TabPage tabPageReceiveSensitivity;

	private TabPage tabPageSquelchOnDeep;

	private TabPage tabPageSquelchOnShallow;

	private TabPage tabPageSquelchOffDeep;

	private TabPage tabPageSquelchOffShallow;

	private TabPage tabPageRssiSample;

	private TabPage tabPageMaxVolume;

	private TabPage tabPageSubtoneLimit;

	private TabPage tabPageDigitalInternalMicGain;

	private TabPage tabPageDigitalExternalMicGain;

	private TabPage tabPageAnalogInternalMicGain;

	private TabPage tabPageAnalogExternalMicGain;

	private TabPage tabPageVoxThreshold;

	private TabPage tabPageDigitalInternalVolume;

	private TabPage tabPageDigitalExternalVolume;

	private TabPage tabPageUnused;

	private TabPage tabPageAnalogInternalVolume;

	private TabPage tabPageAnalogExternalVolume;

	private TabPage tabPageReserved;

	private TabPage tabPageTxPllR;

	private TabPage tabPageTxPllCpg;

	private TabPage tabPageRxPllR;

	private TabPage tabPageRxPllCpg;

	private Panel panelSineWave;

	private ComboBox comboBoxSineWave;

	private Label labelSineWave;

	private TabPage tabPageBluetoothMic;

	private TabPage tabPageBluetoothVolume;

	/// <summary>
	/// Filled by ReadProductInfoRecord. Its device-info bytes and firmware version select the
	/// model, and the same bytes plus the two frequency fields build the export file name.
	/// </summary>
	private Protocol_Model.DBT_PRODUCT_INFO productInfo;

	public ProgrammingForm()
	{
		modelCatalog = new RadioModelCatalog();
		session = new DeviceSession();
		codeplugBuilder = new CodeplugBuilder();
		productInfo = new Protocol_Model.DBT_PRODUCT_INFO(null, 0, 0);
		InitializeComponent();
		session.SetUsbConnected(DP3800.Properties.Settings.Default.IfUSB);
		CryptoProvider.SetAesKeyFromText(string.Empty);
		// Needs the pages created by InitializeComponent. The reserved and unused pages are
		// removed before any tab is shown, and their Names use resolver ids that have no entry in
		// the tab-name dictionary.
		RemoveHiddenPages();
	}

	/// <summary>
	/// Replaces the designer texts with entries looked up in CodeplugBuilder.ListItemNames, keyed
	/// by resolved strings. The four PLL tabs instead take their text straight from the resolver,
	/// using the same ids as their Names.
	/// </summary>
	private void ApplyLanguage()
	{
		base.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686958791)];
		tabPageFrequencyAccuracy.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686958810)];
		tabPagePowerLow.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686958765)];
		tabPagePowerHigh.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686958752)];
		tabPageBalanceLow.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686958779)];
		tabPageBalanceHigh.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686958734)];
		tabPage4FskOffset.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686958721)];
		tabPageModulationLimit.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686958740)];
		tabPageCtcssOffset.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959471)];
		tabPageCdcssOffset.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959458)];
		tabPageReceiveSensitivity.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959477)];
		tabPageSquelchOnDeep.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959432)];
		tabPageSquelchOnShallow.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959427)];
		tabPageSquelchOffDeep.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959446)];
		tabPageSquelchOffShallow.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959401)];
		tabPageRssiSample.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959420)];
		tabPageMaxVolume.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959415)];
		tabPageSubtoneLimit.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959370)];
		tabPageDigitalInternalMicGain.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959389)];
		tabPageDigitalExternalMicGain.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959376)];
		tabPageReserved.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959595)];
		tabPageAnalogInternalMicGain.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959614)];
		tabPageAnalogExternalMicGain.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959601)];
		tabPageVoxThreshold.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959556)];
		tabPageDigitalInternalVolume.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959583)];
		tabPageDigitalExternalVolume.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959570)];
		tabPageUnused.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959525)];
		tabPageAnalogInternalVolume.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959544)];
		tabPageAnalogExternalVolume.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959539)];
		tabPageTxPllR.Text = StringResolver.GetString(1686959494);
		tabPageTxPllCpg.Text = StringResolver.GetString(1686959509);
		tabPageRxPllR.Text = StringResolver.GetString(1686959206);
		tabPageRxPllCpg.Text = StringResolver.GetString(1686959221);
		tabPageBluetoothMic.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959174)];
		tabPageBluetoothVolume.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959193)];
		buttonExport.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959148)];
		buttonSave.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959143)];
		buttonConnect.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959162)];
		buttonClose.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686946965)];
	}

	private void RemoveHiddenPages()
	{
		tabControlTuning.TabPages.Remove(tabPageReserved);
		tabControlTuning.TabPages.Remove(tabPageUnused);
	}

	/// <summary>
	/// Used for models that RadioModelCatalog does not report as advanced: the PLL and Bluetooth
	/// tabs are removed. Advanced models keep these and lose the max-volume tab instead.
	/// </summary>
	private void RemoveAdvancedPages()
	{
		tabControlTuning.TabPages.Remove(tabPageTxPllR);
		tabControlTuning.TabPages.Remove(tabPageTxPllCpg);
		tabControlTuning.TabPages.Remove(tabPageRxPllR);
		tabControlTuning.TabPages.Remove(tabPageRxPllCpg);
		tabControlTuning.TabPages.Remove(tabPageBluetoothMic);
		tabControlTuning.TabPages.Remove(tabPageBluetoothVolume);
	}

	private void ProgrammingForm_Load(object sender, EventArgs e)
	{
		// If the designed size does not fit the screen's working area, the window is maximized.
		Rectangle workingArea = Screen.GetWorkingArea(this);
		if (base.Size.Width > workingArea.Width || base.Size.Height > workingArea.Height)
		{
			base.WindowState = FormWindowState.Maximized;
		}
		ApplyLanguage();
		// Tuning stays disabled until ConnectDevice confirms tuning mode and a known model. The
		// save button is hidden here, while ConnectDevice still toggles its Enabled state.
		tabControlTuning.Enabled = false;
		buttonSave.Visible = false;
		buttonExport.Visible = true;
		// The status handler is registered before ConnectDevice so that connection changes made
		// during connecting already reach the status label.
		DeviceConnection.ConnectWithHandler(OnConnectionStatusChanged);
		ConnectDevice();
	}

	private void OnConnectionStatusChanged(ProtocolEnums.ConnectionMode mode, bool connected)
	{
		connectionActive = connected;
		connectionMode = mode;
		UpdateConnectionStatus(connected);
	}

	/// <summary>
	/// Connected turns the label green and enables Connect. Disconnected restores the form's back
	/// colour and disables both Connect and the tuning tabs, so a lost link also blocks editing.
	/// </summary>
	private void UpdateConnectionStatus(bool connected)
	{
		if (connected)
		{
			labelStatus.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686947626)];
			labelStatus.BackColor = Color.LimeGreen;
			buttonConnect.Enabled = true;
			return;
		}
		labelStatus.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686947645)];
		labelStatus.BackColor = BackColor;
		buttonConnect.Enabled = false;
		tabControlTuning.Enabled = false;
	}

	/// <summary>
	/// Works in three stages, each undoing the previous enables on failure. If Connect fails, the
	/// form closes. If EnterTuning fails, only Connect stays enabled so the user can retry. If the
	/// model load fails, the tabs, Save and Export are disabled again.
	/// </summary>
	private void ConnectDevice()
	{
		if (!session.Connect(this))
		{
			Close();
			return;
		}
		if (!session.ExecuteOperation(this, ProtocolEnums.DeviceCommand.EnterTuning, 0))
		{
			deviceReady = false;
			buttonConnect.Enabled = true;
			buttonSave.Enabled = false;
			tabControlTuning.Enabled = false;
			buttonExport.Enabled = false;
			return;
		}
		deviceReady = false;
		buttonConnect.Enabled = true;
		buttonSave.Enabled = true;
		tabControlTuning.Enabled = true;
		buttonExport.Enabled = true;
		if (!LoadDeviceModel())
		{
			buttonSave.Enabled = false;
			tabControlTuning.Enabled = false;
			buttonExport.Enabled = false;
		}
	}

	/// <summary>
	/// Any exception, a failed record read or an unknown model yields false. On success it trims
	/// the tab set for the model, marks the device ready and loads the first tab.
	/// </summary>
	private bool LoadDeviceModel()
	{
		DeviceDescriptor model = null;
		try
		{
			if (!session.ReadProductInfoRecord(this, ref productInfo, 0))
			{
				return false;
			}
			// The model is chosen from the device-info bytes together with the firmware version.
			// Null means no catalog entry matched, which shows an error.
			DeviceDescriptor found = modelCatalog.FindModelFromBytes(productInfo.ucnDeviceInfo, productInfo.FirmwareVer);
			model = found;
			if (model == null)
			{
				DeviceSession.ShowErrorMessage(this, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686953780)]);
				return false;
			}
			if (!RadioModelCatalog.IsAdvancedModelCode(model.ModelCode))
			{
				RemoveAdvancedPages();
			}
			else
			{
				tabControlTuning.TabPages.Remove(tabPageMaxVolume);
			}
			deviceReady = true;
			buttonConnect.Enabled = false;
			buttonSave.Enabled = true;
			buttonExport.Enabled = true;
			tabControlTuning.Enabled = true;
			// Setting SelectedIndex to 0 raises no SelectedIndexChanged when the index is already
			// 0. The handler is therefore called directly so the first page is always loaded.
			tabControlTuning.SelectedIndex = 0;
			tabControlTuning_SelectedIndexChanged(tabControlTuning, null);
		}
		catch
		{
			return false;
		}
		return true;
	}

	private void tabControlTuning_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (tabControlTuning.SelectedTab == null)
		{
			return;
		}
		// Stays set until the end of the method, covering the SelectedIndex reset below and the
		// direct call to the sine-wave handler.
		isSwitchingTab = true;
		// On the first load previousTab is null, so there are no panels to stop.
		if (previousTab != null)
		{
			StopTransmitPanels(previousTab);
			previousTab = tabControlTuning.SelectedTab;
		}
		panelSineWave.Visible = false;
		// Each page starts with the first sine-wave option. Because isSwitchingTab is set, this
		// reset sends nothing to the device.
		comboBoxSineWave.SelectedIndex = 0;
		activeTransmitId = ProgrammingIds.DbIdentifier.CPS_DB_ID_NONE;
		RadioModelCatalog.StatusCode = 0;
		string name;
		string text = (name = tabControlTuning.SelectedTab.Name);
		if (name != null)
		{
			// Built once, on the first tab change, and kept in the shared
			// CodeTables.NameIndexMap16. Its 32 keys resolve from the same ids used as tab Names
			// in InitializeComponent, so each index matches one tab.
			if (CodeTables.NameIndexMap16 == null)
			{
				CodeTables.NameIndexMap16 = new Dictionary<string, int>(32)
				{
					{
						StringResolver.GetString(1686959117),
						0
					},
					{
						StringResolver.GetString(1686959135),
						1
					},
					{
						StringResolver.GetString(1686959336),
						2
					},
					{
						StringResolver.GetString(1686959353),
						3
					},
					{
						StringResolver.GetString(1686959304),
						4
					},
					{
						StringResolver.GetString(1686959327),
						5
					},
					{
						StringResolver.GetString(1686959272),
						6
					},
					{
						StringResolver.GetString(1686959284),
						7
					},
					{
						StringResolver.GetString(1686959238),
						8
					},
					{
						StringResolver.GetString(1686959248),
						9
					},
					{
						StringResolver.GetString(1686959968),
						10
					},
					{
						StringResolver.GetString(1686959986),
						11
					},
					{
						StringResolver.GetString(1686959964),
						12
					},
					{
						StringResolver.GetString(1686959919),
						13
					},
					{
						StringResolver.GetString(1686959930),
						14
					},
					{
						StringResolver.GetString(1686959877),
						15
					},
					{
						StringResolver.GetString(1686959894),
						16
					},
					{
						StringResolver.GetString(1686960116),
						17
					},
					{
						StringResolver.GetString(1686960089),
						18
					},
					{
						StringResolver.GetString(1686960062),
						19
					},
					{
						StringResolver.GetString(1686960003),
						20
					},
					{
						StringResolver.GetString(1686959712),
						21
					},
					{
						StringResolver.GetString(1686959684),
						22
					},
					{
						StringResolver.GetString(1686959657),
						23
					},
					{
						StringResolver.GetString(1686959630),
						24
					},
					{
						StringResolver.GetString(1686959635),
						25
					},
					{
						StringResolver.GetString(1686959494),
						26
					},
					{
						StringResolver.GetString(1686959509),
						27
					},
					{
						StringResolver.GetString(1686959206),
						28
					},
					{
						StringResolver.GetString(1686959221),
						29
					},
					{
						StringResolver.GetString(1686959856),
						30
					},
					{
						StringResolver.GetString(1686959811),
						31
					}
				};
			}
			// A tab whose Name is not in the map is left empty. Each case passes the parameter id
			// with minimum 0, a per-parameter maximum and step 1. For example, the power tabs
			// allow 0–4095, the mic-gain tabs 0–15 and the volume tabs 0–62.
			if (CodeTables.NameIndexMap16.TryGetValue(text, out var value))
			{
				switch (value)
				{
				case 0:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.AT_FREQ_ACC, 0, 255, 1);
					break;
				case 1:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.AT_POWER_L, 0, 4095, 1);
					break;
				case 2:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.AT_POWER_H, 0, 4095, 1);
					break;
				case 3:
					// Only the two balance pages set activeTransmitId and show the sine-wave
					// panel, so the selector can drive transmission only there.
					activeTransmitId = ProgrammingIds.DbIdentifier.AT_BAL_L;
					panelSineWave.Visible = true;
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.AT_BAL_L, 0, 255, 1);
					break;
				case 4:
					activeTransmitId = ProgrammingIds.DbIdentifier.AT_BAL_H;
					panelSineWave.Visible = true;
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.AT_BAL_H, 0, 255, 1);
					break;
				case 5:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.DT_4FSK_FO, 0, 1023, 1);
					break;
				case 6:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.AT_MODU_LIMIT, 0, 127, 1);
					break;
				case 7:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.AT_CTCSS_FO, 0, 255, 1);
					break;
				case 8:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.AT_CDCSS_FO, 0, 255, 1);
					break;
				case 9:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.AR_RCV_BP, 0, 4095, 1);
					break;
				case 10:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.AR_SQL_ON_D, 0, 4095, 1);
					break;
				case 11:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.AR_SQL_ON_S, 0, 4095, 1);
					break;
				case 12:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.AR_SQL_OFF_D, 0, 4095, 1);
					break;
				case 13:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.AR_SQL_OFF_S, 0, 4095, 1);
					break;
				case 14:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.AR_RSSI_SAMP, 0, 4095, 1);
					break;
				case 15:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.AR_MAX_VOL, 0, 128, 1);
					break;
				case 16:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.CPS_DB_ID_AT_SUBT_LIMIT, 0, 255, 1);
					break;
				case 17:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.CPS_DB_ID_DT_INT_MIC_G, 0, 15, 1);
					break;
				case 18:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.CPS_DB_ID_DT_EXT_MIC_G, 0, 15, 1);
					break;
				case 19:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.CPS_DB_ID_AT_INT_MIC_G, 0, 15, 1);
					break;
				case 20:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.CPS_DB_ID_AT_EXT_MIC_G, 0, 15, 1);
					break;
				case 21:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.CPS_DB_ID_AT_VOX_THRE, 0, 4095, 1);
					break;
				case 22:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.CPS_DB_ID_DR_INT_VOL_G, 0, 62, 1);
					break;
				case 23:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.CPS_DB_ID_DR_EXT_VOL_G, 0, 62, 1);
					break;
				case 24:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.CPS_DB_ID_AR_INT_VOL_G, 0, 62, 1);
					break;
				case 25:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.CPS_DB_ID_AR_EXT_VOL_G, 0, 62, 1);
					break;
				case 26:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.PLL_TX_R, 0, 31, 1);
					break;
				case 27:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.PLL_TX_CPG, 0, 31, 1);
					break;
				case 28:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.PLL_RX_R, 0, 31, 1);
					break;
				case 29:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.PLL_RX_CPG, 0, 31, 1);
					break;
				case 30:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.BluetoothMIC, 0, 15, 1);
					break;
				case 31:
					LoadTuningPage(tabControlTuning.SelectedTab, ProgrammingIds.DbIdentifier.BluetoothVolume, 0, 62, 1);
					break;
				}
			}
		}
		previousTab = tabControlTuning.SelectedTab;
		comboBoxSineWave_SelectedIndexChanged(null, null);
		isSwitchingTab = false;
	}

	/// <summary>
	/// Clears the page so every visit rebuilds its panels from data read fresh from the device. The
	/// parameter id is sent to ReadRfData as a byte. Each returned row becomes a panel at row
	/// position i, and the first row's frequency becomes baseFrequency.
	/// </summary>
	private void LoadTuningPage(TabPage page, ProgrammingIds.DbIdentifier id, int min, int max, int step)
	{
		page.Controls.Clear();
		if (page.Controls.Count == 0)
		{
			Protocol_Model.DBT_RF_DATA dBT_RF_DATA = session.ReadRfData((byte)id);
			int num = 0;
			int usParaValue = 0;
			for (int i = 0; i < dBT_RF_DATA.lstRMPara.Count; i++)
			{
				num = (int)dBT_RF_DATA.lstRMPara[i].ulFreq;
				usParaValue = dBT_RF_DATA.lstRMPara[i].usParaValue;
				AddTransmitPanel(page, num, max, min, usParaValue, step, id, i);
			}
			baseFrequency = (int)dBT_RF_DATA.lstRMPara[0].ulFreq;
		}
		GC.Collect();
	}

	/// <summary>
	/// Builds one panel and stacks it vertically by row index. Index 0 sits at top 10 and index k
	/// (1 to 5) at k * Height + 10 + k, adding one extra pixel of gap per row. With Height 80,
	/// index 2 lands at 172. Any other index leaves Top at 0.
	/// </summary>
	private void AddTransmitPanel(TabPage page, int frequency, int max, int min, int value, int step, ProgrammingIds.DbIdentifier id, int index)
	{
		int num = 0;
		RfTransmitPanel panel = new RfTransmitPanel(frequency, max, min, value, step, id, session);
		// Routes the panel's state reports into transmitState, which the sine-wave handler checks.
		panel.AddFrequencyChanged(OnTransmitStateChanged);
		// The group title is set here only for a zero frequency, using a resolved format string
		// and suffix; other panels keep the title they build themselves.
		if (frequency == 0)
		{
			panel.SetGroupTitle(frequency.ToString(StringResolver.GetString(1686959785)) + StringResolver.GetString(1686959778));
		}
		page.Controls.Add(panel);
		switch (index)
		{
		case 0:
			num = 10;
			break;
		case 1:
			num = panel.Height + 11;
			break;
		case 2:
			num = 2 * panel.Height + 12;
			break;
		case 3:
			num = 3 * panel.Height + 13;
			break;
		case 4:
			num = 4 * panel.Height + 14;
			break;
		case 5:
			num = 5 * panel.Height + 15;
			break;
		}
		panel.Top = num;
		panel.Left = 0;
	}

	/// <summary>
	/// Pages hold only the panels added by AddTransmitPanel, so each control is cast to
	/// RfTransmitPanel and told to stop transmitting.
	/// </summary>
	private void StopTransmitPanels(TabPage page)
	{
		RfTransmitPanel panel = null;
		for (int i = 0; i < page.Controls.Count; i++)
		{
			panel = page.Controls[i] as RfTransmitPanel;
			panel.StopTransmit();
		}
	}

	private void ProgrammingForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		// LeaveTuning is sent only when the model load succeeded; the connection is released in
		// every case.
		if (deviceReady)
		{
			session.ExecuteOperation(this, ProtocolEnums.DeviceCommand.LeaveTuning, 0);
		}
		DeviceConnection.ReleaseConnection();
	}

	private void buttonConnect_Click(object sender, EventArgs e)
	{
		ConnectDevice();
	}

	private void buttonClose_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void buttonSave_Click(object sender, EventArgs e)
	{
		// On a successful save the current tab is reloaded, so its panels show values read back
		// from the device. A failed save shows no message from this method.
		if (session.SaveRfData(this, 0))
		{
			tabControlTuning_SelectedIndexChanged(tabControlTuning, null);
			DeviceSession.ShowInfoMessage(this, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686959797)]);
		}
	}

	private void buttonExport_Click(object sender, EventArgs e)
	{
		// The export path is the application startup folder, a resolved prefix and the
		// ASCII-decoded device info, followed by the low and high RF frequency fields, each after
		// the same resolved separator. Success and failure each show their own message.
		if (session.ExportRfData(this, Application.StartupPath + StringResolver.GetString(1686947614) + codeplugBuilder.DecodeAsciiText(productInfo.ucnDeviceInfo) + StringResolver.GetString(1686946858) + productInfo.usRfFreqLow + StringResolver.GetString(1686946858) + productInfo.usRfFreqHigh))
		{
			DeviceSession.ShowInfoMessage(this, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686953795)]);
		}
		else
		{
			DeviceSession.ShowInfoMessage(this, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686953730)]);
		}
	}

	/// <summary>
	/// Called by every panel through the callback registered in AddTransmitPanel, so the most
	/// recent report from any panel wins.
	/// </summary>
	private void OnTransmitStateChanged(byte state)
	{
		transmitState = state;
	}

	private void comboBoxSineWave_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Acts only outside a tab change and only on a balance page, since activeTransmitId is
		// nonzero nowhere else.
		if (!isSwitchingTab && activeTransmitId != 0)
		{
			Protocol_Model.CCP_IND_RF_TX_CONTROL data = new Protocol_Model.CCP_IND_RF_TX_CONTROL
			{
				ucSineWave = lastSineWave,
				ucFrequency = (uint)baseFrequency,
				ucID = (byte)activeTransmitId,
				ucState = 0
			};
			// If a panel last reported state 1, every panel on the active balance page is stopped
			// and the state is cleared. The 20 ms pause then separates the stop from the new
			// control record.
			if (transmitState == 1)
			{
				TabPage tabPage = ((activeTransmitId == ProgrammingIds.DbIdentifier.AT_BAL_L) ? tabPageBalanceLow : ((activeTransmitId != ProgrammingIds.DbIdentifier.AT_BAL_H) ? null : tabPageBalanceHigh));
				if (tabPage != null)
				{
					for (int i = 0; i < tabPage.Controls.Count; i++)
					{
						(tabPage.Controls[i] as RfTransmitPanel).StopTransmit();
					}
				}
				transmitState = 0;
				System.Threading.Thread.Sleep(20);
			}
			// The selected index is the sine-wave value sent with state 0.
			// RadioModelCatalog.StatusCode mirrors it and lastSineWave copies it after the send.
			// For example, selecting the second option sends ucSineWave 1.
			RadioModelCatalog.StatusCode = (byte)comboBoxSineWave.SelectedIndex;
			data.ucSineWave = (byte)comboBoxSineWave.SelectedIndex;
			session.SetRfTxControl(this, data);
			lastSineWave = RadioModelCatalog.StatusCode;
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer layout. The Names assigned here are the keys matched by the tab-change handler, and
	/// the order of adding pages makes the frequency-accuracy page index 0, which LoadDeviceModel
	/// selects first.
	/// </summary>
	private void InitializeComponent()
	{
		buttonConnect = new System.Windows.Forms.Button();
		labelStatus = new System.Windows.Forms.Label();
		buttonSave = new System.Windows.Forms.Button();
		buttonClose = new System.Windows.Forms.Button();
		buttonExport = new System.Windows.Forms.Button();
		tableLayoutPanelBottom = new System.Windows.Forms.TableLayoutPanel();
		panelSineWave = new System.Windows.Forms.Panel();
		comboBoxSineWave = new System.Windows.Forms.ComboBox();
		labelSineWave = new System.Windows.Forms.Label();
		tabControlTuning = new System.Windows.Forms.TabControl();
		tabPageFrequencyAccuracy = new System.Windows.Forms.TabPage();
		tabPagePowerLow = new System.Windows.Forms.TabPage();
		tabPagePowerHigh = new System.Windows.Forms.TabPage();
		tabPageBalanceLow = new System.Windows.Forms.TabPage();
		tabPageBalanceHigh = new System.Windows.Forms.TabPage();
		tabPage4FskOffset = new System.Windows.Forms.TabPage();
		tabPageModulationLimit = new System.Windows.Forms.TabPage();
		tabPageCtcssOffset = new System.Windows.Forms.TabPage();
		tabPageCdcssOffset = new System.Windows.Forms.TabPage();
		tabPageReceiveSensitivity = new System.Windows.Forms.TabPage();
		tabPageSquelchOnDeep = new System.Windows.Forms.TabPage();
		tabPageSquelchOnShallow = new System.Windows.Forms.TabPage();
		tabPageSquelchOffDeep = new System.Windows.Forms.TabPage();
		tabPageSquelchOffShallow = new System.Windows.Forms.TabPage();
		tabPageRssiSample = new System.Windows.Forms.TabPage();
		tabPageMaxVolume = new System.Windows.Forms.TabPage();
		tabPageSubtoneLimit = new System.Windows.Forms.TabPage();
		tabPageDigitalInternalMicGain = new System.Windows.Forms.TabPage();
		tabPageDigitalExternalMicGain = new System.Windows.Forms.TabPage();
		tabPageReserved = new System.Windows.Forms.TabPage();
		tabPageAnalogInternalMicGain = new System.Windows.Forms.TabPage();
		tabPageAnalogExternalMicGain = new System.Windows.Forms.TabPage();
		tabPageVoxThreshold = new System.Windows.Forms.TabPage();
		tabPageDigitalInternalVolume = new System.Windows.Forms.TabPage();
		tabPageDigitalExternalVolume = new System.Windows.Forms.TabPage();
		tabPageUnused = new System.Windows.Forms.TabPage();
		tabPageAnalogInternalVolume = new System.Windows.Forms.TabPage();
		tabPageAnalogExternalVolume = new System.Windows.Forms.TabPage();
		tabPageTxPllR = new System.Windows.Forms.TabPage();
		tabPageTxPllCpg = new System.Windows.Forms.TabPage();
		tabPageRxPllR = new System.Windows.Forms.TabPage();
		tabPageRxPllCpg = new System.Windows.Forms.TabPage();
		tabPageBluetoothMic = new System.Windows.Forms.TabPage();
		tabPageBluetoothVolume = new System.Windows.Forms.TabPage();
		tableLayoutPanelBottom.SuspendLayout();
		panelSineWave.SuspendLayout();
		tabControlTuning.SuspendLayout();
		SuspendLayout();
		buttonConnect.Anchor = System.Windows.Forms.AnchorStyles.None;
		buttonConnect.Location = new System.Drawing.Point(271, 36);
		buttonConnect.Name = StringResolver.GetString(1686959752);
		buttonConnect.Size = new System.Drawing.Size(75, 23);
		buttonConnect.TabIndex = 2;
		buttonConnect.Text = StringResolver.GetString(1686959775);
		buttonConnect.UseVisualStyleBackColor = true;
		buttonConnect.Click += buttonConnect_Click;
		labelStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
		labelStatus.AutoSize = true;
		tableLayoutPanelBottom.SetColumnSpan(labelStatus, 3);
		labelStatus.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
		labelStatus.Location = new System.Drawing.Point(370, 6);
		labelStatus.Name = StringResolver.GetString(1686931822);
		labelStatus.Size = new System.Drawing.Size(66, 19);
		labelStatus.TabIndex = 11;
		labelStatus.Text = StringResolver.GetString(1686947403);
		buttonSave.Anchor = System.Windows.Forms.AnchorStyles.Left;
		buttonSave.Location = new System.Drawing.Point(352, 36);
		buttonSave.Name = StringResolver.GetString(1686931839);
		buttonSave.Size = new System.Drawing.Size(54, 23);
		buttonSave.TabIndex = 39;
		buttonSave.Text = StringResolver.GetString(1686931790);
		buttonSave.UseVisualStyleBackColor = true;
		buttonSave.Click += buttonSave_Click;
		buttonClose.Anchor = System.Windows.Forms.AnchorStyles.None;
		buttonClose.Location = new System.Drawing.Point(541, 36);
		buttonClose.Name = StringResolver.GetString(1686931777);
		buttonClose.Size = new System.Drawing.Size(54, 23);
		buttonClose.TabIndex = 1;
		buttonClose.Text = StringResolver.GetString(1686947379);
		buttonClose.UseVisualStyleBackColor = true;
		buttonClose.Click += buttonClose_Click;
		buttonExport.Anchor = System.Windows.Forms.AnchorStyles.Left;
		buttonExport.Location = new System.Drawing.Point(412, 36);
		buttonExport.Name = StringResolver.GetString(1686931792);
		buttonExport.Size = new System.Drawing.Size(123, 23);
		buttonExport.TabIndex = 40;
		buttonExport.Text = StringResolver.GetString(1686931774);
		buttonExport.UseVisualStyleBackColor = true;
		buttonExport.Click += buttonExport_Click;
		tableLayoutPanelBottom.ColumnCount = 6;
		tableLayoutPanelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
		tableLayoutPanelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		tableLayoutPanelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		tableLayoutPanelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		tableLayoutPanelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		tableLayoutPanelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
		tableLayoutPanelBottom.Controls.Add(buttonConnect, 1, 1);
		tableLayoutPanelBottom.Controls.Add(labelStatus, 1, 0);
		tableLayoutPanelBottom.Controls.Add(buttonSave, 2, 1);
		tableLayoutPanelBottom.Controls.Add(buttonClose, 4, 1);
		tableLayoutPanelBottom.Controls.Add(buttonExport, 3, 1);
		tableLayoutPanelBottom.Controls.Add(panelSineWave, 4, 0);
		tableLayoutPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
		tableLayoutPanelBottom.Location = new System.Drawing.Point(0, 624);
		tableLayoutPanelBottom.Name = StringResolver.GetString(1686947817);
		tableLayoutPanelBottom.RowCount = 2;
		tableLayoutPanelBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
		tableLayoutPanelBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
		tableLayoutPanelBottom.Size = new System.Drawing.Size(866, 64);
		tableLayoutPanelBottom.TabIndex = 41;
		tableLayoutPanelBottom.SetColumnSpan(panelSineWave, 2);
		panelSineWave.Controls.Add(comboBoxSineWave);
		panelSineWave.Controls.Add(labelSineWave);
		panelSineWave.Location = new System.Drawing.Point(541, 3);
		panelSineWave.Name = StringResolver.GetString(1686931719);
		panelSineWave.Size = new System.Drawing.Size(231, 26);
		panelSineWave.TabIndex = 41;
		comboBoxSineWave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		comboBoxSineWave.FormattingEnabled = true;
		comboBoxSineWave.Items.AddRange(new object[2] { StringResolver.GetString(1686931735), StringResolver.GetString(1686931940) });
		comboBoxSineWave.Location = new System.Drawing.Point(96, 3);
		comboBoxSineWave.Name = StringResolver.GetString(1686931967);
		comboBoxSineWave.Size = new System.Drawing.Size(121, 20);
		comboBoxSineWave.TabIndex = 1;
		comboBoxSineWave.SelectedIndexChanged += comboBoxSineWave_SelectedIndexChanged;
		labelSineWave.AutoSize = true;
		labelSineWave.Location = new System.Drawing.Point(15, 7);
		labelSineWave.Name = StringResolver.GetString(1686952584);
		labelSineWave.Size = new System.Drawing.Size(77, 12);
		labelSineWave.TabIndex = 0;
		labelSineWave.Text = StringResolver.GetString(1686931919);
		tabControlTuning.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
		tabControlTuning.Controls.Add(tabPageFrequencyAccuracy);
		tabControlTuning.Controls.Add(tabPagePowerLow);
		tabControlTuning.Controls.Add(tabPagePowerHigh);
		tabControlTuning.Controls.Add(tabPageBalanceLow);
		tabControlTuning.Controls.Add(tabPageBalanceHigh);
		tabControlTuning.Controls.Add(tabPage4FskOffset);
		tabControlTuning.Controls.Add(tabPageModulationLimit);
		tabControlTuning.Controls.Add(tabPageCtcssOffset);
		tabControlTuning.Controls.Add(tabPageCdcssOffset);
		tabControlTuning.Controls.Add(tabPageReceiveSensitivity);
		tabControlTuning.Controls.Add(tabPageSquelchOnDeep);
		tabControlTuning.Controls.Add(tabPageSquelchOnShallow);
		tabControlTuning.Controls.Add(tabPageSquelchOffDeep);
		tabControlTuning.Controls.Add(tabPageSquelchOffShallow);
		tabControlTuning.Controls.Add(tabPageRssiSample);
		tabControlTuning.Controls.Add(tabPageMaxVolume);
		tabControlTuning.Controls.Add(tabPageSubtoneLimit);
		tabControlTuning.Controls.Add(tabPageDigitalInternalMicGain);
		tabControlTuning.Controls.Add(tabPageDigitalExternalMicGain);
		tabControlTuning.Controls.Add(tabPageReserved);
		tabControlTuning.Controls.Add(tabPageAnalogInternalMicGain);
		tabControlTuning.Controls.Add(tabPageAnalogExternalMicGain);
		tabControlTuning.Controls.Add(tabPageVoxThreshold);
		tabControlTuning.Controls.Add(tabPageDigitalInternalVolume);
		tabControlTuning.Controls.Add(tabPageDigitalExternalVolume);
		tabControlTuning.Controls.Add(tabPageUnused);
		tabControlTuning.Controls.Add(tabPageAnalogInternalVolume);
		tabControlTuning.Controls.Add(tabPageAnalogExternalVolume);
		tabControlTuning.Controls.Add(tabPageTxPllR);
		tabControlTuning.Controls.Add(tabPageTxPllCpg);
		tabControlTuning.Controls.Add(tabPageRxPllR);
		tabControlTuning.Controls.Add(tabPageRxPllCpg);
		tabControlTuning.Controls.Add(tabPageBluetoothMic);
		tabControlTuning.Controls.Add(tabPageBluetoothVolume);
		tabControlTuning.Dock = System.Windows.Forms.DockStyle.Fill;
		tabControlTuning.Location = new System.Drawing.Point(0, 0);
		tabControlTuning.Multiline = true;
		tabControlTuning.Name = StringResolver.GetString(1686931930);
		tabControlTuning.SelectedIndex = 0;
		tabControlTuning.Size = new System.Drawing.Size(866, 624);
		tabControlTuning.TabIndex = 42;
		tabControlTuning.SelectedIndexChanged += tabControlTuning_SelectedIndexChanged;
		tabPageFrequencyAccuracy.Location = new System.Drawing.Point(4, 97);
		tabPageFrequencyAccuracy.Name = StringResolver.GetString(1686959117);
		tabPageFrequencyAccuracy.Size = new System.Drawing.Size(858, 523);
		tabPageFrequencyAccuracy.TabIndex = 2;
		tabPageFrequencyAccuracy.Text = StringResolver.GetString(1686931882);
		tabPageFrequencyAccuracy.UseVisualStyleBackColor = true;
		tabPagePowerLow.Location = new System.Drawing.Point(4, 25);
		tabPagePowerLow.Name = StringResolver.GetString(1686959135);
		tabPagePowerLow.Size = new System.Drawing.Size(858, 595);
		tabPagePowerLow.TabIndex = 3;
		tabPagePowerLow.Text = StringResolver.GetString(1686931899);
		tabPagePowerLow.UseVisualStyleBackColor = true;
		tabPagePowerHigh.Location = new System.Drawing.Point(4, 25);
		tabPagePowerHigh.Name = StringResolver.GetString(1686959336);
		tabPagePowerHigh.Size = new System.Drawing.Size(858, 595);
		tabPagePowerHigh.TabIndex = 4;
		tabPagePowerHigh.Text = StringResolver.GetString(1686931848);
		tabPagePowerHigh.UseVisualStyleBackColor = true;
		tabPageBalanceLow.Location = new System.Drawing.Point(4, 25);
		tabPageBalanceLow.Name = StringResolver.GetString(1686959353);
		tabPageBalanceLow.Size = new System.Drawing.Size(858, 595);
		tabPageBalanceLow.TabIndex = 5;
		tabPageBalanceLow.Text = StringResolver.GetString(1686931869);
		tabPageBalanceLow.UseVisualStyleBackColor = true;
		tabPageBalanceHigh.Location = new System.Drawing.Point(4, 25);
		tabPageBalanceHigh.Name = StringResolver.GetString(1686959304);
		tabPageBalanceHigh.Size = new System.Drawing.Size(858, 595);
		tabPageBalanceHigh.TabIndex = 6;
		tabPageBalanceHigh.Text = StringResolver.GetString(1686931564);
		tabPageBalanceHigh.UseVisualStyleBackColor = true;
		tabPage4FskOffset.Location = new System.Drawing.Point(4, 25);
		tabPage4FskOffset.Name = StringResolver.GetString(1686959327);
		tabPage4FskOffset.Size = new System.Drawing.Size(858, 595);
		tabPage4FskOffset.TabIndex = 7;
		tabPage4FskOffset.Text = StringResolver.GetString(1686931555);
		tabPage4FskOffset.UseVisualStyleBackColor = true;
		tabPageModulationLimit.Location = new System.Drawing.Point(4, 25);
		tabPageModulationLimit.Name = StringResolver.GetString(1686959272);
		tabPageModulationLimit.Size = new System.Drawing.Size(858, 595);
		tabPageModulationLimit.TabIndex = 9;
		tabPageModulationLimit.Text = StringResolver.GetString(1686931534);
		tabPageModulationLimit.UseVisualStyleBackColor = true;
		tabPageCtcssOffset.Location = new System.Drawing.Point(4, 25);
		tabPageCtcssOffset.Name = StringResolver.GetString(1686959284);
		tabPageCtcssOffset.Size = new System.Drawing.Size(858, 595);
		tabPageCtcssOffset.TabIndex = 10;
		tabPageCtcssOffset.Text = StringResolver.GetString(1686931549);
		tabPageCtcssOffset.UseVisualStyleBackColor = true;
		tabPageCdcssOffset.Location = new System.Drawing.Point(4, 25);
		tabPageCdcssOffset.Name = StringResolver.GetString(1686959238);
		tabPageCdcssOffset.Size = new System.Drawing.Size(858, 595);
		tabPageCdcssOffset.TabIndex = 13;
		tabPageCdcssOffset.Text = StringResolver.GetString(1686931498);
		tabPageCdcssOffset.UseVisualStyleBackColor = true;
		tabPageReceiveSensitivity.Location = new System.Drawing.Point(4, 25);
		tabPageReceiveSensitivity.Name = StringResolver.GetString(1686959248);
		tabPageReceiveSensitivity.Size = new System.Drawing.Size(858, 595);
		tabPageReceiveSensitivity.TabIndex = 14;
		tabPageReceiveSensitivity.Text = StringResolver.GetString(1686931511);
		tabPageReceiveSensitivity.UseVisualStyleBackColor = true;
		tabPageSquelchOnDeep.Location = new System.Drawing.Point(4, 25);
		tabPageSquelchOnDeep.Name = StringResolver.GetString(1686959968);
		tabPageSquelchOnDeep.Size = new System.Drawing.Size(858, 595);
		tabPageSquelchOnDeep.TabIndex = 15;
		tabPageSquelchOnDeep.Text = StringResolver.GetString(1686931462);
		tabPageSquelchOnDeep.UseVisualStyleBackColor = true;
		tabPageSquelchOnShallow.Location = new System.Drawing.Point(4, 49);
		tabPageSquelchOnShallow.Name = StringResolver.GetString(1686959986);
		tabPageSquelchOnShallow.Size = new System.Drawing.Size(858, 571);
		tabPageSquelchOnShallow.TabIndex = 16;
		tabPageSquelchOnShallow.Text = StringResolver.GetString(1686931695);
		tabPageSquelchOnShallow.UseVisualStyleBackColor = true;
		tabPageSquelchOffDeep.Location = new System.Drawing.Point(4, 49);
		tabPageSquelchOffDeep.Name = StringResolver.GetString(1686959964);
		tabPageSquelchOffDeep.Size = new System.Drawing.Size(858, 571);
		tabPageSquelchOffDeep.TabIndex = 18;
		tabPageSquelchOffDeep.Text = StringResolver.GetString(1686931696);
		tabPageSquelchOffDeep.UseVisualStyleBackColor = true;
		tabPageSquelchOffShallow.Location = new System.Drawing.Point(4, 49);
		tabPageSquelchOffShallow.Name = StringResolver.GetString(1686959919);
		tabPageSquelchOffShallow.Size = new System.Drawing.Size(858, 571);
		tabPageSquelchOffShallow.TabIndex = 19;
		tabPageSquelchOffShallow.Text = StringResolver.GetString(1686931673);
		tabPageSquelchOffShallow.UseVisualStyleBackColor = true;
		tabPageRssiSample.Location = new System.Drawing.Point(4, 49);
		tabPageRssiSample.Name = StringResolver.GetString(1686959930);
		tabPageRssiSample.Size = new System.Drawing.Size(858, 571);
		tabPageRssiSample.TabIndex = 20;
		tabPageRssiSample.Text = StringResolver.GetString(1686931618);
		tabPageRssiSample.UseVisualStyleBackColor = true;
		tabPageMaxVolume.Location = new System.Drawing.Point(4, 49);
		tabPageMaxVolume.Name = StringResolver.GetString(1686959877);
		tabPageMaxVolume.Size = new System.Drawing.Size(858, 571);
		tabPageMaxVolume.TabIndex = 21;
		tabPageMaxVolume.Text = StringResolver.GetString(1686931597);
		tabPageMaxVolume.UseVisualStyleBackColor = true;
		tabPageSubtoneLimit.Location = new System.Drawing.Point(4, 49);
		tabPageSubtoneLimit.Name = StringResolver.GetString(1686959894);
		tabPageSubtoneLimit.Size = new System.Drawing.Size(858, 571);
		tabPageSubtoneLimit.TabIndex = 22;
		tabPageSubtoneLimit.Text = StringResolver.GetString(1686931608);
		tabPageSubtoneLimit.UseVisualStyleBackColor = true;
		tabPageDigitalInternalMicGain.Location = new System.Drawing.Point(4, 49);
		tabPageDigitalInternalMicGain.Name = StringResolver.GetString(1686960116);
		tabPageDigitalInternalMicGain.Size = new System.Drawing.Size(858, 571);
		tabPageDigitalInternalMicGain.TabIndex = 23;
		tabPageDigitalInternalMicGain.Text = StringResolver.GetString(1686932325);
		tabPageDigitalInternalMicGain.UseVisualStyleBackColor = true;
		tabPageDigitalExternalMicGain.Location = new System.Drawing.Point(4, 73);
		tabPageDigitalExternalMicGain.Name = StringResolver.GetString(1686960089);
		tabPageDigitalExternalMicGain.Size = new System.Drawing.Size(858, 547);
		tabPageDigitalExternalMicGain.TabIndex = 24;
		tabPageDigitalExternalMicGain.Text = StringResolver.GetString(1686932302);
		tabPageDigitalExternalMicGain.UseVisualStyleBackColor = true;
		tabPageReserved.Location = new System.Drawing.Point(4, 73);
		tabPageReserved.Name = StringResolver.GetString(1686932311);
		tabPageReserved.Size = new System.Drawing.Size(858, 547);
		tabPageReserved.TabIndex = 33;
		tabPageReserved.Text = StringResolver.GetString(1686932276);
		tabPageReserved.UseVisualStyleBackColor = true;
		tabPageAnalogInternalMicGain.Location = new System.Drawing.Point(4, 73);
		tabPageAnalogInternalMicGain.Name = StringResolver.GetString(1686960062);
		tabPageAnalogInternalMicGain.Size = new System.Drawing.Size(858, 547);
		tabPageAnalogInternalMicGain.TabIndex = 25;
		tabPageAnalogInternalMicGain.Text = StringResolver.GetString(1686932253);
		tabPageAnalogInternalMicGain.UseVisualStyleBackColor = true;
		tabPageAnalogExternalMicGain.Location = new System.Drawing.Point(4, 73);
		tabPageAnalogExternalMicGain.Name = StringResolver.GetString(1686960003);
		tabPageAnalogExternalMicGain.Size = new System.Drawing.Size(858, 547);
		tabPageAnalogExternalMicGain.TabIndex = 26;
		tabPageAnalogExternalMicGain.Text = StringResolver.GetString(1686932302);
		tabPageAnalogExternalMicGain.UseVisualStyleBackColor = true;
		tabPageVoxThreshold.Location = new System.Drawing.Point(4, 73);
		tabPageVoxThreshold.Name = StringResolver.GetString(1686959712);
		tabPageVoxThreshold.Size = new System.Drawing.Size(858, 547);
		tabPageVoxThreshold.TabIndex = 27;
		tabPageVoxThreshold.Text = StringResolver.GetString(1686932454);
		tabPageVoxThreshold.UseVisualStyleBackColor = true;
		tabPageDigitalInternalVolume.Location = new System.Drawing.Point(4, 73);
		tabPageDigitalInternalVolume.Name = StringResolver.GetString(1686959684);
		tabPageDigitalInternalVolume.Size = new System.Drawing.Size(858, 547);
		tabPageDigitalInternalVolume.TabIndex = 28;
		tabPageDigitalInternalVolume.Text = StringResolver.GetString(1686932471);
		tabPageDigitalInternalVolume.UseVisualStyleBackColor = true;
		tabPageDigitalExternalVolume.Location = new System.Drawing.Point(4, 73);
		tabPageDigitalExternalVolume.Name = StringResolver.GetString(1686959657);
		tabPageDigitalExternalVolume.Size = new System.Drawing.Size(858, 547);
		tabPageDigitalExternalVolume.TabIndex = 29;
		tabPageDigitalExternalVolume.Text = StringResolver.GetString(1686932446);
		tabPageDigitalExternalVolume.UseVisualStyleBackColor = true;
		tabPageUnused.Location = new System.Drawing.Point(4, 73);
		tabPageUnused.Name = StringResolver.GetString(1686932389);
		tabPageUnused.Size = new System.Drawing.Size(858, 547);
		tabPageUnused.TabIndex = 30;
		tabPageUnused.Text = StringResolver.GetString(1686932362);
		tabPageUnused.UseVisualStyleBackColor = true;
		tabPageAnalogInternalVolume.Location = new System.Drawing.Point(4, 97);
		tabPageAnalogInternalVolume.Name = StringResolver.GetString(1686959630);
		tabPageAnalogInternalVolume.Size = new System.Drawing.Size(858, 523);
		tabPageAnalogInternalVolume.TabIndex = 31;
		tabPageAnalogInternalVolume.Text = StringResolver.GetString(1686932369);
		tabPageAnalogInternalVolume.UseVisualStyleBackColor = true;
		tabPageAnalogExternalVolume.Location = new System.Drawing.Point(4, 97);
		tabPageAnalogExternalVolume.Name = StringResolver.GetString(1686959635);
		tabPageAnalogExternalVolume.Size = new System.Drawing.Size(858, 523);
		tabPageAnalogExternalVolume.TabIndex = 32;
		tabPageAnalogExternalVolume.Text = StringResolver.GetString(1686932088);
		tabPageAnalogExternalVolume.UseVisualStyleBackColor = true;
		tabPageTxPllR.Location = new System.Drawing.Point(4, 97);
		tabPageTxPllR.Name = StringResolver.GetString(1686959494);
		tabPageTxPllR.Size = new System.Drawing.Size(858, 523);
		tabPageTxPllR.TabIndex = 34;
		tabPageTxPllR.Text = StringResolver.GetString(1686932039);
		tabPageTxPllR.UseVisualStyleBackColor = true;
		tabPageTxPllCpg.Location = new System.Drawing.Point(4, 97);
		tabPageTxPllCpg.Name = StringResolver.GetString(1686959509);
		tabPageTxPllCpg.Size = new System.Drawing.Size(858, 523);
		tabPageTxPllCpg.TabIndex = 35;
		tabPageTxPllCpg.Text = StringResolver.GetString(1686932050);
		tabPageTxPllCpg.UseVisualStyleBackColor = true;
		tabPageRxPllR.Location = new System.Drawing.Point(4, 97);
		tabPageRxPllR.Name = StringResolver.GetString(1686959206);
		tabPageRxPllR.Size = new System.Drawing.Size(858, 523);
		tabPageRxPllR.TabIndex = 36;
		tabPageRxPllR.Text = StringResolver.GetString(1686932025);
		tabPageRxPllR.UseVisualStyleBackColor = true;
		tabPageRxPllCpg.Location = new System.Drawing.Point(4, 97);
		tabPageRxPllCpg.Name = StringResolver.GetString(1686959221);
		tabPageRxPllCpg.Size = new System.Drawing.Size(858, 523);
		tabPageRxPllCpg.TabIndex = 37;
		tabPageRxPllCpg.Text = StringResolver.GetString(1686931972);
		tabPageRxPllCpg.UseVisualStyleBackColor = true;
		tabPageBluetoothMic.Location = new System.Drawing.Point(4, 97);
		tabPageBluetoothMic.Name = StringResolver.GetString(1686959856);
		tabPageBluetoothMic.Size = new System.Drawing.Size(858, 523);
		tabPageBluetoothMic.TabIndex = 38;
		tabPageBluetoothMic.Text = StringResolver.GetString(1686931987);
		tabPageBluetoothMic.UseVisualStyleBackColor = true;
		tabPageBluetoothVolume.Location = new System.Drawing.Point(4, 97);
		tabPageBluetoothVolume.Name = StringResolver.GetString(1686959811);
		tabPageBluetoothVolume.Size = new System.Drawing.Size(858, 523);
		tabPageBluetoothVolume.TabIndex = 39;
		tabPageBluetoothVolume.Text = StringResolver.GetString(1686932220);
		tabPageBluetoothVolume.UseVisualStyleBackColor = true;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(866, 688);
		base.Controls.Add(tabControlTuning);
		base.Controls.Add(tableLayoutPanelBottom);
		base.Name = StringResolver.GetString(1686932211);
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		base.Text = StringResolver.GetString(1686932163);
		base.FormClosing += ProgrammingForm_FormClosing;
		base.Load += ProgrammingForm_Load;
		tableLayoutPanelBottom.ResumeLayout(false);
		tableLayoutPanelBottom.PerformLayout();
		panelSineWave.ResumeLayout(false);
		panelSineWave.PerformLayout();
		tabControlTuning.ResumeLayout(false);
		ResumeLayout(false);
	}
}
