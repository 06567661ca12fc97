/*
 * Shows the digital contacts of a bound Codeplug in a grid and lets the user add, edit, import,
 * delete and re-sort them. BindSession must run before any button or grid handler, because they
 * all read m_DeviceHandle. Each change ends in cboType_SelectedIndexChanged, which sorts the
 * contact list inside the device handle and rebinds the grid through _FillContactList and
 * _RefreshButton. Row texts are not bound; RowPostPaint writes them into cells 1–3 from the bound
 * DBT_DCONTACT as each row is painted. Checked rows are marked by the strings "1"/"0" in column 0.
 * The m_bInIt flag stops the combo and check-all handlers from reacting while code is changing
 * those controls.
 */
using BFDX_Common;
using TD930_Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
public sealed partial class ContactEditorControl : UserControl
{
    #region 成员变量
    /// <summary>
    /// Set only by BindSession; every handler dereferences it, so none may run before binding.
    /// </summary>
    private Codeplug m_DeviceHandle;
    private string m_strModelCode;
    /// <summary>
    /// While true, cboType_SelectedIndexChanged and chkAll_CheckedChanged return at once. Code sets
    /// it around its own edits to the combo and the check-all box so those edits do not start a
    /// sort or a mass check.
    /// </summary>
    private bool m_bInIt = false;
    /// <summary>
    /// Last sort choice from the combo. BindSession restores it, so rebinding to a new device keeps
    /// the user's sort order.
    /// </summary>
    private byte m_bListType = 0;
    /// <summary>
    /// Output of DecodeCallerId for the row being painted. It is overwritten for every row, so it
    /// only holds meaning inside RowPostPaint.
    /// </summary>
    private int m_iCallerType = 0;
    private int m_iBundle = 0;
    /// <summary>
    /// Read from the device only when the belong-group feature is enabled; otherwise it keeps its
    /// default of 0.
    /// </summary>
    private uint m_iBelongGroup;
    private bool m_boolBelongToBelongGroup = false;
    /// <summary>
    /// Set as a side effect of _Count: true when a checked row holds the belong-group contact and
    /// the feature is on. btnDelete_Click depends on _Count having run just before it reads this
    /// flag.
    /// </summary>
    private bool m_boolRadioBelongGroupID;
    private CodeplugBuilder m_codeplugBuilder = new CodeplugBuilder();
    private ContactManager m_contactManager = new ContactManager();
    private RadioModelFactory m_modelFactory = new RadioModelFactory();
    #endregion
    #region 构造函数
    public ContactEditorControl()
    {
        InitializeComponent();
        // The Delete button (m_btnSelectAll) stays off until _RefreshButton finds at least one
        // checked row.
        m_btnSelectAll.Enabled = false;
    }
    #endregion
    #region 事件定义
    /// <summary>
    /// 实现页面多语言
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void _UserControl_Load(object sender, EventArgs e)
    {
        // Setting SelectedIndex in _InitFixedInfo raises SelectedIndexChanged. The flag makes that
        // handler return, because at load time m_DeviceHandle may not be bound yet.
        _InitCustomInfo();
        m_bInIt = true;
        _InitFixedInfo();
        m_bInIt = false;
    }
    /// <summary>
    /// 实现页面其它文字内容多语言
    /// </summary>
    private void _InitCustomInfo()
    {
        m_btnSelectAll.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939354)];
        m_btnAdd.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939335)];
        C_ContactName.HeaderText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939437)];
        C_CallMode.HeaderText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939424)];
        C_ContactID.HeaderText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939451)];
        m_btnFromDeviceImport.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939309)];
    }
    /// <summary>
    /// 用于实现页面固定界面元素的多语言
    /// </summary>
    private void _InitFixedInfo()
    {
        m_cboBuiltInType.Items.Clear();
        m_cboBuiltInType.Items.AddRange(new object[] { CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939296)], CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939323)] });
        m_cboBuiltInType.SelectedIndex = 0;
    }
    public void BindSession(Codeplug DeviceHandle)
    {
        m_DeviceHandle = DeviceHandle;
        m_strModelCode = DeviceHandle.ConnectionState().ModelCode;
        // Records whether this radio model supports a belong group. Delete uses this to protect
        // that contact.
        m_boolBelongToBelongGroup = DeviceHandle.ConnectionState().ModelFunction.GetFunctionGroup().GetGeneralFunction().IsBelongGroupEnabled();
        if (m_boolBelongToBelongGroup)
        {
            m_iBelongGroup = DeviceHandle.VirtualCluster().BelongGroup;
        }
        // The flag suppresses the event raised by restoring the saved combo index. The explicit
        // call on the last line then sorts and refills exactly once.
        m_bInIt = true;
        _FillContactList();
        m_cboBuiltInType.SelectedIndex = m_bListType;
        m_bInIt = false;
        cboType_SelectedIndexChanged(null, null);
    }
    /// <summary>
    /// 向gridview赋值，此设备连接到上位机后，初始化界面
    /// </summary>
    private void _FillContactList()
    {
        // Clearing the source first forces a full rebind even when DigitalContacts() returns the
        // same list instance. An empty list leaves the grid with no source and zero rows.
        m_dgvContactList.DataSource = null;
        if (m_DeviceHandle.DigitalContacts().Count > 0)
        {
            // Column generation is off, so only the four designer columns appear; their values
            // come from RowPostPaint.
            m_dgvContactList.AutoGenerateColumns = false;
            m_dgvContactList.DataSource = m_DeviceHandle.DigitalContacts();
        }
        _RefreshButton();
    }
    /// <summary>
    /// 刷新按钮的可用状态
    /// </summary>
    private void _RefreshButton()
    {
        // Contact capacity defaults to SizeLimits.MaxChannels. Models that RadioModelCatalog marks
        // as special instead use one of two ItemLimits values, chosen by IsR7F.
        // btnFromDeviceImport_Click repeats this same choice.
        int Max = SizeLimits.MaxChannels;
        if (RadioModelCatalog.IsSpecialModelCode(m_strModelCode))
        {
            if (m_DeviceHandle.ConnectionState().IsR7F)
            {
                Max = ItemLimits.ContactNumberLimit;
            }
            else
            {
                Max = ItemLimits.ContactCapacity;
            }
        }
        // Setting m_chkAll.Checked below would otherwise fire chkAll_CheckedChanged and overwrite
        // every row's check state.
        m_bInIt = true;
        int iSeledted = _Count();
        bool isAdd = !(m_DeviceHandle.DigitalContacts().Count >= Max);
        bool isDel = iSeledted >= 1;
        // With zero rows, 0 == 0 makes this true, so an empty grid shows the check-all box as
        // checked.
        bool isAllSel = iSeledted == m_dgvContactList.Rows.Count;
        m_btnAdd.Enabled = isAdd;
        m_btnFromDeviceImport.Enabled = isAdd;
        m_btnSelectAll.Enabled = isDel;
        m_chkAll.Checked = isAllSel;
        m_bInIt = false;
    }
    private void m_dgvRecord_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        // Draws the 1-based row number right-aligned in the row header, 4 pixels short of its
        // right edge. For example, row index 0 shows "1".
        Rectangle rectangle = e.RowBounds;
        Point location = rectangle.Location;
        int x = location.X;
        rectangle = e.RowBounds;
        Rectangle bounds = new Rectangle(x, location.Y, m_dgvContactList.RowHeadersWidth - 4, rectangle.Height);
        TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), m_dgvContactList.RowHeadersDefaultCellStyle.Font, bounds, m_dgvContactList.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        // The bound item is cast to DBT_DCONTACT, so the grid must only ever be bound to
        // DigitalContacts().
        DBT_DCONTACT contactInfo = (DBT_DCONTACT)m_dgvContactList.Rows[e.RowIndex].DataBoundItem;
        GridCellValue.Set(m_dgvContactList.Rows[e.RowIndex].Cells[1], contactInfo.strName);
        // Splits ulCallerId into a call type and an ID number through the shared m_iCallerType and
        // m_iBundle fields. Cell 2 shows the call type text and cell 3 shows the number.
        m_contactManager.DecodeCallerId(contactInfo.ulCallerId, ref m_iCallerType, ref m_iBundle, m_DeviceHandle.ConnectionState().ContactAdv, m_DeviceHandle.DmrBasic().ucCallMode == 2);
        GridCellValue.Set(m_dgvContactList.Rows[e.RowIndex].Cells[2], _GetCallType(m_iCallerType));
        GridCellValue.Set(m_dgvContactList.Rows[e.RowIndex].Cells[3], m_iBundle.ToString());
    }

    /// <summary>
    /// 将数字 1 2 3 转化为字符串
    /// </summary>
    /// <param name="callType"></param>
    /// <returns></returns>
    private string _GetCallType(int callType)
    {
        string strReturn = string.Empty;
        // Only the values 1, 2 and 3 have a localized name; any other value yields an empty
        // string, so the Call Mode cell shows blank.
        switch (callType)
        {
            case 1:
                strReturn = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939393)];
                break;
            case 2:
                strReturn = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939412)];
                break;
            case 3:
                strReturn = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939631)];
                break;
        }
        return strReturn;
    }
    private void OnCellClick(object sender, DataGridViewCellEventArgs e)
    {
        // The grid is read-only, so a click on the checkbox column is toggled here by hand. A null
        // value or "0" becomes "1"; anything else becomes "0".
        if (e.RowIndex >= 0 && e.ColumnIndex == this.C_Selected.Index)
        {
            if ((this.m_dgvContactList.Rows[e.RowIndex].Cells[0].Value == null) || (this.m_dgvContactList.Rows[e.RowIndex].Cells[0].Value.ToString() == "0"))
            {
                this.m_dgvContactList.Rows[e.RowIndex].Cells[0].Value = "1";
            }
            else
            {
                this.m_dgvContactList.Rows[e.RowIndex].Cells[0].Value = "0";
            }
        }
        // Runs on every click, including header clicks with row index -1, so the buttons and the
        // check-all box always match the checks.
        _RefreshButton();
    }
    private int _Count()
    {
        int iReturn = 0;
        m_boolRadioBelongGroupID = false;
        for (int iRow = 0; iRow < this.m_dgvContactList.Rows.Count; iRow++)
        {
            if ((this.m_dgvContactList.Rows[iRow].Cells[0].Value != null) && this.m_dgvContactList.Rows[iRow].Cells[0].Value.ToString() == "1")
            {
                // Indexes DigitalContacts() by grid row. This relies on the grid being bound to
                // that same list in the same order.
                if (m_DeviceHandle.DigitalContacts()[iRow].usContactId == m_iBelongGroup)
                {
                    m_boolRadioBelongGroupID = true;
                }
                iReturn++;
            }
        }
        // Clears the flag when the model has no belong-group feature, because then m_iBelongGroup
        // is an unread default.
        m_boolRadioBelongGroupID &= m_boolBelongToBelongGroup;
        return iReturn;
    }
    private void _dgv_DoubleClick(object sender, DataGridViewCellEventArgs e)
    {

        // Header and row-header double-clicks have negative indexes and are ignored.
        if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
        {
            HostForm frmNewCommon = new HostForm();
            DBT_DCONTACT contact = (DBT_DCONTACT)m_dgvContactList.Rows[e.RowIndex].DataBoundItem;
            // The last argument is false for editing an existing contact; btnNew_Click passes true
            // for a new one.
            ContactEditor2 uctEditContact = new ContactEditor2(ParentForm, contact, m_DeviceHandle, false);
            uctEditContact.Dock = DockStyle.Fill;
            frmNewCommon.Controls.Add(uctEditContact);
            frmNewCommon.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939482)];
            frmNewCommon.ShowDialog();
            // Re-sorts and refills after the modal editor closes, whatever its result, so any
            // changes it made show in the grid.
            cboType_SelectedIndexChanged(null, null);
        }
    }
    private void btnNew_Click(object sender, EventArgs e)
    {
        HostForm frmNewCommon = new HostForm();
        // The new contact is only built here and handed to the editor. The grid refresh afterwards
        // shows whatever the editor did with it.
        DBT_DCONTACT newData = m_modelFactory.CreateDContact(ProgrammingIds.CallerState.BuiltInCallMode, m_DeviceHandle);
        ContactEditor2 uctEditContact = new ContactEditor2(this.ParentForm, newData, m_DeviceHandle, true);
        uctEditContact.Dock = DockStyle.Fill;
        frmNewCommon.Controls.Add(uctEditContact);
        frmNewCommon.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939482)];
        frmNewCommon.ShowDialog();
        cboType_SelectedIndexChanged(null, null);
    }
    private void btnDelete_Click(object sender, EventArgs e)
    {
        string strMsg = string.Empty;
        // _Count runs first so that m_boolRadioBelongGroupID is current before it is tested below.
        if (_Count() == m_dgvContactList.Rows.Count)
        {
            strMsg = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939294)] + StringResolver.GetString(1686939281);
        }
        if (m_boolRadioBelongGroupID)
        {
            strMsg = strMsg + CodeplugBuilder.ListItemNames[StringResolver.GetString(1686944106)] + StringResolver.GetString(1686939281);
            // If the belong-group contact is the only checked row, nothing could be deleted, so
            // the message is shown as information and the method stops without asking for
            // confirmation.
            if (_Count() == 1)
            {
                MessageBox.Show(this.ParentForm, strMsg, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }
        strMsg += CodeplugBuilder.ListItemNames[StringResolver.GetString(1686944125)];
        if (DeviceSession.ConfirmMessage(this.ParentForm, strMsg) != DialogResult.OK)
        {
            return;
        }
        int i = 0;
        IList<ushort> lstDeleteID = new List<ushort>();
        for (i = 0; i < m_dgvContactList.Rows.Count; i++)
        {
            if ((this.m_dgvContactList.Rows[i].Cells[0].Value != null) && (this.m_dgvContactList.Rows[i].Cells[0].Value.ToString() == "1"))
            {
                DBT_DCONTACT contactInfo = (DBT_DCONTACT)m_dgvContactList.Rows[i].DataBoundItem;
                lstDeleteID.Add(contactInfo.usContactId);
            }
        }
        if (lstDeleteID.Count > 0)
        {
            // When every row is checked, the first row's contact is dropped from the list, so at
            // least one contact remains. For example, 5 rows all checked with the belong-group
            // contact at row 3 gives 5 ids, then 4, then 3 after the next step.
            if (lstDeleteID.Count == m_dgvContactList.Rows.Count)
            {
                lstDeleteID.RemoveAt(0);
            }
            if (m_boolRadioBelongGroupID)
            {
                // Keeps the belong-group contact. List.Remove does nothing if the id is not
                // present.
                lstDeleteID.Remove((ushort)m_iBelongGroup);
            }
            for (i = 0; i < lstDeleteID.Count; i++)
            {
                m_contactManager.ClearContactReferences(lstDeleteID[i], m_DeviceHandle);
            }
        }
        // Runs even when nothing was collected, then re-sorts and rebinds through the combo
        // handler.
        m_contactManager.RenumberSortIds(m_DeviceHandle);
        cboType_SelectedIndexChanged(null, null);
    }
    private void btnFromDeviceImport_Click(object sender, EventArgs e)
    {
        int Max = SizeLimits.MaxChannels;
        if (RadioModelCatalog.IsSpecialModelCode(m_strModelCode))
        {
            if (m_DeviceHandle.ConnectionState().IsR7F)
            {
                Max = ItemLimits.ContactNumberLimit;
            }
            else
            {
                Max = ItemLimits.ContactCapacity;
            }
        }
        // Remaining room passed to the import dialog. The button is enabled only while Count <
        // Max, so from the UI this is at least 1.
        int iCanSelect = Max - m_DeviceHandle.DigitalContacts().Count;
        ChannelScanForm frmListFromDevice = new ChannelScanForm(iCanSelect, m_DeviceHandle, ProgrammingIds.AddMode.Contact, ProgrammingIds.ImportSource.DigitalContact);
        if (frmListFromDevice.ShowDialog() == DialogResult.OK)
        {
            // The list is refreshed only when the import dialog returns OK.
            cboType_SelectedIndexChanged(null, null);
        }
    }
    /// <summary>
    /// 切换联系人排序方式并刷新列表
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void cboType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (m_bInIt)
        {
            return;
        }
        // Index 0 calls SortContacts and any other index calls ResortContacts. Both reorder the
        // contact list inside the device handle before the grid is refilled.
        if (m_cboBuiltInType.SelectedIndex == 0)
        {
            m_contactManager.SortContacts(m_DeviceHandle);
        }
        else
        {
            m_contactManager.ResortContacts(m_DeviceHandle);
        }
        _FillContactList();
        // The index is stored after the refill so that BindSession can restore it for the next
        // device.
        m_bListType = (byte)m_cboBuiltInType.SelectedIndex;
    }
    private void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        if (m_bInIt)
        {
            return;
        }
        // Writes the "1"/"0" marks straight into column 0 of every row. The Delete button's state
        // is then recomputed from those marks.
        if (m_chkAll.Checked)
        {
            for (int row = 0; row < m_dgvContactList.Rows.Count; row++)
            {
                m_dgvContactList.Rows[row].Cells[0].Value = "1";
            }
        }
        else
        {
            for (int row2 = 0; row2 < m_dgvContactList.Rows.Count; row2++)
            {
                m_dgvContactList.Rows[row2].Cells[0].Value = "0";
            }
        }
        m_btnSelectAll.Enabled = (_Count() != 0);
    }
    #endregion
}
