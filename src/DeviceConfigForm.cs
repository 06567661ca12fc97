/*
 * Lets a user read and adjust a radio's RF tuning parameters, one parameter per tab, with a row
 * for each frequency point. When the form loads, it applies localized captions, registers for
 * connection-status reports, connects the session, sends the enter-tuning command, reads the
 * product record and matches it against the model catalog. Selecting a tab, or its paired tree
 * node, first resets the rows on the page being left. It then rebuilds the new page from a fresh
 * read of that parameter's RF table. The session, productInfo and the deviceLoaded/tuningEntered
 * flags are shared across these steps, and closing sends exit-tuning only when one of the flags is
 * set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Protocol_Model;
using TD930_Model;
using BFDX_Common;

public sealed class DeviceConfigForm : Form
{
    #region Variable

    /// <summary> 最近一次选中的标签 </summary>
    TabPage lastSelectedTab;
    /// <summary> (bool) 设备信息是否已读取 </summary>
    bool deviceLoaded;
    /// <summary> (bool) 设备是否已进入设置 </summary>
    bool tuningEntered;
    /// <summary> bool 是否可以执行操作 </summary>
    bool canOperate;
    /// <summary> 当前连接方式 </summary>
    ProtocolEnums.ConnectionMode connectionMode;

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Button refreshButton;
    private System.Windows.Forms.Label statusLabel;
    private System.Windows.Forms.Button exitButton;
    private System.Windows.Forms.Button changeFrequencyButton;
    private System.Windows.Forms.TableLayoutPanel buttonLayoutPanel;
    private System.Windows.Forms.Button exportButton;
    private System.Windows.Forms.TabControl parameterTabControl;
    private System.Windows.Forms.TabPage tabBasicParameter;
    private System.Windows.Forms.TabPage tabMonitorThreshold;
    private System.Windows.Forms.TabPage tabLockNoiseLevel;
    private System.Windows.Forms.TabPage tabExternalThreshold;
    private System.Windows.Forms.TabPage tabExternalSquelchThreshold;
    private System.Windows.Forms.TabPage tabExternalCtcssThreshold;
    private System.Windows.Forms.TabPage tabTxSubtone;
    private System.Windows.Forms.TabPage tabRxSubtone;
    private System.Windows.Forms.TabPage tabAmplifierPower;
    private System.Windows.Forms.TabPage tabScanStartStep;
    private System.Windows.Forms.TabPage tabScanEndStep;
    private System.Windows.Forms.TabPage tabScanTxPower;
    private System.Windows.Forms.TabPage tabTalkInLevel1;
    private System.Windows.Forms.TabPage tabTalkInLevel2;
    private System.Windows.Forms.TabPage tabTalkOutLevel1;
    private System.Windows.Forms.TabPage tabTalkOutLevel2;
    private System.Windows.Forms.TabPage tabPttTimeout;
    private System.Windows.Forms.TabPage tabTxTimeLimit;
    private System.Windows.Forms.TabPage tabPttAlarmInterval;
    private System.Windows.Forms.TabPage tabConsolePttTimeout;
    private System.Windows.Forms.TabPage tabConsoleTxTimeLimit;
    private System.Windows.Forms.TabPage tabConsoleFloorPriority;
    private System.Windows.Forms.TabPage tabConsoleTalkPriority;
    private System.Windows.Forms.TabPage tabTimeLimitReminder;
    private System.Windows.Forms.TabPage tabCalibrationOffset1;
    private System.Windows.Forms.TabPage tabCalibrationOffset2;
    private System.Windows.Forms.TableLayoutPanel mainLayoutPanel;
    private System.Windows.Forms.TreeView navigationTree;
    private System.Windows.Forms.TabPage tabAuxiliaryLevel1;
    private System.Windows.Forms.TabPage tabAuxiliaryLevel2;

    /// <summary>
    /// One session passed to every row and panel built on the tabs, so page reads, per-row changes,
    /// saving and export all go through the same connection state.
    /// </summary>
    private DeviceSession session = new DeviceSession();
    private readonly CodeplugHelpers helpers = new CodeplugHelpers();
    /// <summary>
    /// Maps the product record's device bytes and firmware version to a descriptor; a null result
    /// means the model is not recognised.
    /// </summary>
    private readonly RadioModelCatalog modelCatalog = new RadioModelCatalog();
    /// <summary>
    /// Filled in place by ReadProductInfoRecord through a ref argument. Its DeviceCode and low/high
    /// RF bounds later form the export file name.
    /// </summary>
    private DBT_PRODUCT_INFO productInfo = new DBT_PRODUCT_INFO(null, 0, 0);

    #endregion

    #region Init
    /// <summary>
    /// InitializeComponent must run first, because InitializeTabs clears and refills the tab
    /// control and tree that it creates. The USB setting from application settings reaches the
    /// session here, before the connect attempt made in Load.
    /// </summary>
    public DeviceConfigForm()
    {
        InitializeComponent();

        //USB连接
        session.SetUsbConnected(DP3800.Properties.Settings.Default.IfUSB);

        CryptoProvider.SetAesKeyFromText(string.Empty);

        // Builds the runtime pages and tree nodes that the rest of the form navigates.
        InitializeTabs();
    }
    #endregion

    #region Event

    /// <summary>
    /// 设置界面语言
    /// </summary>
    private void ApplyLanguage()
    {
        // Every caption is looked up in two steps: StringResolver yields a key, and
        // LocalizedStrings maps that key to the text for the current language.
        Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686958791)];

        tabBasicParameter.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013419)];
        tabMonitorThreshold.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013438)];
        tabLockNoiseLevel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013425)];
        tabExternalThreshold.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686958752)];
        tabExternalSquelchThreshold.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686958765)];
        tabExternalCtcssThreshold.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013380)];
        tabTxSubtone.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013407)];
        tabRxSubtone.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013394)];
        tabAmplifierPower.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013605)];
        tabScanStartStep.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013624)];
        tabScanEndStep.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013619)];
        tabScanTxPower.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013574)];
        // Composite caption made of two localized parts; the first part is shared with
        // TalkOutLevel1 and the second with TalkInLevel2.
        tabTalkInLevel1.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013593)] + CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013548)];
        tabTalkInLevel2.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013543)] + CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013548)];
        tabTalkOutLevel1.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013593)] + CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013562)];
        tabTalkOutLevel2.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013543)] + CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013562)];
        tabPttTimeout.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013517)];
        tabTxTimeLimit.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013504)];
        tabPttAlarmInterval.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013531)];
        tabTimeLimitReminder.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687014254)];
        tabConsolePttTimeout.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687014241)];
        tabConsoleTxTimeLimit.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687014260)];
        tabConsoleFloorPriority.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687014223)];
        tabConsoleTalkPriority.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687014210)];
        // Only the first part is localized; the suffix from StringResolver is appended as is, and
        // only the suffix differs from tabCalibrationOffset2.
        tabCalibrationOffset1.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687014229)] + StringResolver.GetString(1687014184);
        tabCalibrationOffset2.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687014229)] + StringResolver.GetString(1687014204);
        tabAuxiliaryLevel1.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687014192)];
        tabAuxiliaryLevel2.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687014155)];

        //其他按钮
        changeFrequencyButton.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959143)];
        refreshButton.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959162)];
        exitButton.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686946965)];
        exportButton.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959148)];
    }

    /// <summary>
    /// 初始化界面标签菜单列表
    /// </summary>
    private void InitializeTabs()
    {
        TabPage tabpage;
        TreeNode node;

        // Captions for the runtime pages. Entry i is used for the tab text and the tree node text
        // at the same index, so these 26 entries must stay aligned with name.
        string[] title = new string[]
        {
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013419)],
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013438)],
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013425)],
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686958752)],
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686958765)],
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013380)],
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013407)],
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013394)],
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013605)],
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013624)],
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013619)],
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013574)],
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013593)] + CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013548)],
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013593)] + CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013562)],
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013517)],
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013504)],
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013531)],
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687014254)],
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687014241)],
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687014260)],
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687014223)],
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687014210)],
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687014229)] + StringResolver.GetString(1687014184),
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687014229)] + StringResolver.GetString(1687014204),
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687014192)],
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687014155)]
        };

        // Becomes each page's Name and each node's Tag. OnTabSelected looks the page Name up in
        // NameIndexMap2 to choose a loader, so a name missing from that map gives a page that
        // never loads.
        string[] name = new string[]
        {
            StringResolver.GetString(1687014174),
            StringResolver.GetString(1687014373),
            StringResolver.GetString(1687014390),
            StringResolver.GetString(1686959135),
            StringResolver.GetString(1686959336),
            StringResolver.GetString(1687014343),
            StringResolver.GetString(1687014319),
            StringResolver.GetString(1687014327),
            StringResolver.GetString(1687014272),
            StringResolver.GetString(1687014289),
            StringResolver.GetString(1687014013),
            StringResolver.GetString(1687013958),
            StringResolver.GetString(1687013934),
            StringResolver.GetString(1687013946),
            StringResolver.GetString(1687013894),
            StringResolver.GetString(1687014126),
            StringResolver.GetString(1687014138),
            StringResolver.GetString(1687014087),
            StringResolver.GetString(1687014098),
            StringResolver.GetString(1687014078),
            StringResolver.GetString(1687014026),
            StringResolver.GetString(1687014047),
            StringResolver.GetString(1687014762),
            StringResolver.GetString(1687014779),
            StringResolver.GetString(1687014724),
            StringResolver.GetString(1687014702)
        };

        // Only Count is read below; it sets how many pages and nodes are built, so this list,
        // title and name must have the same length or indexing past the end throws.
        List<DeviceProgrammingIds.ChannelInfo> channelIds = new List<DeviceProgrammingIds.ChannelInfo>
        {
            DeviceProgrammingIds.ChannelInfo.BaseParameter,
            DeviceProgrammingIds.ChannelInfo.MonitorThreshold,
            DeviceProgrammingIds.ChannelInfo.LockNoiseLevel,
            DeviceProgrammingIds.ChannelInfo.ExternalSquelchThreshold,
            DeviceProgrammingIds.ChannelInfo.ExternalThreshold,
            DeviceProgrammingIds.ChannelInfo.ExternalCtcssThreshold,
            DeviceProgrammingIds.ChannelInfo.TxSubtone,
            DeviceProgrammingIds.ChannelInfo.RxSubtone,
            DeviceProgrammingIds.ChannelInfo.AmplifierPower,
            DeviceProgrammingIds.ChannelInfo.ScanStartStep,
            DeviceProgrammingIds.ChannelInfo.ScanEndStep,
            DeviceProgrammingIds.ChannelInfo.ScanTxPower,
            DeviceProgrammingIds.ChannelInfo.TalkInLevel1,
            DeviceProgrammingIds.ChannelInfo.TalkOutLevel1,
            DeviceProgrammingIds.ChannelInfo.PttTimeout,
            DeviceProgrammingIds.ChannelInfo.TxTimeLimit,
            DeviceProgrammingIds.ChannelInfo.PttAlarmInterval,
            DeviceProgrammingIds.ChannelInfo.TimeLimitReminder,
            DeviceProgrammingIds.ChannelInfo.ConsolePttTimeout,
            DeviceProgrammingIds.ChannelInfo.ConsoleTxTimeLimit,
            DeviceProgrammingIds.ChannelInfo.ConsoleFloorPriority,
            DeviceProgrammingIds.ChannelInfo.ConsoleTalkPriority,
            DeviceProgrammingIds.ChannelInfo.CalibrationOffset1,
            DeviceProgrammingIds.ChannelInfo.CalibrationOffset2,
            DeviceProgrammingIds.ChannelInfo.AuxiliaryLevel1,
            DeviceProgrammingIds.ChannelInfo.AuxiliaryLevel2
        };

        // Removes the pages and nodes placed by InitializeComponent, so the only pages shown are
        // the ones built in the loop.
        parameterTabControl.TabPages.Clear();
        navigationTree.Nodes.Clear();

        // Each pass adds one page and one node, so node index equals tab index. OnTabSelected and
        // OnTreeNodeSelected rely on that to keep the two in step.
        for (int i = 0; i < channelIds.Count; i++)
        {
            //列表
            tabpage = new TabPage();
            tabpage.Text = title[i];
            tabpage.Name = name[i];
            // Lets a page scroll when its stacked rows are taller than the page.
            tabpage.AutoScroll = true;
            tabpage.UseVisualStyleBackColor = true;
            parameterTabControl.TabPages.Add(tabpage);

            //左侧列表
            node = new TreeNode(title[i]);
            // The node carries the same name as its page.
            node.Tag = name[i];
            navigationTree.Nodes.Add(node);
        }
    }

    /// <summary>
    /// （由Load调用）初始化界面
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        // If the form's size is larger than the working area of the screen it is on, in either
        // dimension, it is maximized. For example, an 1100-pixel-wide form on a 1024-pixel working
        // area opens maximized.
        System.Drawing.Rectangle workingRectangle =
            System.Windows.Forms.Screen.GetWorkingArea(this);
        System.Drawing.Size formSize = this.Size;
        if (formSize.Width > workingRectangle.Width
            || this.Size.Height > workingRectangle.Height)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }

        //界面化语言
        ApplyLanguage();

        //标签页不可选
        parameterTabControl.Enabled = false;
        changeFrequencyButton.Visible = false;
        exportButton.Visible = true;

        // The status handler is registered before the connect attempt, so status reports raised
        // while connecting can update the label and flags.
        DeviceConnection.ConnectWithHandler(new DeviceConnection.StatusChangedHandler(OnConnectionChanged));

        //连接设备
        ConnectDevice();
    }

    /// <summary>
    /// 连接状态变化
    /// </summary>
    /// <param name="mode"></param>
    /// <param name="connected"></param>
    private void OnConnectionChanged(ProtocolEnums.ConnectionMode mode, bool connected)
    {
        // Both values are stored before the controls are updated.
        canOperate = connected;
        connectionMode = mode;
        UpdateConnectionState(connected);
    }

    /// <summary>
    /// 控制界面可选性
    /// </summary>
    /// <param name="connected">设备是否已连接</param>
    private void UpdateConnectionState(bool connected)
    {
        // A connected report only enables refresh; the tab pages are re-enabled by ConnectDevice
        // or LoadDeviceInfo, not here.
        if (connected)
        {
            statusLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686947626)];
            statusLabel.BackColor = System.Drawing.Color.LimeGreen;
            refreshButton.Enabled = true;
        }
        else
        {
            statusLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686947645)];
            // Restores the label's background to the form's own colour, which clears the green
            // used when connected.
            statusLabel.BackColor = this.BackColor;
            refreshButton.Enabled = false;
            parameterTabControl.Enabled = false;
        }
    }

    /// <summary>
    /// 连接设备
    /// </summary>
    private void ConnectDevice()
    {
        //设备连接失败
        if (!session.Connect(this))
        {
            // Closing runs OnFormClosing. On a first attempt neither flag is set yet, so only the
            // connection release happens there.
            Close();
            return;
        }

        //设备未进入设置
        if (!session.ExecuteOperation(this, ProtocolEnums.DeviceCommand.EnterRfTuning, 0))
        {
            // Editing stays off while refresh stays on, so the user can retry the whole sequence.
            deviceLoaded = false;
            refreshButton.Enabled = true;
            changeFrequencyButton.Enabled = false;
            parameterTabControl.Enabled = false;
            exportButton.Enabled = false;

            return;
        }

        //设备已进入设置
        deviceLoaded = false;
        tuningEntered = true;
        refreshButton.Enabled = true;

        //提供更改信道功能
        changeFrequencyButton.Enabled = true;
        parameterTabControl.Enabled = true;
        exportButton.Enabled = true;

        //读取设备失败
        if (!LoadDeviceInfo())
        {
            changeFrequencyButton.Enabled = false;
            parameterTabControl.Enabled = false;
            exportButton.Enabled = false;
        }
    }

    /// <summary>
    /// 读取设备信息
    /// </summary>
    /// <returns></returns>
    private bool LoadDeviceInfo()
    {
        // Any exception from the read, the model match or loading the first page is turned into a
        // false result.
        try
        {
            //获取产品信息
            if (!session.ReadProductInfoRecord(this, ref productInfo, 0))
            {
                return false;
            }

            //匹配机型
            DeviceDescriptor descriptor = modelCatalog.FindModelFromBytes(productInfo.ucnDeviceInfo, productInfo.FirmwareVer);
            if (descriptor == null)
            {
                BFDX_Common.BFDX_MessageBox.ErrorMessage(this, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686953780)]);
                return false;
            }

            // Set before the first page is loaded, so the flag is true even if that page read
            // later fails.
            deviceLoaded = true;

            //提供发射和信道更改功能
            refreshButton.Enabled = false;
            changeFrequencyButton.Enabled = true;
            exportButton.Enabled = true;
            parameterTabControl.Enabled = true;

            // Assigning SelectedIndex raises the change event only when the index actually
            // changes. The direct call therefore makes sure the first page is loaded even when
            // index 0 was already selected.
            parameterTabControl.SelectedIndex = 0;
            OnTabSelected(parameterTabControl, null);
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// 标签页切换
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnTabSelected(object sender, EventArgs e)
    {
        // SelectedTab is null when the tab control has no pages.
        if (parameterTabControl.SelectedTab == null)
        {
            return;
        }

        //停止上一个标签页的控件并记录当前标签
        if (lastSelectedTab != null)
        {
            // Stops and resets the rows of the page being left, then records the new page.
            SaveTabRows(lastSelectedTab);
            lastSelectedTab = parameterTabControl.SelectedTab;
        }

        //选中的标签与左侧列表的标签同步
        try { navigationTree.SelectedNode = navigationTree.Nodes[parameterTabControl.SelectedIndex]; navigationTree.Select(); }
        catch { }

        string key = parameterTabControl.SelectedTab.Name;
        if (key == null)
        {
            // A page with no name is still recorded as the last page, so the next switch resets
            // it.
            lastSelectedTab = parameterTabControl.SelectedTab;
            return;
        }

        // The name-to-case map is built only on first use and kept in CodeTables, so later
        // selections, and other instances of this form, reuse it. It holds 28 keys, numbered 0 to
        // 27.
        if (CodeTables.NameIndexMap2 == null)
        {
            CodeTables.NameIndexMap2 = new Dictionary<string, int>(28)
            {
                { StringResolver.GetString(1687014174), 0 },
                { StringResolver.GetString(1687014373), 1 },
                { StringResolver.GetString(1687014390), 2 },
                { StringResolver.GetString(1686959135), 3 },
                { StringResolver.GetString(1686959336), 4 },
                { StringResolver.GetString(1687014343), 5 },
                { StringResolver.GetString(1687014319), 6 },
                { StringResolver.GetString(1687014327), 7 },
                { StringResolver.GetString(1687014272), 8 },
                { StringResolver.GetString(1687014289), 9 },
                { StringResolver.GetString(1687014013), 10 },
                { StringResolver.GetString(1687013958), 11 },
                { StringResolver.GetString(1687013934), 12 },
                { StringResolver.GetString(1687014711), 13 },
                { StringResolver.GetString(1687013946), 14 },
                { StringResolver.GetString(1687014684), 15 },
                { StringResolver.GetString(1687013894), 16 },
                { StringResolver.GetString(1687014126), 17 },
                { StringResolver.GetString(1687014138), 18 },
                { StringResolver.GetString(1687014087), 19 },
                { StringResolver.GetString(1687014098), 20 },
                { StringResolver.GetString(1687014078), 21 },
                { StringResolver.GetString(1687014026), 22 },
                { StringResolver.GetString(1687014047), 23 },
                { StringResolver.GetString(1687014762), 24 },
                { StringResolver.GetString(1687014779), 25 },
                { StringResolver.GetString(1687014724), 26 },
                { StringResolver.GetString(1687014702), 27 }
            };
        }

        int value;
        // A page name that is not in the map loads nothing; only lastSelectedTab is updated.
        if (CodeTables.NameIndexMap2.TryGetValue(key, out value))
        {
            // The case number chooses the loader and the editable range. For example, case 1 loads
            // a single-value page limited to 0 to 15 in steps of 1. Cases 12 and 14 show level 1
            // and level 2 side by side, case 22 uses the channel control, case 23 uses the
            // transmit panel, and cases 24 and 25 allow -1000 to 1000.
            switch (value)
            {
                case 0:
                    LoadSingleValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.BaseParameter, 0, 255, 1);
                    break;
                case 1:
                    LoadSingleValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.MonitorThreshold, 0, 15, 1);
                    break;
                case 2:
                    LoadSingleValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.LockNoiseLevel, 0, 15, 1);
                    break;
                case 3:
                    LoadSingleValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.ExternalThreshold, 0, 4095, 1);
                    break;
                case 4:
                    LoadSingleValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.ExternalSquelchThreshold, 0, 4095, 1);
                    break;
                case 5:
                    LoadSingleValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.ExternalCtcssThreshold, 0, 4095, 1);
                    break;
                case 6:
                    LoadSingleValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.TxSubtone, 0, 4095, 1);
                    break;
                case 7:
                    LoadSingleValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.RxSubtone, 0, 3300, 1);
                    break;
                case 8:
                    LoadSingleValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.AmplifierPower, 0, 255, 1);
                    break;
                case 9:
                    LoadSingleValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.ScanStartStep, 0, 255, 1);
                    break;
                case 10:
                    LoadSingleValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.ScanEndStep, 0, 255, 1);
                    break;
                case 11:
                    LoadSingleValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.ScanTxPower, 0, 255, 1);
                    break;
                case 12:
                    LoadPairedValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.TalkInLevel1, DeviceProgrammingIds.ChannelInfo.TalkInLevel2, new string[] { StringResolver.GetString(1687014889), StringResolver.GetString(1687014904) }, 0, 255);
                    break;
                case 13:
                    LoadSingleValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.TalkInLevel2, 0, 255, 1);
                    break;
                case 14:
                    LoadPairedValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.TalkOutLevel1, DeviceProgrammingIds.ChannelInfo.TalkOutLevel2, new string[] { StringResolver.GetString(1687014889), StringResolver.GetString(1687014904) }, 0, 255);
                    break;
                case 15:
                    LoadSingleValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.TalkOutLevel2, 0, 255, 1);
                    break;
                case 16:
                    LoadSingleValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.PttTimeout, 0, 255, 1);
                    break;
                case 17:
                    LoadSingleValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.TxTimeLimit, 0, 15, 1);
                    break;
                case 18:
                    LoadSingleValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.PttAlarmInterval, 0, 62, 1);
                    break;
                case 19:
                    LoadSingleValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.TimeLimitReminder, 0, 15, 1);
                    break;
                case 20:
                    LoadSingleValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.ConsolePttTimeout, 0, 62, 1);
                    break;
                case 21:
                    LoadSingleValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.ConsoleTxTimeLimit, 0, 3300, 1);
                    break;
                case 22:
                    LoadFrequencyChannelTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.ConsoleFloorPriority);
                    break;
                case 23:
                    LoadTxControlTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.ConsoleTalkPriority);
                    break;
                case 24:
                    LoadSingleValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.CalibrationOffset1, -1000, 1000, 1);
                    break;
                case 25:
                    LoadSingleValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.CalibrationOffset2, -1000, 1000, 1);
                    break;
                case 26:
                    LoadSingleValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.AuxiliaryLevel1, 0, 255, 1);
                    break;
                case 27:
                    LoadSingleValueTab(parameterTabControl.SelectedTab, DeviceProgrammingIds.ChannelInfo.AuxiliaryLevel2, 0, 255, 1);
                    break;
            }
        }
        // Recorded whether or not a loader ran, so the next tab switch resets this page.
        lastSelectedTab = parameterTabControl.SelectedTab;
    }

    /// <summary>
    /// Disposes the rows a page holds and takes them off it, before the page is rebuilt.
    /// </summary>
    private static void ClearRows(TabPage page)
    {
        // Disposing a child control also removes it from its parent's collection. Walking
        // backwards therefore keeps the remaining indices valid while the loop runs.
        for (int c = page.Controls.Count - 1; c >= 0; c--)
        {
            page.Controls[c].Dispose();
        }
        // Empties the collection of anything still left after the disposals.
        page.Controls.Clear();
    }

    /// <summary>
    /// 加载单值参数标签页
    /// </summary>
    /// <param name="page"></param>
    /// <param name="id"></param>
    /// <param name="minimum"></param>
    /// <param name="maximum"></param>
    /// <param name="step"></param>
    private void LoadSingleValueTab(TabPage page, DeviceProgrammingIds.ChannelInfo id, int minimum, int maximum, int step)
    {
        // The page is emptied first, so every visit reads the device again instead of showing old
        // rows.
        ClearRows(page);
        if (page.Controls.Count == 0)
        {
            DBT_RF_DATA_DT data
                = session.ReadRfDataDt(this, (byte)id);

            // If the read returns nothing, the page is left empty.
            if (data == null)
            {
                return;
            }

            // When the returned data has ubNoEnter set, the whole form closes instead of showing
            // the page.
            if (data.ubNoEnter)
            {
                this.Close();
                return;
            }

            // Receive parameters are shown against each entry's receive frequency; all others use
            // the transmit frequency.
            bool isRx = IsRxParameter(id);
            int frequency = 0;
            for (int i = 0; i < data.lstRMPara.Count; i++)
            {
                if (isRx)
                {
                    frequency = (int)data.lstRMPara[i].ulRxFreq;
                }
                else
                {
                    frequency = (int)data.lstRMPara[i].ulTxFreq;
                }

                // The raw 16-bit value is reinterpreted as signed, so negative calibration offsets
                // come through. For example, a raw 0xFFF6 becomes -10, which fits the -1000 to
                // 1000 range.
                int paraValue = (short)data.lstRMPara[i].usParaValue;
                // The entry index i is passed as the row index, which AddRow uses to place the row
                // vertically.
                AddRow(page, frequency, maximum, minimum, paraValue, step,
                    id, i, isRx);
            }
        }
        // Forces a full garbage collection after each rebuild of a page.
        GC.Collect();
    }

    /// <summary>
    /// 参数是否按接收频点显示
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    private bool IsRxParameter(DeviceProgrammingIds.ChannelInfo id)
    {
        // Picks which frequency labels each entry. Ids listed in the first group use the receive
        // frequency and ids in the second group use the transmit frequency. Any id not listed
        // falls through to false, the transmit side. For example, TalkInLevel1 returns true, so
        // its rows show receive frequencies.
        switch (id)
        {
            case DeviceProgrammingIds.ChannelInfo.RxSubtone:
            case DeviceProgrammingIds.ChannelInfo.TalkInLevel1:
            case DeviceProgrammingIds.ChannelInfo.TalkInLevel2:
            case DeviceProgrammingIds.ChannelInfo.TalkOutLevel1:
            case DeviceProgrammingIds.ChannelInfo.TalkOutLevel2:
            case DeviceProgrammingIds.ChannelInfo.PttTimeout:
            case DeviceProgrammingIds.ChannelInfo.PttAlarmInterval:
            case DeviceProgrammingIds.ChannelInfo.ConsolePttTimeout:
            case DeviceProgrammingIds.ChannelInfo.ConsoleTxTimeLimit:
            case DeviceProgrammingIds.ChannelInfo.ConsoleFloorPriority:
            case DeviceProgrammingIds.ChannelInfo.ConsoleTalkPriority:
            case DeviceProgrammingIds.ChannelInfo.AuxiliaryLevel1:
            case DeviceProgrammingIds.ChannelInfo.AuxiliaryLevel2:
                return true;

            case DeviceProgrammingIds.ChannelInfo.BaseParameter:
            case DeviceProgrammingIds.ChannelInfo.MonitorThreshold:
            case DeviceProgrammingIds.ChannelInfo.LockNoiseLevel:
            case DeviceProgrammingIds.ChannelInfo.ExternalSquelchThreshold:
            case DeviceProgrammingIds.ChannelInfo.ExternalThreshold:
            case DeviceProgrammingIds.ChannelInfo.ExternalCtcssThreshold:
            case DeviceProgrammingIds.ChannelInfo.TxSubtone:
            case DeviceProgrammingIds.ChannelInfo.AmplifierPower:
            case DeviceProgrammingIds.ChannelInfo.ScanStartStep:
            case DeviceProgrammingIds.ChannelInfo.ScanEndStep:
            case DeviceProgrammingIds.ChannelInfo.ScanTxPower:
            case DeviceProgrammingIds.ChannelInfo.TxTimeLimit:
            case DeviceProgrammingIds.ChannelInfo.TimeLimitReminder:
            case DeviceProgrammingIds.ChannelInfo.CalibrationOffset1:
            case DeviceProgrammingIds.ChannelInfo.CalibrationOffset2:
                return false;
        }
        return false;
    }

    /// <summary>
    /// 加载双值参数标签页
    /// </summary>
    /// <param name="page"></param>
    /// <param name="firstId"></param>
    /// <param name="secondId"></param>
    /// <param name="labels"></param>
    /// <param name="minimum"></param>
    /// <param name="maximum"></param>
    private void LoadPairedValueTab(TabPage page, DeviceProgrammingIds.ChannelInfo firstId,
        DeviceProgrammingIds.ChannelInfo secondId, string[] labels,
        int minimum, int maximum)
    {
        // Emptied first, like the single-value loader, so each visit reads both tables again.
        ClearRows(page);
        int top = 0;
        if (page.Controls.Count == 0)
        {
            int[] firstFrequencies, firstValues;
            // ReadRfValues sets both arrays to null together only when the read fails, so a failed
            // read of either table leaves the page empty.
            ReadRfValues(firstId, out firstFrequencies, out firstValues);
            if (firstFrequencies == null && firstValues == null)
            {
                return;
            }

            int[] secondFrequencies, secondValues;
            ReadRfValues(secondId, out secondFrequencies, out secondValues);
            if (secondFrequencies == null && secondValues == null)
            {
                return;
            }

            // The row count and the frequencies come from the first table, and the second table's
            // values are taken at the same index. The second table therefore needs at least as
            // many entries as the first.
            int count = firstFrequencies.Length;
            for (int b = 0; b < count; b++)
            {
                // Each panel edits both ids at one frequency, showing the first table's value and
                // the second table's value with the shared labels and range.
                RfSettingsPanel panel = new RfSettingsPanel
                    (labels, new DeviceProgrammingIds.ChannelInfo[] { firstId, secondId },
                    minimum, maximum, firstFrequencies[b],
                    new int[] { firstValues[b], secondValues[b] }, session);

                page.Controls.Add(panel);

                // Rows are stacked as top = b × (Height + 1) + 10 for b from 1 to 5, and 10 for b
                // = 0. For example, with a panel height of 80, b = 2 gives 2 × 81 + 10 = 172.
                switch (b)
                {
                    case 0:
                        top = 10;
                        break;
                    case 1:
                        top = panel.Height + 11;
                        break;
                    case 2:
                        top = panel.Height * 2 + 12;
                        break;
                    case 3:
                        top = panel.Height * 3 + 13;
                        break;
                    case 4:
                        top = panel.Height * 4 + 14;
                        break;
                    case 5:
                        top = panel.Height * 5 + 15;
                        break;
                }
                panel.Top = top;
                panel.Left = 0;
            }
        }
        GC.Collect();
    }

    /// <summary>
    /// Reads one parameter table and splits it into parallel frequency and value arrays of equal
    /// length. Unlike the single-value loader, values keep their raw unsigned form here.
    /// </summary>
    private void ReadRfValues(DeviceProgrammingIds.ChannelInfo id, out int[] frequencies, out int[] values)
    {
        DBT_RF_DATA_DT data
             = session.ReadRfDataDt(this, (byte)id);

        if (data == null)
        {
            frequencies = null;
            values = null;
            return;
        }

        // Uses the same receive-or-transmit choice as the single-value loader to pick each entry's
        // frequency.
        bool isRx = IsRxParameter(id);
        frequencies = new int[data.lstRMPara.Count];
        values = new int[data.lstRMPara.Count];
        if (isRx)
        {
            for (int i = 0; i < data.lstRMPara.Count; i++)
            {
                frequencies[i] = (int)data.lstRMPara[i].ulRxFreq;
                values[i] = data.lstRMPara[i].usParaValue;
            }
        }
        else
        {
            for (int i = 0; i < data.lstRMPara.Count; i++)
            {
                frequencies[i] = (int)data.lstRMPara[i].ulTxFreq;
                values[i] = data.lstRMPara[i].usParaValue;
            }
        }
    }

    /// <summary>
    /// 加载频点信道控件
    /// </summary>
    /// <param name="page"></param>
    /// <param name="id"></param>
    private void LoadFrequencyChannelTab(TabPage page, DeviceProgrammingIds.ChannelInfo id)
    {
        ClearRows(page);
        if (page.Controls.Count == 0)
        {
            // Only the first entry of the table is used, with its receive frequency, so the table
            // must hold at least one entry.
            DBT_RF_DATA_DT data = session.ReadRfDataDt(this, (byte)id);
            if (data == null)
            {
                return;
            }
            // The control gets the shared session, so its own changes go to the device through the
            // same connection.
            FrequencyChannelControl control = new FrequencyChannelControl(data.lstRMPara[0].ulRxFreq, data.lstRMPara[0].usParaValue, session);

            page.Controls.Add(control);
        }
        GC.Collect();
    }

    /// <summary>
    /// 加载发射控制面板
    /// </summary>
    /// <param name="page"></param>
    /// <param name="id"></param>
    private void LoadTxControlTab(TabPage page, DeviceProgrammingIds.ChannelInfo id)
    {
        ClearRows(page);
        if (page.Controls.Count == 0)
        {
            // As with the channel tab, only the first entry and its receive frequency are used, so
            // at least one entry is required.
            DBT_RF_DATA_DT data = session.ReadRfDataDt(this, (byte)id);
            if (data == null)
            {
                return;
            }
            RfTxControlPanel control = new RfTxControlPanel(data.lstRMPara[0].ulRxFreq, data.lstRMPara[0].usParaValue, session);

            page.Controls.Add(control);
        }
        GC.Collect();
    }

    /// <summary>
    /// 添加频点控件
    /// </summary>
    /// <param name="page"></param>
    /// <param name="frequency"></param>
    /// <param name="maximum"></param>
    /// <param name="minimum"></param>
    /// <param name="paraValue"></param>
    /// <param name="step"></param>
    /// <param name="id"></param>
    /// <param name="index"></param>
    /// <param name="isRx"></param>
    private void AddRow(TabPage page, int frequency, int maximum, int minimum, int paraValue, int step,
        DeviceProgrammingIds.ChannelInfo id, int index, bool isRx)
    {
        // Stays 0 for any index outside the cases below.
        int top = 0;

        // Each row carries the parameter id as a byte, its range and step, the shared session and
        // whether it is on the receive side, so it can act on its own frequency point.
        RfFrequencyControl row = new RfFrequencyControl(frequency, maximum, minimum, paraValue, step, (byte)id, session, isRx);
        // Only a point whose frequency is 0 gets a group title, built from that 0 in the given
        // number format plus a suffix.
        if (frequency == 0)
        {
            row.SetGroupTitle(frequency.ToString(StringResolver.GetString(1686959785)) + StringResolver.GetString(1686959778));
        }
        page.Controls.Add(row);

        //设置控件一定的距离
        switch (index)
        {
            // Same spacing rule as the paired panels: top = index × (Height + 1) + 10. For
            // example, a 60-pixel row at index 3 gets 3 × 61 + 10 = 193.
            case 0:
                top = 10;
                break;
            case 1:
                top = row.Height + 11;
                break;
            case 2:
                top = row.Height * 2 + 12;
                break;
            case 3:
                top = row.Height * 3 + 13;
                break;
            case 4:
                top = row.Height * 4 + 14;
                break;
            case 5:
                top = row.Height * 5 + 15;
                break;
        }
        row.Top = top;
        row.Left = 0;
    }

    /// <summary>
    /// 停止并重置标签页中的频点控件
    /// </summary>
    /// <param name="page"></param>
    private void SaveTabRows(TabPage page)
    {
        // Calls StopAndReset on each frequency row of the page. The loop ends at the first child
        // that is not an RfFrequencyControl, so pages holding paired, channel or transmit panels
        // get no reset.
        RfFrequencyControl row = null;
        for (int i = 0; i < page.Controls.Count; i++)
        {
            row = page.Controls[i] as RfFrequencyControl;
            if (row == null)
            {
                return;
            }
            row.StopAndReset();
        }
    }

    /// <summary>
    /// 关闭前退出设置
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        // ExitRfTuning is sent once the radio has entered tuning. A radio that never
        // entered tuning gets no exit command.
        if (deviceLoaded || tuningEntered)
        {
            // Sent before the connection is released, while the link is still open.
            session.ExecuteOperation(this, ProtocolEnums.DeviceCommand.ExitRfTuning, 0);
        }

        // The connection is released on every close, whether or not exit-tuning was sent.
        DeviceConnection.ReleaseConnection();
    }

    /// <summary>
    /// 刷新并读取设备
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnRefreshClick(object sender, EventArgs e)
    {
        // Runs the whole sequence again: connect, enter tuning, then read and match the product
        // record.
        ConnectDevice();
    }

    /// <summary>
    /// 退出
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnExitClick(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// 更改信道
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnChangeFrequencyClick(object sender, EventArgs e)
    {
        // Only after a successful save is the current page rebuilt from a new read and the message
        // shown. A failed save shows nothing here.
        if (session.SaveRfData(this, 0))
        {
            OnTabSelected(parameterTabControl, null);
            BFDX_MessageBox.DefaultMessage(this, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686959797)]);
        }
    }

    /// <summary>
    /// 导出
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnExportClick(object sender, EventArgs e)
    {
        // File name parts in order: startup folder, a fixed prefix, the first seven characters of
        // DeviceCode, "0", a separator, the low RF bound, the separator again and the high RF
        // bound. For example, bounds 400 and 470 end the name with "<sep>400<sep>470". DeviceCode
        // must have at least seven characters or Substring throws.
        string path =
            Application.StartupPath +
                StringResolver.GetString(1686947614) +
                productInfo.DeviceCode.Substring(0, 7) +
                "0" +
                StringResolver.GetString(1686946858) +
                productInfo.usRfFreqLow +
                StringResolver.GetString(1686946858) +
                productInfo.usRfFreqHigh;

        // Either outcome ends in a message, chosen by the result of the export.
        if (session.ExportRfDataDt(this, path, true))
        {
            BFDX_MessageBox.DefaultMessage(this, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686953795)]);
        }
        else
        {
            BFDX_MessageBox.DefaultMessage(this, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686953730)]);
        }
    }

    /// <summary>
    /// 点击左侧列表
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnTreeNodeSelected(object sender, TreeViewEventArgs e)
    {
        try
        {
            TreeViewEventArgs args = e;
            if (args.Node != null)
            {
                // Changing SelectedIndex raises SelectedIndexChanged, so OnTabSelected loads the
                // page that matches the clicked node. Any exception, for example an index outside
                // the tab range, is ignored.
                parameterTabControl.SelectedIndex = e.Node.Index;
            }
        }
        catch { }
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
        // components is disposed only when it was created.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// 
    /// </summary>
    private void InitializeComponent()
    {
        this.refreshButton = new System.Windows.Forms.Button();
        this.statusLabel = new System.Windows.Forms.Label();
        this.changeFrequencyButton = new System.Windows.Forms.Button();
        this.exitButton = new System.Windows.Forms.Button();
        this.exportButton = new System.Windows.Forms.Button();
        this.buttonLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.parameterTabControl = new System.Windows.Forms.TabControl();
        this.tabBasicParameter = new System.Windows.Forms.TabPage();
        this.tabMonitorThreshold = new System.Windows.Forms.TabPage();
        this.tabLockNoiseLevel = new System.Windows.Forms.TabPage();
        this.tabExternalThreshold = new System.Windows.Forms.TabPage();
        this.tabExternalSquelchThreshold = new System.Windows.Forms.TabPage();
        this.tabExternalCtcssThreshold = new System.Windows.Forms.TabPage();
        this.tabTxSubtone = new System.Windows.Forms.TabPage();
        this.tabRxSubtone = new System.Windows.Forms.TabPage();
        this.tabAmplifierPower = new System.Windows.Forms.TabPage();
        this.tabScanStartStep = new System.Windows.Forms.TabPage();
        this.tabScanEndStep = new System.Windows.Forms.TabPage();
        this.tabScanTxPower = new System.Windows.Forms.TabPage();
        this.tabTalkInLevel1 = new System.Windows.Forms.TabPage();
        this.tabTalkInLevel2 = new System.Windows.Forms.TabPage();
        this.tabTalkOutLevel1 = new System.Windows.Forms.TabPage();
        this.tabTalkOutLevel2 = new System.Windows.Forms.TabPage();
        this.tabPttTimeout = new System.Windows.Forms.TabPage();
        this.tabTxTimeLimit = new System.Windows.Forms.TabPage();
        this.tabPttAlarmInterval = new System.Windows.Forms.TabPage();
        this.tabTimeLimitReminder = new System.Windows.Forms.TabPage();
        this.tabConsolePttTimeout = new System.Windows.Forms.TabPage();
        this.tabConsoleTxTimeLimit = new System.Windows.Forms.TabPage();
        this.tabConsoleFloorPriority = new System.Windows.Forms.TabPage();
        this.tabConsoleTalkPriority = new System.Windows.Forms.TabPage();
        this.tabCalibrationOffset1 = new System.Windows.Forms.TabPage();
        this.tabCalibrationOffset2 = new System.Windows.Forms.TabPage();
        this.mainLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.navigationTree = new System.Windows.Forms.TreeView();
        this.tabAuxiliaryLevel1 = new System.Windows.Forms.TabPage();
        this.tabAuxiliaryLevel2 = new System.Windows.Forms.TabPage();
        this.buttonLayoutPanel.SuspendLayout();
        this.parameterTabControl.SuspendLayout();
        this.mainLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // refreshButton
        // 
        this.refreshButton.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.refreshButton.Location = new System.Drawing.Point(376, 36);
        this.refreshButton.Name = StringResolver.GetString(1686959752);
        this.refreshButton.Size = new System.Drawing.Size(75, 23);
        this.refreshButton.TabIndex = 2;
        this.refreshButton.Text = StringResolver.GetString(1686959775);
        this.refreshButton.UseVisualStyleBackColor = true;
        this.refreshButton.Click += new System.EventHandler(this.OnRefreshClick);
        // 
        // statusLabel
        // 
        this.statusLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.statusLabel.AutoSize = true;
        this.buttonLayoutPanel.SetColumnSpan(this.statusLabel, 4);
        this.statusLabel.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.statusLabel.Location = new System.Drawing.Point(505, 6);
        this.statusLabel.Name = StringResolver.GetString(1686931822);
        this.statusLabel.Size = new System.Drawing.Size(66, 19);
        this.statusLabel.TabIndex = 11;
        this.statusLabel.Text = StringResolver.GetString(1686947403);
        // 
        // changeFrequencyButton
        // 
        this.changeFrequencyButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.changeFrequencyButton.Location = new System.Drawing.Point(457, 36);
        this.changeFrequencyButton.Name = StringResolver.GetString(1686931839);
        this.changeFrequencyButton.Size = new System.Drawing.Size(54, 23);
        this.changeFrequencyButton.TabIndex = 39;
        this.changeFrequencyButton.Text = StringResolver.GetString(1686931790);
        this.changeFrequencyButton.UseVisualStyleBackColor = true;
        this.changeFrequencyButton.Click += new System.EventHandler(this.OnChangeFrequencyClick);
        // 
        // exitButton
        // 
        this.exitButton.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.exitButton.Location = new System.Drawing.Point(646, 36);
        this.exitButton.Name = StringResolver.GetString(1686931777);
        this.exitButton.Size = new System.Drawing.Size(54, 23);
        this.exitButton.TabIndex = 1;
        this.exitButton.Text = StringResolver.GetString(1686947379);
        this.exitButton.UseVisualStyleBackColor = true;
        this.exitButton.Click += new System.EventHandler(this.OnExitClick);
        // 
        // exportButton
        // 
        this.exportButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.exportButton.Location = new System.Drawing.Point(517, 36);
        this.exportButton.Name = StringResolver.GetString(1686931792);
        this.exportButton.Size = new System.Drawing.Size(123, 23);
        this.exportButton.TabIndex = 40;
        this.exportButton.Text = StringResolver.GetString(1686931774);
        this.exportButton.UseVisualStyleBackColor = true;
        this.exportButton.Click += new System.EventHandler(this.OnExportClick);
        // 
        // buttonLayoutPanel
        // 
        this.buttonLayoutPanel.ColumnCount = 6;
        this.buttonLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.buttonLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.buttonLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.buttonLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.buttonLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.buttonLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.buttonLayoutPanel.Controls.Add(this.refreshButton, 1, 1);
        this.buttonLayoutPanel.Controls.Add(this.statusLabel, 1, 0);
        this.buttonLayoutPanel.Controls.Add(this.changeFrequencyButton, 2, 1);
        this.buttonLayoutPanel.Controls.Add(this.exitButton, 4, 1);
        this.buttonLayoutPanel.Controls.Add(this.exportButton, 3, 1);
        this.buttonLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonLayoutPanel.Location = new System.Drawing.Point(0, 624);
        this.buttonLayoutPanel.Name = StringResolver.GetString(1686947817);
        this.buttonLayoutPanel.RowCount = 2;
        this.buttonLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.buttonLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.buttonLayoutPanel.Size = new System.Drawing.Size(1076, 64);
        this.buttonLayoutPanel.TabIndex = 41;
        // 
        // parameterTabControl
        // 
        this.parameterTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
        this.parameterTabControl.Controls.Add(this.tabBasicParameter);
        this.parameterTabControl.Controls.Add(this.tabMonitorThreshold);
        this.parameterTabControl.Controls.Add(this.tabLockNoiseLevel);
        this.parameterTabControl.Controls.Add(this.tabExternalThreshold);
        this.parameterTabControl.Controls.Add(this.tabExternalSquelchThreshold);
        this.parameterTabControl.Controls.Add(this.tabExternalCtcssThreshold);
        this.parameterTabControl.Controls.Add(this.tabTxSubtone);
        this.parameterTabControl.Controls.Add(this.tabRxSubtone);
        this.parameterTabControl.Controls.Add(this.tabAmplifierPower);
        this.parameterTabControl.Controls.Add(this.tabScanStartStep);
        this.parameterTabControl.Controls.Add(this.tabScanEndStep);
        this.parameterTabControl.Controls.Add(this.tabScanTxPower);
        this.parameterTabControl.Controls.Add(this.tabTalkInLevel1);
        this.parameterTabControl.Controls.Add(this.tabTalkInLevel2);
        this.parameterTabControl.Controls.Add(this.tabTalkOutLevel1);
        this.parameterTabControl.Controls.Add(this.tabTalkOutLevel2);
        this.parameterTabControl.Controls.Add(this.tabPttTimeout);
        this.parameterTabControl.Controls.Add(this.tabTxTimeLimit);
        this.parameterTabControl.Controls.Add(this.tabPttAlarmInterval);
        this.parameterTabControl.Controls.Add(this.tabTimeLimitReminder);
        this.parameterTabControl.Controls.Add(this.tabConsolePttTimeout);
        this.parameterTabControl.Controls.Add(this.tabConsoleTxTimeLimit);
        this.parameterTabControl.Controls.Add(this.tabConsoleFloorPriority);
        this.parameterTabControl.Controls.Add(this.tabConsoleTalkPriority);
        this.parameterTabControl.Controls.Add(this.tabCalibrationOffset1);
        this.parameterTabControl.Controls.Add(this.tabCalibrationOffset2);
        this.parameterTabControl.Controls.Add(this.tabAuxiliaryLevel1);
        this.parameterTabControl.Controls.Add(this.tabAuxiliaryLevel2);
        this.parameterTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.parameterTabControl.Location = new System.Drawing.Point(189, 3);
        this.parameterTabControl.Multiline = true;
        this.parameterTabControl.Name = StringResolver.GetString(1686931930);
        this.parameterTabControl.SelectedIndex = 0;
        this.parameterTabControl.Size = new System.Drawing.Size(884, 618);
        this.parameterTabControl.TabIndex = 42;
        this.parameterTabControl.SelectedIndexChanged += new System.EventHandler(this.OnTabSelected);
        // 
        // tabBasicParameter
        // 
        this.tabBasicParameter.Location = new System.Drawing.Point(4, 73);
        this.tabBasicParameter.Name = StringResolver.GetString(1687014174);
        this.tabBasicParameter.Size = new System.Drawing.Size(876, 541);
        this.tabBasicParameter.TabIndex = 2;
        this.tabBasicParameter.Text = StringResolver.GetString(1686931882);
        this.tabBasicParameter.UseVisualStyleBackColor = true;
        // 
        // tabMonitorThreshold
        // 
        this.tabMonitorThreshold.Location = new System.Drawing.Point(4, 25);
        this.tabMonitorThreshold.Name = StringResolver.GetString(1687014373);
        this.tabMonitorThreshold.Size = new System.Drawing.Size(876, 589);
        this.tabMonitorThreshold.TabIndex = 3;
        this.tabMonitorThreshold.Text = StringResolver.GetString(1686931899);
        this.tabMonitorThreshold.UseVisualStyleBackColor = true;
        // 
        // tabLockNoiseLevel
        // 
        this.tabLockNoiseLevel.Location = new System.Drawing.Point(4, 25);
        this.tabLockNoiseLevel.Name = StringResolver.GetString(1687014390);
        this.tabLockNoiseLevel.Size = new System.Drawing.Size(876, 589);
        this.tabLockNoiseLevel.TabIndex = 4;
        this.tabLockNoiseLevel.Text = StringResolver.GetString(1686931848);
        this.tabLockNoiseLevel.UseVisualStyleBackColor = true;
        // 
        // tabExternalThreshold
        // 
        this.tabExternalThreshold.Location = new System.Drawing.Point(4, 25);
        this.tabExternalThreshold.Name = StringResolver.GetString(1686959135);
        this.tabExternalThreshold.Size = new System.Drawing.Size(876, 589);
        this.tabExternalThreshold.TabIndex = 5;
        this.tabExternalThreshold.Text = StringResolver.GetString(1686931869);
        this.tabExternalThreshold.UseVisualStyleBackColor = true;
        // 
        // tabExternalSquelchThreshold
        // 
        this.tabExternalSquelchThreshold.Location = new System.Drawing.Point(4, 25);
        this.tabExternalSquelchThreshold.Name = StringResolver.GetString(1686959336);
        this.tabExternalSquelchThreshold.Size = new System.Drawing.Size(876, 589);
        this.tabExternalSquelchThreshold.TabIndex = 6;
        this.tabExternalSquelchThreshold.Text = StringResolver.GetString(1686931564);
        this.tabExternalSquelchThreshold.UseVisualStyleBackColor = true;
        // 
        // tabExternalCtcssThreshold
        // 
        this.tabExternalCtcssThreshold.Location = new System.Drawing.Point(4, 25);
        this.tabExternalCtcssThreshold.Name = StringResolver.GetString(1687014343);
        this.tabExternalCtcssThreshold.Size = new System.Drawing.Size(876, 589);
        this.tabExternalCtcssThreshold.TabIndex = 7;
        this.tabExternalCtcssThreshold.Text = StringResolver.GetString(1686931555);
        this.tabExternalCtcssThreshold.UseVisualStyleBackColor = true;
        // 
        // tabTxSubtone
        // 
        this.tabTxSubtone.Location = new System.Drawing.Point(4, 25);
        this.tabTxSubtone.Name = StringResolver.GetString(1687014319);
        this.tabTxSubtone.Size = new System.Drawing.Size(876, 589);
        this.tabTxSubtone.TabIndex = 9;
        this.tabTxSubtone.Text = StringResolver.GetString(1686931534);
        this.tabTxSubtone.UseVisualStyleBackColor = true;
        // 
        // tabRxSubtone
        // 
        this.tabRxSubtone.Location = new System.Drawing.Point(4, 25);
        this.tabRxSubtone.Name = StringResolver.GetString(1687014327);
        this.tabRxSubtone.Size = new System.Drawing.Size(876, 589);
        this.tabRxSubtone.TabIndex = 10;
        this.tabRxSubtone.Text = StringResolver.GetString(1686931549);
        this.tabRxSubtone.UseVisualStyleBackColor = true;
        // 
        // tabAmplifierPower
        // 
        this.tabAmplifierPower.Location = new System.Drawing.Point(4, 25);
        this.tabAmplifierPower.Name = StringResolver.GetString(1687014272);
        this.tabAmplifierPower.Size = new System.Drawing.Size(876, 589);
        this.tabAmplifierPower.TabIndex = 13;
        this.tabAmplifierPower.Text = StringResolver.GetString(1686931498);
        this.tabAmplifierPower.UseVisualStyleBackColor = true;
        // 
        // tabScanStartStep
        // 
        this.tabScanStartStep.Location = new System.Drawing.Point(4, 25);
        this.tabScanStartStep.Name = StringResolver.GetString(1687014289);
        this.tabScanStartStep.Size = new System.Drawing.Size(876, 589);
        this.tabScanStartStep.TabIndex = 14;
        this.tabScanStartStep.Text = StringResolver.GetString(1686931511);
        this.tabScanStartStep.UseVisualStyleBackColor = true;
        // 
        // tabScanEndStep
        // 
        this.tabScanEndStep.Location = new System.Drawing.Point(4, 25);
        this.tabScanEndStep.Name = StringResolver.GetString(1687014013);
        this.tabScanEndStep.Size = new System.Drawing.Size(876, 589);
        this.tabScanEndStep.TabIndex = 15;
        this.tabScanEndStep.Text = StringResolver.GetString(1686931462);
        this.tabScanEndStep.UseVisualStyleBackColor = true;
        // 
        // tabScanTxPower
        // 
        this.tabScanTxPower.Location = new System.Drawing.Point(4, 49);
        this.tabScanTxPower.Name = StringResolver.GetString(1687013958);
        this.tabScanTxPower.Size = new System.Drawing.Size(876, 565);
        this.tabScanTxPower.TabIndex = 16;
        this.tabScanTxPower.Text = StringResolver.GetString(1686931695);
        this.tabScanTxPower.UseVisualStyleBackColor = true;
        // 
        // tabTalkInLevel1
        // 
        this.tabTalkInLevel1.Location = new System.Drawing.Point(4, 49);
        this.tabTalkInLevel1.Name = StringResolver.GetString(1687013934);
        this.tabTalkInLevel1.Size = new System.Drawing.Size(876, 565);
        this.tabTalkInLevel1.TabIndex = 18;
        this.tabTalkInLevel1.Text = StringResolver.GetString(1686931696);
        this.tabTalkInLevel1.UseVisualStyleBackColor = true;
        // 
        // tabTalkInLevel2
        // 
        this.tabTalkInLevel2.Location = new System.Drawing.Point(4, 49);
        this.tabTalkInLevel2.Name = StringResolver.GetString(1687014711);
        this.tabTalkInLevel2.Size = new System.Drawing.Size(876, 565);
        this.tabTalkInLevel2.TabIndex = 19;
        this.tabTalkInLevel2.Text = StringResolver.GetString(1686931673);
        this.tabTalkInLevel2.UseVisualStyleBackColor = true;
        // 
        // tabTalkOutLevel1
        // 
        this.tabTalkOutLevel1.Location = new System.Drawing.Point(4, 49);
        this.tabTalkOutLevel1.Name = StringResolver.GetString(1687013946);
        this.tabTalkOutLevel1.Size = new System.Drawing.Size(876, 565);
        this.tabTalkOutLevel1.TabIndex = 20;
        this.tabTalkOutLevel1.Text = StringResolver.GetString(1686931618);
        this.tabTalkOutLevel1.UseVisualStyleBackColor = true;
        // 
        // tabTalkOutLevel2
        // 
        this.tabTalkOutLevel2.Location = new System.Drawing.Point(4, 49);
        this.tabTalkOutLevel2.Name = StringResolver.GetString(1687014684);
        this.tabTalkOutLevel2.Size = new System.Drawing.Size(876, 565);
        this.tabTalkOutLevel2.TabIndex = 21;
        this.tabTalkOutLevel2.Text = StringResolver.GetString(1686931597);
        this.tabTalkOutLevel2.UseVisualStyleBackColor = true;
        // 
        // tabPttTimeout
        // 
        this.tabPttTimeout.Location = new System.Drawing.Point(4, 49);
        this.tabPttTimeout.Name = StringResolver.GetString(1687013894);
        this.tabPttTimeout.Size = new System.Drawing.Size(876, 565);
        this.tabPttTimeout.TabIndex = 22;
        this.tabPttTimeout.Text = StringResolver.GetString(1686931608);
        this.tabPttTimeout.UseVisualStyleBackColor = true;
        // 
        // tabTxTimeLimit
        // 
        this.tabTxTimeLimit.Location = new System.Drawing.Point(4, 49);
        this.tabTxTimeLimit.Name = StringResolver.GetString(1687014126);
        this.tabTxTimeLimit.Size = new System.Drawing.Size(876, 565);
        this.tabTxTimeLimit.TabIndex = 23;
        this.tabTxTimeLimit.Text = StringResolver.GetString(1686932325);
        this.tabTxTimeLimit.UseVisualStyleBackColor = true;
        // 
        // tabPttAlarmInterval
        // 
        this.tabPttAlarmInterval.Location = new System.Drawing.Point(4, 49);
        this.tabPttAlarmInterval.Name = StringResolver.GetString(1687014138);
        this.tabPttAlarmInterval.Size = new System.Drawing.Size(876, 565);
        this.tabPttAlarmInterval.TabIndex = 24;
        this.tabPttAlarmInterval.Text = StringResolver.GetString(1686932302);
        this.tabPttAlarmInterval.UseVisualStyleBackColor = true;
        // 
        // tabTimeLimitReminder
        // 
        this.tabTimeLimitReminder.Location = new System.Drawing.Point(4, 73);
        this.tabTimeLimitReminder.Name = StringResolver.GetString(1687014087);
        this.tabTimeLimitReminder.Size = new System.Drawing.Size(876, 541);
        this.tabTimeLimitReminder.TabIndex = 33;
        this.tabTimeLimitReminder.Text = StringResolver.GetString(1686932276);
        this.tabTimeLimitReminder.UseVisualStyleBackColor = true;
        // 
        // tabConsolePttTimeout
        // 
        this.tabConsolePttTimeout.Location = new System.Drawing.Point(4, 73);
        this.tabConsolePttTimeout.Name = StringResolver.GetString(1687014098);
        this.tabConsolePttTimeout.Size = new System.Drawing.Size(876, 541);
        this.tabConsolePttTimeout.TabIndex = 25;
        this.tabConsolePttTimeout.Text = StringResolver.GetString(1686932253);
        this.tabConsolePttTimeout.UseVisualStyleBackColor = true;
        // 
        // tabConsoleTxTimeLimit
        // 
        this.tabConsoleTxTimeLimit.Location = new System.Drawing.Point(4, 73);
        this.tabConsoleTxTimeLimit.Name = StringResolver.GetString(1687014078);
        this.tabConsoleTxTimeLimit.Size = new System.Drawing.Size(876, 541);
        this.tabConsoleTxTimeLimit.TabIndex = 26;
        this.tabConsoleTxTimeLimit.Text = StringResolver.GetString(1686932302);
        this.tabConsoleTxTimeLimit.UseVisualStyleBackColor = true;
        // 
        // tabConsoleFloorPriority
        // 
        this.tabConsoleFloorPriority.Location = new System.Drawing.Point(4, 73);
        this.tabConsoleFloorPriority.Name = StringResolver.GetString(1687014026);
        this.tabConsoleFloorPriority.Size = new System.Drawing.Size(876, 541);
        this.tabConsoleFloorPriority.TabIndex = 27;
        this.tabConsoleFloorPriority.Text = StringResolver.GetString(1686932454);
        this.tabConsoleFloorPriority.UseVisualStyleBackColor = true;
        // 
        // tabConsoleTalkPriority
        // 
        this.tabConsoleTalkPriority.Location = new System.Drawing.Point(4, 73);
        this.tabConsoleTalkPriority.Name = StringResolver.GetString(1687014047);
        this.tabConsoleTalkPriority.Size = new System.Drawing.Size(876, 541);
        this.tabConsoleTalkPriority.TabIndex = 28;
        this.tabConsoleTalkPriority.Text = StringResolver.GetString(1686932471);
        this.tabConsoleTalkPriority.UseVisualStyleBackColor = true;
        // 
        // tabCalibrationOffset1
        // 
        this.tabCalibrationOffset1.Location = new System.Drawing.Point(4, 73);
        this.tabCalibrationOffset1.Name = StringResolver.GetString(1687014762);
        this.tabCalibrationOffset1.Size = new System.Drawing.Size(876, 541);
        this.tabCalibrationOffset1.TabIndex = 34;
        this.tabCalibrationOffset1.Text = StringResolver.GetString(1687014762);
        this.tabCalibrationOffset1.UseVisualStyleBackColor = true;
        // 
        // tabCalibrationOffset2
        // 
        this.tabCalibrationOffset2.Location = new System.Drawing.Point(4, 73);
        this.tabCalibrationOffset2.Name = StringResolver.GetString(1687014779);
        this.tabCalibrationOffset2.Size = new System.Drawing.Size(876, 541);
        this.tabCalibrationOffset2.TabIndex = 35;
        this.tabCalibrationOffset2.Text = StringResolver.GetString(1687014779);
        this.tabCalibrationOffset2.UseVisualStyleBackColor = true;
        // 
        // mainLayoutPanel
        // 
        this.mainLayoutPanel.ColumnCount = 2;
        this.mainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.mainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.mainLayoutPanel.Controls.Add(this.parameterTabControl, 1, 0);
        this.mainLayoutPanel.Controls.Add(this.navigationTree, 0, 0);
        this.mainLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainLayoutPanel.Location = new System.Drawing.Point(0, 0);
        this.mainLayoutPanel.Name = StringResolver.GetString(1686957657);
        this.mainLayoutPanel.RowCount = 1;
        this.mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.mainLayoutPanel.Size = new System.Drawing.Size(1076, 624);
        this.mainLayoutPanel.TabIndex = 43;
        // 
        // navigationTree
        // 
        this.navigationTree.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.navigationTree.HideSelection = false;
        this.navigationTree.Location = new System.Drawing.Point(3, 3);
        this.navigationTree.Name = StringResolver.GetString(1687014859);
        this.navigationTree.Size = new System.Drawing.Size(180, 618);
        this.navigationTree.TabIndex = 43;
        this.navigationTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnTreeNodeSelected);
        // 
        // tabAuxiliaryLevel1
        // 
        this.tabAuxiliaryLevel1.Location = new System.Drawing.Point(4, 73);
        this.tabAuxiliaryLevel1.Name = StringResolver.GetString(1687014874);
        this.tabAuxiliaryLevel1.Size = new System.Drawing.Size(876, 541);
        this.tabAuxiliaryLevel1.TabIndex = 36;
        this.tabAuxiliaryLevel1.Text = StringResolver.GetString(1687014817);
        this.tabAuxiliaryLevel1.UseVisualStyleBackColor = true;
        // 
        // tabAuxiliaryLevel2
        // 
        this.tabAuxiliaryLevel2.Location = new System.Drawing.Point(4, 73);
        this.tabAuxiliaryLevel2.Name = StringResolver.GetString(1687014798);
        this.tabAuxiliaryLevel2.Size = new System.Drawing.Size(876, 541);
        this.tabAuxiliaryLevel2.TabIndex = 37;
        this.tabAuxiliaryLevel2.Text = StringResolver.GetString(1687014805);
        this.tabAuxiliaryLevel2.UseVisualStyleBackColor = true;
        // 
        // DeviceConfigForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1076, 688);
        this.Controls.Add(this.mainLayoutPanel);
        this.Controls.Add(this.buttonLayoutPanel);
        this.Name = StringResolver.GetString(1687014498);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringResolver.GetString(1686932163);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.buttonLayoutPanel.ResumeLayout(false);
        this.buttonLayoutPanel.PerformLayout();
        this.parameterTabControl.ResumeLayout(false);
        this.mainLayoutPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
    #endregion
}
