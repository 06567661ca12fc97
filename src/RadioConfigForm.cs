/*
 * Connects to a radio through one shared DeviceSession and switches it into tune mode. It then
 * reads the product record and matches it to a known model before enabling the parameter tabs.
 * Opening a tab reads that parameter's RF data from the device and lays out one RfFrequencyControl
 * per entry; each control is handed the same session. The order is: Load, then CheckDevice, then
 * LoadProductInfo, then OnTabSelected, then LoadParameterTab, then AddFrequencyControl. On
 * closing, ExitTuneMode is sent only when a model was matched, and the connection is always
 * released.
 */
using System;
using System.Drawing;
using System.Text;
using System.Net.Sockets;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using Protocol_Model;
using TD930_Model;
using BFDX.Common;
using BFDX.Cryptography;
using BFDX.IO;
using BFDX.TcpUdpCommunication;
using BFDX.PO.UIText;
using BFDX.Windows.Forms;
using TD930DT_Model;
using ZipHelper;
using System.ComponentModel;

public sealed class RadioConfigForm : Form
{

    // Fields
    private DeviceSession session = new DeviceSession();
    /// <summary>
    /// The page shown last. OnTabSelected stops its controls before loading the newly selected
    /// page.
    /// </summary>
    private TabPage previousTab;
    /// <summary>
    /// Set to true only inside LoadProductInfo after a model match. FormClosing relies on it to
    /// decide whether ExitTuneMode is sent.
    /// </summary>
    private bool deviceReady;
    /// <summary>
    /// Written from the connection status callback together with connectionMode. Nothing in this
    /// form reads either value back.
    /// </summary>
    private bool connectionActive;
    private readonly CodeplugHelpers codeplugHelpers = new CodeplugHelpers();
    private readonly RadioModelCatalog modelCatalog = new RadioModelCatalog();
    private ProtocolEnums.ConnectionMode connectionMode;
    private IContainer components;
    /// <summary>
    /// Filled by reference in LoadProductInfo. Its device info bytes and firmware version pick the
    /// model, and its device info and RF low/high values also build the export file path.
    /// </summary>
    private Protocol_Model.DBT_PRODUCT_INFO productInfo = new Protocol_Model.DBT_PRODUCT_INFO(null, 0, 0);
    private Button btnReconnect;
    private Label lblStatus;
    private Button btnClose;
    private Button btnReadData;
    private TableLayoutPanel bottomPanel;
    private Button btnImport;
    private TabControl tabParams;
    private TabPage tabFreqAcc;
    private TabPage tabPowerLow;
    private TabPage tabPowerHigh;
    private TabPage tabBalanceLow;
    private TabPage tabBalanceHigh;
    private TabPage tabFskOffset;
    private TabPage tabModulationLimit;
    private TabPage tabCtcssOffset;
    private TabPage tabCdcssOffset;
    private TabPage tabRxBandpass;
    private TabPage tabSqlOnDeep;
    private TabPage tabSqlOnShallow;
    private TabPage tabSqlOffDeep;
    private TabPage tabSqlOffShallow;
    private TabPage tabRssiSample;
    private TabPage tabMaxVolume;
    private TabPage tabSubtoneLimit;
    private TabPage tabDigitalIntMicGain;
    private TabPage tabDigitalExtMicGain;
    private TabPage tabAnalogIntMicGain;
    private TabPage tabAnalogExtMicGain;
    private TabPage tabVoxThreshold;
    private TabPage tabDigitalIntVolGain;
    private TabPage tabDigitalExtVolGain;
    private TabPage tabHidden2;
    private TabPage tabAnalogIntVolGain;
    private TabPage tabAnalogExtVolGain;
    private TabPage tabHidden1;

    #region 构造方法，点击插入USB时

    /// <summary>
    /// 构造方法
    /// </summary>
    public RadioConfigForm()
    {
        // Must run first, because every later step touches controls such as tabParams that are
        // created here.
        this.InitializeComponent();
        // The USB flag comes from the application settings and is handed to the session before any
        // connection attempt is made in Load.
        this.session.SetUsbConnected(DP3800.Properties.Settings.Default.IfUSB);
        CryptoProvider.SetAesKeyFromText(string.Empty);
        
        // The two hidden pages exist in the designer layout and are taken out at construction, so
        // the user can never select them.
        this.RemoveHiddenTabs();

    }

    #region 界面按钮初始化

    /// <summary>
    /// 初始化界面按钮
    /// </summary>
    private void ApplyLocalizedText()
    {
        // Each caption takes two lookups: the resolver id gives a key, and LocalizedStrings maps
        // that key to display text. This runs from Load and overwrites the designer text; the two
        // removed pages are captioned too, even though they are not shown.
        base.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686958791)];
        this.tabFreqAcc.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686958810)];
        this.tabPowerLow.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686958765)];
        this.tabPowerHigh.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686958752)];
        this.tabBalanceLow.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686958779)];
        this.tabBalanceHigh.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686958734)];
        this.tabFskOffset.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686958721)];
        this.tabModulationLimit.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686958740)];
        this.tabCtcssOffset.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959471)];
        this.tabCdcssOffset.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959458)];
        this.tabRxBandpass.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959477)];
        this.tabSqlOnDeep.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959432)];
        this.tabSqlOnShallow.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959427)];
        this.tabSqlOffDeep.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959446)];
        this.tabSqlOffShallow.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959401)];
        this.tabRssiSample.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959420)];
        this.tabMaxVolume.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959415)];
        this.tabSubtoneLimit.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959370)];
        this.tabDigitalIntMicGain.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959389)];
        this.tabDigitalExtMicGain.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959376)];
        this.tabHidden1.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959595)];
        this.tabAnalogIntMicGain.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959614)];
        this.tabAnalogExtMicGain.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959601)];
        this.tabVoxThreshold.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959556)];
        this.tabDigitalIntVolGain.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959583)];
        this.tabDigitalExtVolGain.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959570)];
        this.tabHidden2.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959525)];
        this.tabAnalogIntVolGain.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959544)];
        this.tabAnalogExtVolGain.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959539)];
        this.btnReadData.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959143)];
        this.btnReconnect.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959162)];
        this.btnClose.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686946965)];
        this.btnImport.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959148)];
    }

    /// <summary>
    /// Remove only detaches the pages from the TabPages collection. The field references remain,
    /// and the resolver ids of their names are not among the ids in the name map OnTabSelected
    /// uses, so re-adding them would load nothing.
    /// </summary>
    private void RemoveHiddenTabs()
    {
        tabParams.TabPages.Remove(tabHidden1);
        tabParams.TabPages.Remove(tabHidden2);

    }

    #endregion 界面按钮初始化

    #region 界面按钮逻辑

    /// <summary>
    /// 界面按钮逻辑，窗体加载方法
    /// </summary>
    private void RadioConfigForm_Load(object pava_sender, EventArgs pava_e)
    {
        // If the designed size exceeds the working area of the screen showing the form, the window
        // is maximized so that it fits.
        Rectangle workingRectangle = Screen.GetWorkingArea(this);
        if (this.Size.Width > workingRectangle.Width || this.Size.Height > workingRectangle.Height)
        {
            base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }
        this.ApplyLocalizedText();
        // Tabs stay disabled and the read button stays hidden until CheckDevice succeeds. The
        // import button is visible but gets its enabled state from CheckDevice.
        this.tabParams.Enabled = false;
        this.btnReadData.Visible = false;
        this.btnImport.Visible = true;
        // The status handler is registered before CheckDevice, so connection changes raised while
        // connecting already update the status label.
        DeviceConnection.ConnectWithHandler(new DeviceConnection.StatusChangedHandler(this.OnConnectionStatusChanged));
        this.CheckDevice();
    }

    /// <summary>
    /// 变更连接状态
    /// </summary>
    private void OnConnectionStatusChanged(ProtocolEnums.ConnectionMode pava_readwriteInfo, bool pava_b)
    {
        // Stores the mode and flag reported by DeviceConnection, then refreshes the status label
        // and buttons.
        this.connectionActive = pava_b;
        this.connectionMode = pava_readwriteInfo;
        this.UpdateConnectionStatus(pava_b);
    }

    /// <summary>
    /// 变更连接状态，变更产品连接状态提示
    /// </summary>
    private void UpdateConnectionStatus(bool pava_b)
    {
        // A connected state only turns the label green and enables reconnect; it never re-enables
        // the tabs, which only CheckDevice and LoadProductInfo do. A disconnect resets the label
        // colour to the form's and disables both reconnect and the tabs.
        if (pava_b)
        {
            this.lblStatus.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686947626)];
            this.lblStatus.BackColor = Color.LimeGreen;
            this.btnReconnect.Enabled = true;
        }
        else
        {
            this.lblStatus.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686947645)];
            this.lblStatus.BackColor = this.BackColor;
            this.btnReconnect.Enabled = false;
            this.tabParams.Enabled = false;
        }
    }

    /// <summary>
    /// Runs from Load and from the reconnect button. If the session cannot connect, the form closes
    /// at once. After connecting it sends EnterTuneMode; if that fails, only reconnect stays
    /// enabled.
    /// </summary>
    private void CheckDevice()
    {
        if (!this.session.Connect(this))
        {
            this.Close();
            return;
        }
        if (!this.session.ExecuteOperation(this, ProtocolEnums.DeviceCommand.EnterTuneMode, 0))
        {
            this.deviceReady = false;
            this.btnReconnect.Enabled = true;
            this.btnReadData.Enabled = false;
            this.tabParams.Enabled = false;
            this.btnImport.Enabled = false;
        }
        else
        {
            // deviceReady is left false here even when tune mode succeeds. It only becomes true
            // once LoadProductInfo matches a model, so closing before that sends no ExitTuneMode.
            this.deviceReady = false;
            this.btnReconnect.Enabled = true;
            this.btnReadData.Enabled = true;
            this.tabParams.Enabled = true;
            this.btnImport.Enabled = true;
            // Controls are first enabled optimistically and then disabled again if the product
            // record cannot be read or matched.
            if (!this.LoadProductInfo())
            {
                this.btnReadData.Enabled = false;
                this.tabParams.Enabled = false;
                this.btnImport.Enabled = false;
            }
        }
    }

    /// <summary>
    /// 读取产品信息并匹配机型
    /// </summary>
    /// <returns></returns>
    private bool LoadProductInfo()
    {
        DeviceDescriptor model = default(DeviceDescriptor);
        try
        {
            // A false return means the record was not read. The caller then disables the read,
            // import and tab controls.
            if (!this.session.ReadProductInfoRecord(this, ref this.productInfo, 0))
            {
                return false;
            }
            // The model is chosen from the raw device info bytes together with the firmware
            // version. Null means no known model matches, so an error message is shown and false
            // is returned.
            model = this.modelCatalog.FindModelFromBytes(this.productInfo.ucnDeviceInfo, this.productInfo.FirmwareVer);
            if (model == null)
            {
                DeviceSession.ShowErrorMessage(this, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686953780)]);
                return false;
            }
            this.deviceReady = true;
            this.btnReconnect.Enabled = false;
            this.btnReadData.Enabled = true;
            this.btnImport.Enabled = true;
            this.tabParams.Enabled = true;
            // SelectedIndex is forced to the first page and OnTabSelected is called directly.
            // Assigning the index it already has does not raise SelectedIndexChanged, so the
            // direct call makes the first page load either way.
            this.tabParams.SelectedIndex = 0;
            this.OnTabSelected(this.tabParams, null);
            return true;
        }
        catch
        {
        }
        // Reached when an exception is thrown anywhere in the try block. It returns false just
        // like a failed read, so CheckDevice disables the controls.
        return false;
    }

    /// <summary>
    /// Wired to SelectedIndexChanged and also called directly, with null event arguments, from
    /// LoadProductInfo and after a manual read. Each call rebuilds the selected page from device
    /// data.
    /// </summary>
    private void OnTabSelected(object pava_sender, EventArgs pava_e)
    {
        // Nothing is selected, for example when the control has no pages; there is nothing to
        // load.
        if (this.tabParams.SelectedTab == null)
        {
            return;
        }
        // The controls on the page being left are stopped whenever a page was already shown.
        if (this.previousTab != null)
        {
            this.StopTabControls(this.previousTab);
            this.previousTab = this.tabParams.SelectedTab;
        }
        // The lookup uses the page Name set in InitializeComponent rather than Text, because Text
        // is replaced by localized captions in ApplyLocalizedText.
        string tabName = this.tabParams.SelectedTab.Name;
        if (tabName != null)
        {
            // The map lives in the shared CodeTables field and is built only on the first call.
            // Every later selection, in any form instance, reuses it. Its 26 keys are the resolver
            // ids of the visible pages' names, numbered 0 to 25 in tab order.
            if (CodeTables.NameIndexMap1 == null)
            {
                CodeTables.NameIndexMap1 = new Dictionary<string, int>(26)
                {
                    {
                        StringResolver.GetString(1686959117), 0
                    }, 
                    {
                        StringResolver.GetString(1686959135), 1
                    }, 
                    {
                        StringResolver.GetString(1686959336), 2
                    }, 
                    {
                        StringResolver.GetString(1686959353), 3
                    }, 
                    {
                        StringResolver.GetString(1686959304), 4
                    }, 
                    {
                        StringResolver.GetString(1686959327), 5
                    }, 
                    {
                        StringResolver.GetString(1686959272), 6
                    }, 
                    {
                        StringResolver.GetString(1686959284), 7
                    }, 
                    {
                        StringResolver.GetString(1686959238), 8
                    }, 
                    {
                        StringResolver.GetString(1686959248), 9
                    }, 
                    {
                        StringResolver.GetString(1686959968), 10
                    }, 
                    {
                        StringResolver.GetString(1686959986), 11
                    }, 
                    {
                        StringResolver.GetString(1686959964), 12
                    }, 
                    {
                        StringResolver.GetString(1686959919), 13
                    }, 
                    {
                        StringResolver.GetString(1686959930), 14
                    }, 
                    {
                        StringResolver.GetString(1686959877), 15
                    }, 
                    {
                        StringResolver.GetString(1686959894), 16
                    }, 
                    {
                        StringResolver.GetString(1686960116), 17
                    }, 
                    {
                        StringResolver.GetString(1686960089), 18
                    }, 
                    {
                        StringResolver.GetString(1686960062), 19
                    }, 
                    {
                        StringResolver.GetString(1686960003), 20
                    }, 
                    {
                        StringResolver.GetString(1686959712), 21
                    }, 
                    {
                        StringResolver.GetString(1686959684), 22
                    }, 
                    {
                        StringResolver.GetString(1686959657), 23
                    }, 
                    {
                        StringResolver.GetString(1686959630), 24
                    }, 
                    {
                        StringResolver.GetString(1686959635), 25
                    }, 
                };
            }
            int num;
            // A page whose name is not in the map loads nothing, but it is still recorded as
            // previousTab at the end.
            bool flag = CodeTables.NameIndexMap1.TryGetValue(tabName, out num);
            if (flag)
            {
                // Each case passes the page, the parameter id, a minimum of 0, a maximum, and 1
                // decimal place. The maxima are 255, 4095 (the largest 12-bit value), 1023, 127,
                // 128, 15 for the four mic gains, and 62 for the four volume gains.
                switch (num)
                {
                    case 0:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.AT_FREQ_ACC, 0, 255, 1);
                        break;
                    case 1:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.AT_POWER_L, 0, 4095, 1);
                        break;
                    case 2:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.AT_POWER_H, 0, 4095, 1);
                        break;
                    case 3:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.AT_BAL_L, 0, 255, 1);
                        break;
                    case 4:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.AT_BAL_H, 0, 255, 1);
                        break;
                    case 5:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.DT_4FSK_FO, 0, 1023, 1);
                        break;
                    case 6:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.AT_MODU_LIMIT, 0, 127, 1);
                        break;
                    case 7:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.AT_CTCSS_FO, 0, 255, 1);
                        break;
                    case 8:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.AT_CDCSS_FO, 0, 255, 1);
                        break;
                    case 9:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.AR_RCV_BP, 0, 4095, 1);
                        break;
                    case 10:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.AR_SQL_ON_D, 0, 4095, 1);
                        break;
                    case 11:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.AR_SQL_ON_S, 0, 4095, 1);
                        break;
                    case 12:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.AR_SQL_OFF_D, 0, 4095, 1);
                        break;
                    case 13:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.AR_SQL_OFF_S, 0, 4095, 1);
                        break;
                    case 14:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.AR_RSSI_SAMP, 0, 4095, 1);
                        break;
                    case 15:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.AR_MAX_VOL, 0, 128, 1);
                        break;
                    case 16:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_AT_SUBT_LIMIT, 0, 255, 1);
                        break;
                    case 17:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_DT_INT_MIC_G, 0, 15, 1);
                        break;
                    case 18:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_DT_EXT_MIC_G, 0, 15, 1);
                        break;
                    case 19:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_AT_INT_MIC_G, 0, 15, 1);
                        break;
                    case 20:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_AT_EXT_MIC_G, 0, 15, 1);
                        break;
                    case 21:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_AT_VOX_THRE, 0, 4095, 1);
                        break;
                    case 22:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_DR_INT_VOL_G, 0, 62, 1);
                        break;
                    case 23:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_DR_EXT_VOL_G, 0, 62, 1);
                        break;
                    case 24:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_AR_INT_VOL_G, 0, 62, 1);
                        break;
                    case 25:
                        this.LoadParameterTab(this.tabParams.SelectedTab, DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_AR_EXT_VOL_G, 0, 62, 1);
                        break;
                }
            }
        }
        // Recording the page here lets the next selection stop this page's controls before it is
        // left.
        this.previousTab = this.tabParams.SelectedTab;
    }

    /// <summary>
    /// 装配数据，构造UI
    /// </summary>
    private void LoadParameterTab(TabPage pava_tp, DeviceProgrammingIds.DeviceDbIdV1 pava_enumParType, int pava_nMinValue, int pava_nMaxValue, int pava_nDeciPlace)
    {
        // The page is emptied every time it is shown, so the Count check that follows always
        // passes and the controls are rebuilt from a fresh device read.
        pava_tp.Controls.Clear();
        if (pava_tp.Controls.Count == 0)
        {
            // A null result from the read leaves the page empty and skips the layout step.
            Protocol_Model.DBT_RF_DATA_DT dBT_RF_DATA_DT = this.session.ReadRfDataDt(this.ParentForm, (byte)pava_enumParType);
            if (dBT_RF_DATA_DT == null)
            {
                return;
            }
            bool isRx = false;
            byte dbId = (byte)pava_enumParType;
            // Parameter ids from 57 to 63, and 71 upward, count as receive parameters and show
            // each entry's receive frequency; all other ids show the transmit frequency. For
            // example, id 60 shows receive, 70 shows transmit, and 71 shows receive.
            if (dbId >= 57 && dbId <= 63 || dbId >= 71)
            {
                isRx = true;
            }
            int freq = 0;
            int dat = 0;
            for (int i = 0; i < dBT_RF_DATA_DT.lstRMPara.Count; i++)
            {
                if (isRx)
                {
                    freq = (int)dBT_RF_DATA_DT.lstRMPara[i].ulRxFreq;
                }
                else
                {
                    freq = (int)dBT_RF_DATA_DT.lstRMPara[i].ulTxFreq;
                }
                dat = (int)dBT_RF_DATA_DT.lstRMPara[i].usParaValue;
                // One control is created per entry, and the entry index i decides its vertical
                // slot on the page.
                this.AddFrequencyControl(pava_tp, freq, pava_nMaxValue, pava_nMinValue, dat, pava_nDeciPlace, pava_enumParType, i, isRx);
            }
        }
        GC.Collect();
    }

    /// <summary>
    /// 创建UI
    /// </summary>
    private void AddFrequencyControl(TabPage pava_tpParent, int pava_nValue, int pava_nMaxValue, int pava_nMinValue, int pava_nInitialVlue, int pava_nDeciPlace, DeviceProgrammingIds.DeviceDbIdV1 pava_enumParType, int pava_nPartIndex, bool pava_bIsRx)
    {
        int top = 0;
        // The control gets the shared session and the parameter id byte along with the value
        // range, initial value and decimal places, so it can talk to the device itself.
        RfFrequencyControl control = new RfFrequencyControl(pava_nValue, pava_nMaxValue, pava_nMinValue, pava_nInitialVlue, pava_nDeciPlace, (byte)pava_enumParType, this.session, pava_bIsRx);
        // The group title is set here only when the frequency is 0. It formats 0 with a resolver
        // format string and appends a resolver suffix; other controls keep the title the control
        // sets itself.
        if (pava_nValue == 0)
        {
            control.SetGroupTitle(pava_nValue.ToString(StringResolver.GetString(1686959785)) + StringResolver.GetString(1686959778));
        }
        pava_tpParent.Controls.Add(control);
        int pava_nPartIndex2 = pava_nPartIndex;
        // For index n from 0 to 5, top equals n times the control height plus 10 plus n, leaving a
        // 1-pixel gap between rows. With a height of 80, index 2 gives 2*80+12 = 172. An index
        // above 5 matches no case, so its top stays 0 and it shares the first row's position.
        switch (pava_nPartIndex2)
        {
            case 0:
                top = 10;
                break;
            case 1:
                top = control.Height + 11;
                break;
            case 2:
                top = 2 * control.Height + 12;
                break;
            case 3:
                top = 3 * control.Height + 13;
                break;
            case 4:
                top = 4 * control.Height + 14;
                break;
            case 5:
                top = 5 * control.Height + 15;
                break;
        }
        control.Top = top;
        control.Left = 0;
    }

    /// <summary>
    /// Every child of a parameter page is added by AddFrequencyControl, so each child is cast to
    /// RfFrequencyControl and told to stop and reset before its page is left.
    /// </summary>
    private void StopTabControls(TabPage pava_tp)
    {
        RfFrequencyControl control = null;
        for (int i = 0; i < pava_tp.Controls.Count; i++)
        {
            control = pava_tp.Controls[i] as RfFrequencyControl;
            control.StopAndReset();
        }
    }

    /// <summary>
    /// 关闭时事件
    /// </summary>
    private void RadioConfigForm_FormClosing(object pava_sender, FormClosingEventArgs pava_e)
    {
        // ExitTuneMode is sent only after a model match. The shared connection is released on
        // every close, whether or not the device was ready.
        if (this.deviceReady)
        {
            this.session.ExecuteOperation(this, ProtocolEnums.DeviceCommand.ExitTuneMode, 0);
        }
        DeviceConnection.ReleaseConnection();
    }

    /// <summary>
    /// 重新读取配置
    /// </summary>
    private void OnReconnectClick(object pava_sender, EventArgs pava_e)
    {
        // Reruns the whole sequence: connect, EnterTuneMode, product read and loading the first
        // page.
        this.CheckDevice();
    }

    /// <summary>
    /// 关闭窗体
    /// </summary>
    private void OnCloseClick(object pava_sender, EventArgs pava_e)
    {
        this.Close();
    }

    /// <summary>
    /// 从计量方手动读取数据
    /// </summary>
    private void 读取计量数据(object pava_sender, EventArgs pava_e)
    {
        // On success the selected page is rebuilt from the device so its controls show the values
        // just handled, and then a message appears. A false result shows nothing here.
        if (this.session.SaveRfData(this, 0))
        {
            this.OnTabSelected(this.tabParams, null);
            DeviceSession.ShowInfoMessage(this, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959797)]);
        }
    }

    /// <summary>
    /// 从文件导入数据
    /// </summary>
    private void 导入设置数据(object pava_sender, EventArgs pava_e)
    {
        // The path is built from the startup folder, a resolver piece, the ASCII-decoded device
        // info, a separator, the RF low value, the same separator, and the RF high value. For
        // example, low 400 and high 470 make the path end with the separator, 400, the separator,
        // 470.
        string filePath = Application.StartupPath + StringResolver.GetString(1686947614) + this.codeplugHelpers.DecodeAsciiField(this.productInfo.ucnDeviceInfo) + StringResolver.GetString(1686946858) + this.productInfo.usRfFreqLow + StringResolver.GetString(1686946858) + this.productInfo.usRfFreqHigh;//路径加文件名
        // The session writes the data to the path built above. The result only chooses which of
        // two information messages is shown.
        bool success = this.session.ExportRfDataDt(this, filePath, false);
        if (success)
        {
            DeviceSession.ShowInfoMessage(this, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686953795)]);
            return;
        }
        DeviceSession.ShowInfoMessage(this, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686953730)]);
    }

    #endregion 界面按钮逻辑

    /// <summary>
    /// The designer container is disposed only on an explicit dispose, not during finalization; the
    /// base class then disposes the child controls.
    /// </summary>
    protected override void Dispose(bool pava_b)
    {
        if (pava_b && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(pava_b);
    }
    #endregion 构造方法，点击插入USB时

    #region 构造界面
        /// <summary>
        /// Creates every control, suspending layout while properties are set, then wires the
        /// buttons, SelectedIndexChanged, Load and FormClosing. The page Name values assigned here
        /// are the keys OnTabSelected maps to parameters, so changing a page name stops that page
        /// from loading.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnReconnect = new Button();
            this.lblStatus = new Label();
            this.btnReadData = new Button();
            this.btnClose = new Button();
            this.btnImport = new Button();
            this.bottomPanel = new TableLayoutPanel();
            this.tabParams = new TabControl();
            this.tabFreqAcc = new TabPage();
            this.tabPowerLow = new TabPage();
            this.tabPowerHigh = new TabPage();
            this.tabBalanceLow = new TabPage();
            this.tabBalanceHigh = new TabPage();
            this.tabFskOffset = new TabPage();
            this.tabModulationLimit = new TabPage();
            this.tabCtcssOffset = new TabPage();
            this.tabCdcssOffset = new TabPage();
            this.tabRxBandpass = new TabPage();
            this.tabSqlOnDeep = new TabPage();
            this.tabSqlOnShallow = new TabPage();
            this.tabSqlOffDeep = new TabPage();
            this.tabSqlOffShallow = new TabPage();
            this.tabRssiSample = new TabPage();
            this.tabMaxVolume = new TabPage();
            this.tabSubtoneLimit = new TabPage();
            this.tabDigitalIntMicGain = new TabPage();
            this.tabDigitalExtMicGain = new TabPage();
            this.tabHidden1 = new TabPage();
            this.tabAnalogIntMicGain = new TabPage();
            this.tabAnalogExtMicGain = new TabPage();
            this.tabVoxThreshold = new TabPage();
            this.tabDigitalIntVolGain = new TabPage();
            this.tabDigitalExtVolGain = new TabPage();
            this.tabHidden2 = new TabPage();
            this.tabAnalogIntVolGain = new TabPage();
            this.tabAnalogExtVolGain = new TabPage();
            this.bottomPanel.SuspendLayout();
            this.tabParams.SuspendLayout();
            base.SuspendLayout();
            this.btnReconnect.Anchor = AnchorStyles.None;
            this.btnReconnect.Location = new Point(0x10F, 0x24);
            this.btnReconnect.Name = StringResolver.GetString(1686959752);
            this.btnReconnect.Size = new Size(0x4B, 0x17);
            this.btnReconnect.TabIndex = 2;
            this.btnReconnect.Text = StringResolver.GetString(1686959775);
            this.btnReconnect.UseVisualStyleBackColor = true;
            this.btnReconnect.Click += new EventHandler(this.OnReconnectClick);
            this.lblStatus.Anchor = AnchorStyles.None;
            this.lblStatus.AutoSize = true;
            this.bottomPanel.SetColumnSpan(this.lblStatus, 4);
            this.lblStatus.Font = new Font(StringResolver.GetString(1686951953), 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0x86);
            this.lblStatus.Location = new Point(400, 6);
            this.lblStatus.Name = StringResolver.GetString(1686931822);
            this.lblStatus.Size = new Size(66, 19);
            this.lblStatus.TabIndex = 11;
            this.lblStatus.Text = StringResolver.GetString(1686947403);
            this.btnReadData.Anchor = AnchorStyles.Left;
            this.btnReadData.Location = new Point(352, 0x24);
            this.btnReadData.Name = StringResolver.GetString(1686931839);
            this.btnReadData.Size = new Size(0x36, 0x17);
            this.btnReadData.TabIndex = 0x27;
            this.btnReadData.Text = StringResolver.GetString(1686931790);
            this.btnReadData.UseVisualStyleBackColor = true;
            this.btnReadData.Click += new EventHandler(this.读取计量数据);
            this.btnClose.Anchor = AnchorStyles.None;
            this.btnClose.Location = new Point(0x21D, 0x24);
            this.btnClose.Name = StringResolver.GetString(1686931777);
            this.btnClose.Size = new Size(0x36, 0x17);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = StringResolver.GetString(1686947379);
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.OnCloseClick);
            this.btnImport.Anchor = AnchorStyles.Left;
            this.btnImport.Location = new Point(0x19C, 0x24);
            this.btnImport.Name = StringResolver.GetString(1686931792);
            this.btnImport.Size = new Size(0x7B, 0x17);
            this.btnImport.TabIndex = 40;
            this.btnImport.Text = StringResolver.GetString(1686931774);
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new EventHandler(this.导入设置数据);
            this.bottomPanel.ColumnCount = 6;
            this.bottomPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.bottomPanel.ColumnStyles.Add(new ColumnStyle());
            this.bottomPanel.ColumnStyles.Add(new ColumnStyle());
            this.bottomPanel.ColumnStyles.Add(new ColumnStyle());
            this.bottomPanel.ColumnStyles.Add(new ColumnStyle());
            this.bottomPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.bottomPanel.Controls.Add(this.btnReconnect, 1, 1);
            this.bottomPanel.Controls.Add(this.lblStatus, 1, 0);
            this.bottomPanel.Controls.Add(this.btnReadData, 2, 1);
            this.bottomPanel.Controls.Add(this.btnClose, 4, 1);
            this.bottomPanel.Controls.Add(this.btnImport, 3, 1);
            this.bottomPanel.Dock = DockStyle.Bottom;
            this.bottomPanel.Location = new Point(0, 0x270);
            this.bottomPanel.Name = StringResolver.GetString(1686947817);
            this.bottomPanel.RowCount = 2;
            this.bottomPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.bottomPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.bottomPanel.Size = new Size(0x362, 0x40);
            this.bottomPanel.TabIndex = 0x29;
            this.tabParams.Appearance = TabAppearance.FlatButtons;
            this.tabParams.Controls.Add(this.tabFreqAcc);
            this.tabParams.Controls.Add(this.tabPowerLow);
            this.tabParams.Controls.Add(this.tabPowerHigh);
            this.tabParams.Controls.Add(this.tabBalanceLow);
            this.tabParams.Controls.Add(this.tabBalanceHigh);
            this.tabParams.Controls.Add(this.tabFskOffset);
            this.tabParams.Controls.Add(this.tabModulationLimit);
            this.tabParams.Controls.Add(this.tabCtcssOffset);
            this.tabParams.Controls.Add(this.tabCdcssOffset);
            this.tabParams.Controls.Add(this.tabRxBandpass);
            this.tabParams.Controls.Add(this.tabSqlOnDeep);
            this.tabParams.Controls.Add(this.tabSqlOnShallow);
            this.tabParams.Controls.Add(this.tabSqlOffDeep);
            this.tabParams.Controls.Add(this.tabSqlOffShallow);
            this.tabParams.Controls.Add(this.tabRssiSample);
            this.tabParams.Controls.Add(this.tabMaxVolume);
            this.tabParams.Controls.Add(this.tabSubtoneLimit);
            this.tabParams.Controls.Add(this.tabDigitalIntMicGain);
            this.tabParams.Controls.Add(this.tabDigitalExtMicGain);
            this.tabParams.Controls.Add(this.tabHidden1);
            this.tabParams.Controls.Add(this.tabAnalogIntMicGain);
            this.tabParams.Controls.Add(this.tabAnalogExtMicGain);
            this.tabParams.Controls.Add(this.tabVoxThreshold);
            this.tabParams.Controls.Add(this.tabDigitalIntVolGain);
            this.tabParams.Controls.Add(this.tabDigitalExtVolGain);
            this.tabParams.Controls.Add(this.tabHidden2);
            this.tabParams.Controls.Add(this.tabAnalogIntVolGain);
            this.tabParams.Controls.Add(this.tabAnalogExtVolGain);
            this.tabParams.Dock = DockStyle.Fill;
            this.tabParams.Location = new Point(0, 0);
            this.tabParams.Multiline = true;
            this.tabParams.Name = StringResolver.GetString(1686931930);
            this.tabParams.SelectedIndex = 0;
            this.tabParams.Size = new Size(0x362, 0x270);
            this.tabParams.TabIndex = 0x2A;
            this.tabParams.SelectedIndexChanged += new EventHandler(this.OnTabSelected);
            this.tabFreqAcc.Location = new Point(4, 0x61);
            this.tabFreqAcc.Name = StringResolver.GetString(1686959117);
            this.tabFreqAcc.Size = new Size(0x35A, 0x20B);
            this.tabFreqAcc.TabIndex = 2;
            this.tabFreqAcc.Text = StringResolver.GetString(1686931882);
            this.tabFreqAcc.UseVisualStyleBackColor = true;
            this.tabPowerLow.Location = new Point(4, 0x19);
            this.tabPowerLow.Name = StringResolver.GetString(1686959135);
            this.tabPowerLow.Size = new Size(0x35A, 595);
            this.tabPowerLow.TabIndex = 3;
            this.tabPowerLow.Text = StringResolver.GetString(1686931899);
            this.tabPowerLow.UseVisualStyleBackColor = true;
            this.tabPowerHigh.Location = new Point(4, 0x19);
            this.tabPowerHigh.Name = StringResolver.GetString(1686959336);
            this.tabPowerHigh.Size = new Size(0x35A, 595);
            this.tabPowerHigh.TabIndex = 4;
            this.tabPowerHigh.Text = StringResolver.GetString(1686931848);
            this.tabPowerHigh.UseVisualStyleBackColor = true;
            this.tabBalanceLow.Location = new Point(4, 0x19);
            this.tabBalanceLow.Name = StringResolver.GetString(1686959353);
            this.tabBalanceLow.Size = new Size(0x35A, 595);
            this.tabBalanceLow.TabIndex = 5;
            this.tabBalanceLow.Text = StringResolver.GetString(1686931869);
            this.tabBalanceLow.UseVisualStyleBackColor = true;
            this.tabBalanceHigh.Location = new Point(4, 0x19);
            this.tabBalanceHigh.Name = StringResolver.GetString(1686959304);
            this.tabBalanceHigh.Size = new Size(0x35A, 595);
            this.tabBalanceHigh.TabIndex = 6;
            this.tabBalanceHigh.Text = StringResolver.GetString(1686931564);
            this.tabBalanceHigh.UseVisualStyleBackColor = true;
            this.tabFskOffset.Location = new Point(4, 0x19);
            this.tabFskOffset.Name = StringResolver.GetString(1686959327);
            this.tabFskOffset.Size = new Size(0x35A, 595);
            this.tabFskOffset.TabIndex = 7;
            this.tabFskOffset.Text = StringResolver.GetString(1686931555);
            this.tabFskOffset.UseVisualStyleBackColor = true;
            this.tabModulationLimit.Location = new Point(4, 0x19);
            this.tabModulationLimit.Name = StringResolver.GetString(1686959272);
            this.tabModulationLimit.Size = new Size(0x35A, 595);
            this.tabModulationLimit.TabIndex = 9;
            this.tabModulationLimit.Text = StringResolver.GetString(1686931534);
            this.tabModulationLimit.UseVisualStyleBackColor = true;
            this.tabCtcssOffset.Location = new Point(4, 0x19);
            this.tabCtcssOffset.Name = StringResolver.GetString(1686959284);
            this.tabCtcssOffset.Size = new Size(0x35A, 595);
            this.tabCtcssOffset.TabIndex = 10;
            this.tabCtcssOffset.Text = StringResolver.GetString(1686931549);
            this.tabCtcssOffset.UseVisualStyleBackColor = true;
            this.tabCdcssOffset.Location = new Point(4, 0x19);
            this.tabCdcssOffset.Name = StringResolver.GetString(1686959238);
            this.tabCdcssOffset.Size = new Size(0x35A, 595);
            this.tabCdcssOffset.TabIndex = 13;
            this.tabCdcssOffset.Text = StringResolver.GetString(1686931498);
            this.tabCdcssOffset.UseVisualStyleBackColor = true;
            this.tabRxBandpass.Location = new Point(4, 0x19);
            this.tabRxBandpass.Name = StringResolver.GetString(1686959248);
            this.tabRxBandpass.Size = new Size(0x35A, 595);
            this.tabRxBandpass.TabIndex = 14;
            this.tabRxBandpass.Text = StringResolver.GetString(1686931511);
            this.tabRxBandpass.UseVisualStyleBackColor = true;
            this.tabSqlOnDeep.Location = new Point(4, 0x19);
            this.tabSqlOnDeep.Name = StringResolver.GetString(1686959968);
            this.tabSqlOnDeep.Size = new Size(0x35A, 595);
            this.tabSqlOnDeep.TabIndex = 15;
            this.tabSqlOnDeep.Text = StringResolver.GetString(1686931462);
            this.tabSqlOnDeep.UseVisualStyleBackColor = true;
            this.tabSqlOnShallow.Location = new Point(4, 0x31);
            this.tabSqlOnShallow.Name = StringResolver.GetString(1686959986);
            this.tabSqlOnShallow.Size = new Size(0x35A, 571);
            this.tabSqlOnShallow.TabIndex = 0x10;
            this.tabSqlOnShallow.Text = StringResolver.GetString(1686931695);
            this.tabSqlOnShallow.UseVisualStyleBackColor = true;
            this.tabSqlOffDeep.Location = new Point(4, 0x31);
            this.tabSqlOffDeep.Name = StringResolver.GetString(1686959964);
            this.tabSqlOffDeep.Size = new Size(0x35A, 571);
            this.tabSqlOffDeep.TabIndex = 0x12;
            this.tabSqlOffDeep.Text = StringResolver.GetString(1686931696);
            this.tabSqlOffDeep.UseVisualStyleBackColor = true;
            this.tabSqlOffShallow.Location = new Point(4, 0x31);
            this.tabSqlOffShallow.Name = StringResolver.GetString(1686959919);
            this.tabSqlOffShallow.Size = new Size(0x35A, 571);
            this.tabSqlOffShallow.TabIndex = 0x13;
            this.tabSqlOffShallow.Text = StringResolver.GetString(1686931673);
            this.tabSqlOffShallow.UseVisualStyleBackColor = true;
            this.tabRssiSample.Location = new Point(4, 0x31);
            this.tabRssiSample.Name = StringResolver.GetString(1686959930);
            this.tabRssiSample.Size = new Size(0x35A, 571);
            this.tabRssiSample.TabIndex = 20;
            this.tabRssiSample.Text = StringResolver.GetString(1686931618);
            this.tabRssiSample.UseVisualStyleBackColor = true;
            this.tabMaxVolume.Location = new Point(4, 0x31);
            this.tabMaxVolume.Name = StringResolver.GetString(1686959877);
            this.tabMaxVolume.Size = new Size(0x35A, 571);
            this.tabMaxVolume.TabIndex = 0x15;
            this.tabMaxVolume.Text = StringResolver.GetString(1686931597);
            this.tabMaxVolume.UseVisualStyleBackColor = true;
            this.tabSubtoneLimit.Location = new Point(4, 0x31);
            this.tabSubtoneLimit.Name = StringResolver.GetString(1686959894);
            this.tabSubtoneLimit.Size = new Size(0x35A, 571);
            this.tabSubtoneLimit.TabIndex = 0x16;
            this.tabSubtoneLimit.Text = StringResolver.GetString(1686931608);
            this.tabSubtoneLimit.UseVisualStyleBackColor = true;
            this.tabDigitalIntMicGain.Location = new Point(4, 0x31);
            this.tabDigitalIntMicGain.Name = StringResolver.GetString(1686960116);
            this.tabDigitalIntMicGain.Size = new Size(0x35A, 571);
            this.tabDigitalIntMicGain.TabIndex = 0x17;
            this.tabDigitalIntMicGain.Text = StringResolver.GetString(1686932325);
            this.tabDigitalIntMicGain.UseVisualStyleBackColor = true;
            this.tabDigitalExtMicGain.Location = new Point(4, 0x49);
            this.tabDigitalExtMicGain.Name = StringResolver.GetString(1686960089);
            this.tabDigitalExtMicGain.Size = new Size(0x35A, 0x223);
            this.tabDigitalExtMicGain.TabIndex = 0x18;
            this.tabDigitalExtMicGain.Text = StringResolver.GetString(1686932302);
            this.tabDigitalExtMicGain.UseVisualStyleBackColor = true;
            this.tabHidden1.Location = new Point(4, 0x49);
            this.tabHidden1.Name = StringResolver.GetString(1686932311);
            this.tabHidden1.Size = new Size(0x35A, 0x223);
            this.tabHidden1.TabIndex = 0x21;
            this.tabHidden1.Text = StringResolver.GetString(1686932276);
            this.tabHidden1.UseVisualStyleBackColor = true;
            this.tabAnalogIntMicGain.Location = new Point(4, 0x49);
            this.tabAnalogIntMicGain.Name = StringResolver.GetString(1686960062);
            this.tabAnalogIntMicGain.Size = new Size(0x35A, 0x223);
            this.tabAnalogIntMicGain.TabIndex = 0x19;
            this.tabAnalogIntMicGain.Text = StringResolver.GetString(1686932253);
            this.tabAnalogIntMicGain.UseVisualStyleBackColor = true;
            this.tabAnalogExtMicGain.Location = new Point(4, 0x49);
            this.tabAnalogExtMicGain.Name = StringResolver.GetString(1686960003);
            this.tabAnalogExtMicGain.Size = new Size(0x35A, 0x223);
            this.tabAnalogExtMicGain.TabIndex = 0x1A;
            this.tabAnalogExtMicGain.Text = StringResolver.GetString(1686932302);
            this.tabAnalogExtMicGain.UseVisualStyleBackColor = true;
            this.tabVoxThreshold.Location = new Point(4, 0x49);
            this.tabVoxThreshold.Name = StringResolver.GetString(1686959712);
            this.tabVoxThreshold.Size = new Size(0x35A, 0x223);
            this.tabVoxThreshold.TabIndex = 0x1B;
            this.tabVoxThreshold.Text = StringResolver.GetString(1686932454);
            this.tabVoxThreshold.UseVisualStyleBackColor = true;
            this.tabDigitalIntVolGain.Location = new Point(4, 0x49);
            this.tabDigitalIntVolGain.Name = StringResolver.GetString(1686959684);
            this.tabDigitalIntVolGain.Size = new Size(0x35A, 0x223);
            this.tabDigitalIntVolGain.TabIndex = 0x1C;
            this.tabDigitalIntVolGain.Text = StringResolver.GetString(1686932471);
            this.tabDigitalIntVolGain.UseVisualStyleBackColor = true;
            this.tabDigitalExtVolGain.Location = new Point(4, 0x49);
            this.tabDigitalExtVolGain.Name = StringResolver.GetString(1686959657);
            this.tabDigitalExtVolGain.Size = new Size(0x35A, 0x223);
            this.tabDigitalExtVolGain.TabIndex = 0x1D;
            this.tabDigitalExtVolGain.Text = StringResolver.GetString(1686932446);
            this.tabDigitalExtVolGain.UseVisualStyleBackColor = true;
            this.tabHidden2.Location = new Point(4, 0x49);
            this.tabHidden2.Name = StringResolver.GetString(1686932389);
            this.tabHidden2.Size = new Size(0x35A, 0x223);
            this.tabHidden2.TabIndex = 30;
            this.tabHidden2.Text = StringResolver.GetString(1686932362);
            this.tabHidden2.UseVisualStyleBackColor = true;
            this.tabAnalogIntVolGain.Location = new Point(4, 0x61);
            this.tabAnalogIntVolGain.Name = StringResolver.GetString(1686959630);
            this.tabAnalogIntVolGain.Size = new Size(0x35A, 0x20B);
            this.tabAnalogIntVolGain.TabIndex = 0x1F;
            this.tabAnalogIntVolGain.Text = StringResolver.GetString(1686932369);
            this.tabAnalogIntVolGain.UseVisualStyleBackColor = true;
            this.tabAnalogExtVolGain.Location = new Point(4, 0x61);
            this.tabAnalogExtVolGain.Name = StringResolver.GetString(1686959635);
            this.tabAnalogExtVolGain.Size = new Size(0x35A, 0x20B);
            this.tabAnalogExtVolGain.TabIndex = 0x20;
            this.tabAnalogExtVolGain.Text = StringResolver.GetString(1686932088);
            this.tabAnalogExtVolGain.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6F, 12F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x362, 0x2B0);
            base.Controls.Add(this.tabParams);
            base.Controls.Add(this.bottomPanel);
            base.Name = StringResolver.GetString(1686932211);
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringResolver.GetString(1686932163);
            base.FormClosing += new FormClosingEventHandler(this.RadioConfigForm_FormClosing);
            base.Load += new EventHandler(this.RadioConfigForm_Load);
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.tabParams.ResumeLayout(false);
            base.ResumeLayout(false);
    }
    #endregion 构造界面
}
