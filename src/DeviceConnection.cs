using System;
using System.Collections.Generic;
using BFDX.TcpUdpCommunication;
using BFDX.IO.USB;

/// <summary>
/// 设备通讯：USB、UDP、TCP
/// </summary>
internal sealed class DeviceConnection
{
    /// <summary>
    /// 接收数据缓存
    /// </summary>
    public static byte[] ReceivedData;
    #region 成员变量
    /// <summary>
    /// Set only by Start. Until then, every connect call returns without doing anything.
    /// </summary>
    private static System.Windows.Forms.Form m_MasterWindow;
    /// <summary>
    /// 是否为SlaveWindow模式
    /// </summary>
    static bool m_isSlaveWindow = false;
    /// <summary>
    /// 设备信息
    /// </summary>
    static DeviceInfo m_Info;
    /// <summary>
    /// 通讯连接变更处理委托
    /// </summary>
    private static StatusChangedHandler m_Chang_Handle;
    /// <summary>
    /// 设置通讯参数
    /// </summary>
    static ProtocolEnums.ConnectionMode m_CommunicationType;

    /// <summary>
    /// Ethernet参数
    /// </summary>
    static string m_IP = string.Empty;
    static ushort m_Port = 0;

    /// <summary>
    /// 是否启用
    /// </summary>
    private bool m_IsEnabled;

    #endregion

    #region UDP
    static UdpCommunication mUDPClient;

    #endregion

    #region TCP
    static TcpClient mClient;

    #endregion
    #region USB
    /// <summary>
    /// USB对象
    /// </summary>
    static ProUSB mProUSB;

    #endregion

    /// <summary>
    /// 通讯超时
    /// </summary>
    static ushort m_Timeout = 3000;

    #region 属性

    public static ProtocolEnums.ConnectionMode GetConnectionType()
    {
        return m_CommunicationType;
    }

    public static void SetConnectionType(ProtocolEnums.ConnectionMode type)
    {
        m_CommunicationType = type;
    }

    public static string GetIpAddress()
    {
        return m_IP;
    }

    public static void SetIpAddress(string ip)
    {
        m_IP = ip;
    }

    public static ushort GetPort()
    {
        return m_Port;
    }

    public static void SetPort(ushort port)
    {
        m_Port = port;
    }

    public bool GetIsEnabled()
    {
        return m_IsEnabled;
    }

    public void SetIsEnabled(bool value)
    {
        m_IsEnabled = value;
    }

    #endregion

    #region 事件

    /// <summary>
    /// 添加通讯连接变更处理
    /// </summary>
    public static void AddStatusHandler(StatusChangedHandler value)
    {
        // Lock-free add: retry the combine when another thread replaced the handler between the
        // read and the swap.
        StatusChangedHandler o = m_Chang_Handle;
        StatusChangedHandler comm_ChangeHandle;
        do
        {
            comm_ChangeHandle = o;
            StatusChangedHandler newValue = (StatusChangedHandler)Delegate.Combine(comm_ChangeHandle, value);
            o = System.Threading.Interlocked.CompareExchange<StatusChangedHandler>(ref DeviceConnection.m_Chang_Handle, newValue, comm_ChangeHandle);
        }
        while (o != comm_ChangeHandle);
    }

    /// <summary>
    /// 移除通讯连接变更处理
    /// </summary>
    public static void RemoveStatusHandler(StatusChangedHandler value)
    {
        // Same compare-and-swap retry as the add, so concurrent removals are not lost.
        StatusChangedHandler o2 = m_Chang_Handle;
        StatusChangedHandler comm_ChangeHandle;
        do
        {
            comm_ChangeHandle = o2;
            StatusChangedHandler newValue2 = (StatusChangedHandler)Delegate.Remove(comm_ChangeHandle, value);
            o2 = System.Threading.Interlocked.CompareExchange<StatusChangedHandler>(ref DeviceConnection.m_Chang_Handle, newValue2, comm_ChangeHandle);
        }
        while (o2 != comm_ChangeHandle);
    }
    #endregion

    #region 公有函数

    #region 不处理
    /// <summary>
    /// 主体初始化连接
    /// </summary>
    /// <param name="master"></param>
    /// <param name="_isSlaveWindow"></param>
    /// <param name="_info"></param>
    public static void Start(System.Windows.Forms.Form master, bool _isSlaveWindow, DeviceInfo _info)
    {
        m_MasterWindow = master;
        m_isSlaveWindow = _isSlaveWindow;
        m_Info = _info;
        // Only slave mode connects here; master mode connects later through ConnectWithHandler or
        // ConnectWithPort.
        if (m_isSlaveWindow)
        {
            ProtocolEnums.ConnectionMode ct = ProtocolEnums.ConnectionMode.None;
            // The IfUSB setting picks USB, otherwise UDP; TCP is never chosen on this path.
            if (DP3800.Properties.Settings.Default.IfUSB)
            {
                ct = ProtocolEnums.ConnectionMode.USB;
            }
            else
            {
                ct = ProtocolEnums.ConnectionMode.UDP;
            }
            SetConnectionType(ct);
            Connect(ct);
            // In slave mode no status handler is kept after connecting.
            SetStatusHandler(null);
        }
    }
    /// <summary>
    /// 通讯初始化连接
    /// </summary>
    /// <param name="Comm_ChangeHandle"></param>
    public static void ConnectWithHandler(StatusChangedHandler Comm_ChangeHandle)
    {
        // Returns silently if Start has not run, because USB creation needs the master window
        // handle.
        if (m_MasterWindow == null)
        {
            return;
        }
        
        if (!m_isSlaveWindow)
        {
            ProtocolEnums.ConnectionMode ct = ProtocolEnums.ConnectionMode.None;
            if (DP3800.Properties.Settings.Default.IfUSB)
            {
                ct = ProtocolEnums.ConnectionMode.USB;
            }
            else
            {
                ct = ProtocolEnums.ConnectionMode.UDP;
            }
            SetConnectionType(ct);
            // Resets to the 3000 default. The timeout only takes effect when the USB device is
            // created in Connect.
            m_Timeout = 3000;
            Connect(ct);              
        }
        SetStatusHandler(Comm_ChangeHandle);              
    }
    /// <summary>
    /// 通讯初始化连接
    /// </summary>
    /// <param name="Comm_ChangeHandle"></param>
    /// <param name="timeout"></param>
    public static void ConnectWithPort(StatusChangedHandler Comm_ChangeHandle, ushort timeout)
    {
        if (m_MasterWindow == null)
        {
            return;
        }
        if (!m_isSlaveWindow)
        {
            ProtocolEnums.ConnectionMode ct = ProtocolEnums.ConnectionMode.None;
            if (DP3800.Properties.Settings.Default.IfUSB)
            {
                ct = ProtocolEnums.ConnectionMode.USB;
            }
            else
            {
                ct = ProtocolEnums.ConnectionMode.UDP;
            }
            SetConnectionType(ct);
            // The timeout must be set before Connect, because it is passed into the USB device
            // when it is built.
            m_Timeout = timeout;
            Connect(ct);
        }
        SetStatusHandler(Comm_ChangeHandle);
    }
    /// <summary>
    /// 设置连接状态处理
    /// </summary>
    /// <param name="Comm_ChangeHandle"></param>
    public static void SetStatusHandler(StatusChangedHandler Comm_ChangeHandle)
    {
        // Replaces rather than combines, so handlers added through AddStatusHandler are dropped.
        m_Chang_Handle = null;
        m_Chang_Handle = Comm_ChangeHandle;
        if (Comm_ChangeHandle == null)
        {
            return;
        }
        if (GetConnectionType() == ProtocolEnums.ConnectionMode.UDP)
        {
            // UDP has no connection state, so it is always reported as connected.
            m_Chang_Handle(ProtocolEnums.ConnectionMode.UDP, true);
            return;
        }
        if (GetConnectionType() == ProtocolEnums.ConnectionMode.TCP)
        {
            // A TCP client that has not been created reports nothing; its later connect or
            // disconnect events report instead.
            if (GetTcpClient() != null)
            {
                m_Chang_Handle(ProtocolEnums.ConnectionMode.TCP, GetTcpClient().IsConnected);
                return;
            }
        }
        else if (GetConnectionType() == ProtocolEnums.ConnectionMode.USB && GetUsbDevice() != null)
        {
            m_Chang_Handle(ProtocolEnums.ConnectionMode.USB, ProUSB.Validation(GetUsbDevice()));
        }
    }
    /// <summary>
    /// 按通讯方式建立连接
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    private static bool Connect(ProtocolEnums.ConnectionMode type)
    {
        // The mode must already be set to type by the caller; a mismatch or a missing master
        // window does nothing.
        if (m_MasterWindow == null || GetConnectionType() != type)
        {
            return false;
        }
        bool result = false;
        switch (type)
        {
            case ProtocolEnums.ConnectionMode.USB:
                ConnectUsb(m_Info);
                result = true;
                break;
            case ProtocolEnums.ConnectionMode.TCP:
                OpenTcpConnection();
                result = true;
                break;
            case ProtocolEnums.ConnectionMode.UDP:
                ConnectUdp();
                result = true;
                break;
        }
        return result;
    }
    /// <summary>
    /// 断开连接（仅SlaveWindow模式）
    /// </summary>
    public static void StopConnection()
    {
        // StopConnection acts only in slave mode and ReleaseConnection only in master mode, so
        // each side closes only what it opened.
        if (!m_isSlaveWindow)
        {
            return;
        }
        switch (GetConnectionType())
        {
            case ProtocolEnums.ConnectionMode.USB:
                if (GetUsbDevice() != null)
                {
                    CloseUsb();
                } 
                break;
            case ProtocolEnums.ConnectionMode.TCP:
                if (GetTcpClient() != null)
                {
                    CloseTcp();
                }                 
                break;
            case ProtocolEnums.ConnectionMode.UDP:
                if (GetUdpClient() != null)
                {
                    CloseUdp();
                }
                break;
        }
        // Resetting to None makes later sends, polls and received events do nothing until a new
        // connect.
        SetConnectionType(ProtocolEnums.ConnectionMode.None);
        m_Chang_Handle = null;
    }
    /// <summary>
    /// 断开连接
    /// </summary>
    public static void ReleaseConnection()
    {
        if (m_isSlaveWindow)
        {
            return;
        }
        switch (GetConnectionType())
        {
            case ProtocolEnums.ConnectionMode.USB:
                if (GetUsbDevice() != null)
                {
                    CloseUsb();
                } 
                break;
            case ProtocolEnums.ConnectionMode.TCP:
                if (GetTcpClient() != null)
                {
                    CloseTcp();
                }
                break;
            case ProtocolEnums.ConnectionMode.UDP:
                if (GetUdpClient() != null)
                {
                    CloseUdp();
                }
                break;
        }
        SetConnectionType(ProtocolEnums.ConnectionMode.None);
        m_Chang_Handle = null;
    }
    #endregion
    #region 处理
    /// <summary>
    /// 按通讯方式读取数据
    /// </summary>
    public static void PollConnection()
    {
        switch (GetConnectionType())
        {
            case ProtocolEnums.ConnectionMode.USB:
                if (GetUsbDevice() != null)
                {
                    ReadUsbData();
                }
                break;
            case ProtocolEnums.ConnectionMode.TCP:
                if (GetTcpClient() != null)
                {
                    // The network receive events fill ReceivedData asynchronously, so polling
                    // waits up to 10 s for them.
                    WaitForData(10000);
                }
                break;
            case ProtocolEnums.ConnectionMode.UDP:
                if (GetUdpClient() != null)
                {
                    WaitForData(10000);
                }
                break;
        }
    }
    /// <summary>
    /// 发送数据
    /// </summary>
    /// <param name="bytes">发送的字节</param>
    public static void SendData(byte[] bytes)
    {
        // Cleared first so the next wait ends on the reply to this send, not on data left from
        // before.
        ReceivedData = null;
        switch (GetConnectionType())
        {
            case ProtocolEnums.ConnectionMode.USB:
                if (GetUsbDevice() != null)
                {
                    GetUsbDevice().Transmit(bytes);
                }
                break;
            case ProtocolEnums.ConnectionMode.TCP:
                if (GetTcpClient() != null)
                {
                    GetTcpClient().SendByte(bytes);
                }          
                break;
            case ProtocolEnums.ConnectionMode.UDP:
                if (GetUdpClient() != null)
                {
                    GetUdpClient().UdpSend(bytes);
                }
                break;
        }
    }

    /// <summary>
    /// 等待读出数据
    /// </summary>
    /// <param name="outtime">超时时间</param>
    public static void WaitForData(int outtime)
    {
        // The int subtraction stays correct across a TickCount wrap. DoEvents lets UI-thread
        // events, including receive handlers, run and set ReceivedData, which means other UI
        // handlers can also re-enter here.
        int t = System.Environment.TickCount;
        while ((System.Environment.TickCount - t) < outtime)
        {
            // The wait returns early on any non-null data and never checks its content.
            if (ReceivedData != null)
            {
                break;
            }
            System.Windows.Forms.Application.DoEvents();
        }
    }
    /// <summary>
    /// 等待
    /// </summary>
    /// <param name="time"></param>
    public static void Pause(int time)
    {
        int t = System.Environment.TickCount;
        // Keeps the UI responsive during the delay. This is a busy loop, so it uses CPU for the
        // whole time.
        while ((System.Environment.TickCount - t) < time)
        {
            System.Windows.Forms.Application.DoEvents();
        }
    }

    #endregion
    #endregion



    #region UDP连接


    /// <summary>
    /// 网络UDP客户端
    /// </summary>
    public static UdpCommunication GetUdpClient()
    {
        return mUDPClient;
    }

    public static void SetUdpClient(UdpCommunication client)
    {
        mUDPClient = client;
    }


    /// <summary>
    /// 创建UDP客户端（远程）
    /// </summary>
    private static void CreateUdpClient()
    {
        System.Net.IPAddress address;
        // An empty or unparsable IP falls back to IPAddress.Any.
        System.Net.IPAddress iP = System.Net.IPAddress.TryParse(GetIpAddress(), out address) ? address : System.Net.IPAddress.Any;
        string localip = LocalAddressHelper.FindLocalAddressFor(iP);
        SetUdpClient(new UdpCommunication(localip, GetPort(), iP));
        // Removing before adding keeps the handler attached only once even if the client object
        // were reused.
        GetUdpClient().ReceivedDatagram -= OnUdpReceived;
        GetUdpClient().ReceivedDatagram += OnUdpReceived;
    }
    /// <summary>
    /// 连接服务器
    /// </summary>
    private static void ConnectUdp()
    {
        CreateUdpClient();
        SetConnectionType(ProtocolEnums.ConnectionMode.UDP);
    }
    /// <summary>
    /// 关闭连接
    /// </summary>
    private static void CloseUdp()
    {            
        if (GetConnectionType() == ProtocolEnums.ConnectionMode.UDP)
        {                
            if (GetUdpClient() != null)
            {
                GetUdpClient().ReceivedDatagram -= OnUdpReceived;
                GetUdpClient().UdpClose();
            }
        }
    }

    /// <summary>
    /// 实现udp数据的接收数据存到接收缓存数组中
    /// </summary>
    /// <param name="sender">调用控件对象</param>
    /// <param name="e">udp对象</param>
    static void OnUdpReceived(object sender, UdpEventArgs e)
    {
        if (GetConnectionType() == ProtocolEnums.ConnectionMode.UDP)
        {
            // Datagrams arriving after the mode has changed are ignored.
            ReceivedData = e.udpMsg.ReceiveMessage;
        }
    }
    #endregion
  
    #region TCP连接

    /// <summary>
    /// 网络TCP客户端
    /// </summary>
    public static TcpClient GetTcpClient()
    {
        return mClient;
    }

    public static void SetTcpClient(TcpClient client)
    {
        mClient = client;
    }

    /// <summary>
    /// 创建TCP客户端（远程）
    /// </summary>
    private static void CreateTcpClient()
    {
        // A new client is made on every open, and its events are wired before Connect so the
        // connected event is not missed.
        SetTcpClient(new TcpClient());
        GetTcpClient().ReceivedDatagram += new NetEvent(OnTcpReceived);
        GetTcpClient().DisConnectedServer += new NetEvent(OnTcpDisconnected);
        GetTcpClient().ConnectedServer += new NetEvent(OnTcpConnected);
    }
    /// <summary>
    /// 连接服务器
    /// </summary>
    public static void OpenTcpConnection()
    {
        CreateTcpClient();
        System.Net.IPAddress address;
        System.Net.IPAddress iP = System.Net.IPAddress.TryParse(GetIpAddress(), out address) ? address : System.Net.IPAddress.Any;
        string localip = LocalAddressHelper.FindLocalAddressFor(iP);
        // The port comes from SetPort and defaults to 0 if never set.
        GetTcpClient().Connect(GetIpAddress(), GetPort(),localip);
        // The mode is set after Connect, so receive events raised during Connect are ignored by
        // OnTcpReceived.
        SetConnectionType(ProtocolEnums.ConnectionMode.TCP);
    }
    /// <summary>
    /// 关闭连接
    /// </summary>
    private static void CloseTcp()
    {        
        if (GetConnectionType() == ProtocolEnums.ConnectionMode.TCP)
        {           
            if (GetTcpClient() != null)
            {
                // Removing a newly created delegate works because delegates compare equal by
                // target and method.
                GetTcpClient().ConnectedServer -= new NetEvent(OnTcpConnected);
                GetTcpClient().DisConnectedServer -= new NetEvent(OnTcpDisconnected);
                GetTcpClient().ReceivedDatagram -= new NetEvent(OnTcpReceived);
                GetTcpClient().Close();
            }
        }
    }
        /// <summary>
        ///实现tcp数据的接收数据存到接收缓存数组中
        /// </summary>
        /// <param name="sender">调用控件对象</param>
        /// <param name="e">tcp对象</param>
    static void OnTcpReceived(object sender, NetEventArgs e)
        {
            if (GetConnectionType() == ProtocolEnums.ConnectionMode.TCP)
            {
                // Only the latest payload is kept; an earlier unread one is overwritten.
                ReceivedData = e.Client.ReceiveData;
            }
        }
    
        /// <summary>
        /// 连接服务器成功时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void OnTcpConnected(object sender, NetEventArgs e)
        {
            if (m_Chang_Handle != null)
            {
                m_Chang_Handle(ProtocolEnums.ConnectionMode.TCP, true);
            }
        }
        /// <summary>
        /// 连接断开时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void OnTcpDisconnected(object sender, NetEventArgs e)
        {
            if (m_Chang_Handle != null)
            {
                m_Chang_Handle(ProtocolEnums.ConnectionMode.TCP, false);
            }
        }


    #endregion
   
    #region USB连接

    /// <summary>
    /// USB对象
    /// </summary>
    public static ProUSB GetUsbDevice()
    {
        return mProUSB;
    }

    public static void SetUsbDevice(ProUSB usb)
    {
        mProUSB = usb;
    }


    /// <summary>
    /// USB通讯
    /// </summary>
    /// <param name="info"></param>
    private static void CreateUsbDevice(DeviceInfo info)
    {

       // The device is tied to the master window's handle, so Start must have run with a form.
       SetUsbDevice(new ProUSB(m_MasterWindow.Handle,info, m_Timeout, 0, false));
        if (GetUsbDevice() != null)
        {
            // Removing before adding keeps a single subscription.
            GetUsbDevice().DeviceChange -= OnUsbDeviceChanged;
            GetUsbDevice().DeviceChange+= OnUsbDeviceChanged;
        }
    }
    /// <summary>
    /// 实现USB连接
    /// </summary>
    /// <param name="info"></param>
    private static void ConnectUsb(DeviceInfo info)
    {
        CreateUsbDevice(info);         
        SetConnectionType(ProtocolEnums.ConnectionMode.USB);
    }
    /// <summary>
    /// USB断开连接
    /// </summary>
    private static void CloseUsb()
    {
        if (GetConnectionType() == ProtocolEnums.ConnectionMode.USB)
        {
            if (GetUsbDevice() != null)
            {
                GetUsbDevice().DeviceChange -= OnUsbDeviceChanged;
                // Events are detached before Dispose so no change notification reaches the handler
                // afterwards.
                GetUsbDevice().Dispose();
            }
        }
    }
    /// <summary>
    /// 设备状态改变事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    static void OnUsbDeviceChanged(object sender, EventArgs e)
    {
        //判断是否USB对象不为空 再获取状态
        bool val = ProUSB.Validation(GetUsbDevice());
        //实现到界面上修改状态
        if (m_Chang_Handle != null)
        {
            // The Validation result on each device change is forwarded, so the UI tracks plug and
            // unplug.
            m_Chang_Handle(ProtocolEnums.ConnectionMode.USB, val);
        }
    }
    /// <summary>
    /// 等待读出USB通道数据
    /// </summary>
    private static void ReadUsbData()
    {
        if (GetConnectionType() == ProtocolEnums.ConnectionMode.USB)
        {
            if (GetUsbDevice() != null)
            {
                // Receive writes into the shared buffer by reference, so ReceivedData holds
                // whatever it produced.
                GetUsbDevice().Receive(ref ReceivedData);
            }               
        }
    }

    #endregion

    /// <summary>
    /// 通讯连接变更处理委托
    /// </summary>
    public delegate void StatusChangedHandler(ProtocolEnums.ConnectionMode mode, bool connected);
}
