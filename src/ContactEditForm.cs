/*
 * Edits one digital contact inside a user control hosted in a form. On load it localizes the
 * labels, fills the two drop-downs, splits the stored call ID into the number shown in the
 * spinner, and sets the spinner's bounds from the device's call mode and group queue setting.
 * While the user steps the number, the ValueChanged handler skips invalid numbers through
 * GetUpCallId or GetDownCallId and reverts anything still invalid to the last accepted value in
 * m_oldValue. Accept runs InputCheck, which validates name and number, writes them into the
 * contact, and inserts or replaces it in the device's DMR contact list before the host form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using BFDX_Common;
using TD930DT_Model;

/// <summary>
/// 这个类只用于数字联系人
/// </summary>
public sealed partial class ContactEditForm : UserControl
{
    /// <summary>
    /// Replaced by the constructor's contact; InputCheck later writes the edited name, call ID and
    /// call type into whatever this holds.
    /// </summary>
    private CS_DBT_DMRCONTACT_LIST m_ContSetup = new CS_DBT_DMRCONTACT_LIST(0, 0, 0u, null);
    private CodeplugHelpers m_Helpers = new CodeplugHelpers();
    private ContactManager2 m_ContBook = new ContactManager2();
    private ModelBuilder m_ModelBuilder = new ModelBuilder();
    private DeviceSettings dX_Data;
    private Form parentForm;
    private bool m_isAdd;
    private int m_CallID;
    /// <summary>
    /// True only inside LoadContact, so tb_CallID_ValueChanged ignores the values written there.
    /// </summary>
    private bool m_isLoading;
    /// <summary>
    /// Last number the spinner accepted; ValueChanged compares against it to tell a one-step change
    /// from a typed jump, and restores it when the new number stays invalid.
    /// </summary>
    private decimal m_oldValue;
    /// <summary>
    /// Filled by SplitCallId in LoadContact; it is the number shown in the spinner and the value
    /// InputCheck falls back to after a rejected number.
    /// </summary>
    private int nNum;
    private bool isContactAdv;

    public ContactEditForm(Form form, CS_DBT_DMRCONTACT_LIST contact, DeviceSettings dX_Data, bool isAdd)
    {
        this.m_isAdd = isAdd;
        this.parentForm = form;
        this.m_ContSetup = contact;
        this.dX_Data = dX_Data;
        // Read before InitializeComponent and kept for the life of the control; LoadContact passes
        // it to SplitCallId, while InputCheck reads the transport flag again when joining the ID.
        this.isContactAdv = dX_Data.Transport().ContactAdv;
        InitializeComponent();
    }

    /// <summary>
    /// Needs a host form, since it makes that form's Enter and Escape keys reach the accept and
    /// cancel handlers; labels and drop-downs are filled before LoadContact so the combo selections
    /// there have items to match.
    /// </summary>
    private void AddContactUserControl_Load(object sender, EventArgs e)
    {
        this.ParentForm.AcceptButton = this.btnaccept;
        this.ParentForm.CancelButton = this.btncancel;
        this.UpDateLanguage();
        LoadContact(m_ContSetup);
    }

    /// <summary>
    /// 初始化电话类型下拉选项
    /// </summary>
    /// <returns></returns>
    private IList<ListItem> GetCallTypeSource()
    {
        // The selected item's key is later parsed as a byte by InputCheck and stored as
        // ucCallType, so each key here must be a byte-sized number.
        IList<ListItem> source = new List<ListItem>();
        source.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907517)]));
        source.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907504)]));
        source.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907467)]));
        return source;
    }

    /// <summary>
    /// 初始化铃声类型下拉选项
    /// </summary>
    /// <returns></returns>
    private IList<ListItem> GetContactRingSource()
    {
        // A single entry; the ring combo is disabled in the designer, so this only gives it
        // something to show.
        IList<ListItem> source = new List<ListItem>();
        source.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686898028)]));
        return source;
    }

    private void UpDateLanguage()
    {
        lb_All.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939482)];
        lb_Name1.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939437)]; //名字
        lb_CallItem.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939451)]; //编号
        btnaccept.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939406)]; //确定
        btncancel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686952326)]; //取消
        lb_ContactRing.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936974)]; //铃响方式
        lb_CallType.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907486)];
        // DisplayMember and ValueMember are set before DataSource so the binding shows Text and
        // returns Key as SelectedValue from the first item on.
        cb_ContactRing.DisplayMember = "Text";//数据表对应的列
        cb_ContactRing.ValueMember = "Key";
        cb_ContactRing.DataSource = GetContactRingSource();

        cb_CallType.DisplayMember = "Text";
        cb_CallType.ValueMember = "Key";
        cb_CallType.DataSource = GetCallTypeSource();
    }

    public void LoadContact(CS_DBT_DMRCONTACT_LIST value)
    {
        // Held for the whole method so the Value and bounds writes below don't run the stepping
        // checks in tb_CallID_ValueChanged.
        m_isLoading = true;
        m_ContSetup = value;
        // Splits the stored call ID into m_CallID and nNum using the ContactAdv flag read in the
        // constructor; only nNum reaches the UI.
        m_ContBook.SplitCallId(m_ContSetup.ucCallID, ref m_CallID, ref nNum, isContactAdv);
        tb_Name.Text = this.m_ContSetup.strDMRName;
        tb_CallID.Value = nNum;

        // The ring combo is always asked to select the key "0", whatever the contact holds.
        int cot = 0;
        m_Helpers.SelectComboValue(cb_ContactRing, cot.ToString());
        m_Helpers.SelectComboValue(cb_CallType, m_ContSetup.ucCallType.ToString());

        // Bounds are applied after Value was set; with m_isLoading still true, any value change
        // the new Minimum or Maximum forces is not checked.
        UpdateCallIDArithmetic((DeviceProgrammingIds.CallMode)dX_Data.CsGeneralSettings().ucCallMode);
        // Called directly with null arguments to size the name box for the loaded name.
        tb_Name_Leave(null, null);

        // Taken after the bounds are applied, so the first step is measured from the value the
        // spinner actually shows.
        m_oldValue = tb_CallID.Value;
        m_isLoading = false;
    }

    /// <summary>
    /// Talking mode uses 32820900 to 80699999; otherwise ucGroupQueue 0, 1 and 2 each pick their
    /// own pair, and any other queue value leaves the previous bounds in place.
    /// </summary>
    private void UpdateCallIDArithmetic(DeviceProgrammingIds.CallMode workMode)
    {
        if (workMode == DeviceProgrammingIds.CallMode.Talking)
        {
            tb_CallID.Maximum = 80699999;
            tb_CallID.Minimum = 32820900;
        }
        else
        {
            switch (dX_Data.CsGeneralSettings().ucGroupQueue)
            {
                case 0:
                    {
                        tb_CallID.Maximum = 80689999;
                        tb_CallID.Minimum = 32820900;
                    }
                    break;
                case 1:
                    {
                        tb_CallID.Maximum = 80699999;
                        tb_CallID.Minimum = 32890000;
                    }
                    break;
                case 2:
                    {
                        tb_CallID.Maximum = 80699999;
                        tb_CallID.Minimum = 32820900;
                    }
                    break;
                default:
                    break;
            }
        }
    }

    private bool DigitalCheck()
    {
        bool bReturn;
        // Passes the contact's own ID with the number; the result is false when the contact
        // manager reports another digital contact using it, true otherwise.
        if (m_ContBook.HasOtherDmrContactInSlotAlt(m_ContSetup.ucContactID, (int)tb_CallID.Value, DeviceProgrammingIds.ContactKind.Digital, dX_Data))
        {
            //数字联系人号码检测
            bReturn = false;
        }
        else
        {
            bReturn = true;
        }

        return bReturn;
    }

    /// <summary>
    /// 联系人的输入检查
    /// </summary>
    /// <returns></returns>
    private bool InputCheck()
    {
        // Checks run in order and stop at the first failure: blank name, name used by another
        // contact, number in use, then number not valid for the device; nothing is written back
        // until all of them pass.
        if (tb_Name.Text.Trim() == string.Empty)
        {
            DeviceSession.ShowErrorMessage(parentForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939618)]);
            return false;
        }

        if (m_ContBook.IsDmrNameTakenCheck(tb_Name.Text.Trim(), m_ContSetup.ucContactID, dX_Data))
        {
            //联系人名字检测
            DeviceSession.ShowErrorMessage(parentForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939637)]);
            return false;
        }

        if (!DigitalCheck())
        {
            DeviceSession.ShowErrorMessage(parentForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939592)]);
            // On a rejected number the box goes back to the number it was loaded with, kept within
            // the current bounds, not the last value typed.
            tb_CallID.Value = Math.Max(tb_CallID.Minimum, Math.Min(tb_CallID.Maximum, nNum));

            return false;
        }

        if (!m_ContBook.IsValidDigitalContactNumber(DeviceProgrammingIds.ContactKind.Digital, tb_CallID.Value.ToString(), dX_Data))
        {
            DeviceSession.ShowErrorMessage(parentForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686901685)]);
            tb_CallID.Value = Math.Max(tb_CallID.Minimum, Math.Min(tb_CallID.Maximum, nNum));

            return false;
        }

        // From here the edit is committed: the trimmed name, the joined call ID and the parsed
        // call type go into m_ContSetup before it is stored in the device data.
        m_ContSetup.strDMRName = tb_Name.Text.Trim();
        // Rebuilds the stored ID from the spinner number with 1 as the first argument, reading
        // ContactAdv from the transport afresh.
        m_ContSetup.ucCallID = m_ContBook.JoinCallId(1, (int)tb_CallID.Value, dX_Data.Transport().ContactAdv);
        // Throws if no call type is selected or its key is not a byte-sized number.
        m_ContSetup.ucCallType = byte.Parse(cb_CallType.SelectedValue.ToString());

        // Upsert by ucContactID: the first entry with the same ID is replaced, otherwise the
        // contact is appended, so adding and editing share this path.
        bool isFound = false;
        for (int i = 0; i < dX_Data.CsDmrContactLists().Count; i++)
        {
            if (dX_Data.CsDmrContactLists()[i].ucContactID == m_ContSetup.ucContactID)
            {
                isFound = true;
                dX_Data.CsDmrContactLists()[i] = m_ContSetup;
                break;
            }
        }
        if (!isFound)
        {
            dX_Data.CsDmrContactLists().Add(m_ContSetup);
        }

        return true;
    }

    private void btnaccept_Click(object sender, EventArgs e)
    {
        // The host form only closes when InputCheck succeeded; on failure InputCheck has already
        // shown the error and the form stays open.
        if (InputCheck())
        {
            // Call type 2 also has the menu builder drop references to this contact ID, after the
            // contact itself was saved.
            if (m_ContSetup.ucCallType == 2)
            {
                MenuBuilder menuBuilder = new MenuBuilder();
                menuBuilder.ClearContactReferences(m_ContSetup.ucContactID, dX_Data);
            }

            ParentForm.Close();
        }
    }

    private void btncancel_Click(object sender, EventArgs e)
    {
        // Closes without saving; the device contact list is only changed inside InputCheck.
        ParentForm.Close();
    }

    private void tb_CallID_ValueChanged(object sender, EventArgs e)
    {
        if (m_isLoading)
        {
            return;
        }

        // The sender is cast to ExNumericUpDown, so this handler only suits tb_CallID.
        ExNumericUpDown ips = (ExNumericUpDown)sender;
        decimal nDec = ips.Value;      
        //提示情况
        if (!m_ContBook.IsValidDigitalContactNumber(DeviceProgrammingIds.ContactKind.Digital, nDec.ToString(), dX_Data))
        {
            // Example in Talking mode: stepping up from 32820999 gives 32821000; if that is
            // rejected, n is 1 and GetUpCallId returns 32821900. A typed jump of more than one is
            // not adjusted and goes straight to the second check.
            decimal n = nDec - m_oldValue;//当前增加量
            if (Math.Abs(n) == 1)//如果是数字按钮，按顺序显示
            {
                if (n > 0)
                {
                    nDec = GetUpCallId(nDec, (DeviceProgrammingIds.CallMode)dX_Data.CsGeneralSettings().ucCallMode);
                }
                else
                {
                    nDec = GetDownCallId(nDec, (DeviceProgrammingIds.CallMode)dX_Data.CsGeneralSettings().ucCallMode);
                }
            }
        }
        //如果输入到区域之间，最终值稳固…顺序加过去、顺序减下来
        if (!m_ContBook.IsValidDigitalContactNumber(DeviceProgrammingIds.ContactKind.Digital, nDec.ToString(), dX_Data))
        {
            ips.Value = m_oldValue;//恢复回去
            return;
        }
        
        // Writes the possibly adjusted number back so the spinner shows the skipped-to value;
        // m_oldValue then becomes the base for the next step.
        ips.Value = nDec;//更改成功
        m_oldValue = nDec;//保存数值
    }

    /// <summary>
    /// Reads the value's digits as a three-digit group, a two-digit middle and a three-digit tail,
    /// so it needs at least eight digits, which the bounds from UpdateCallIDArithmetic keep. The
    /// parts are adjusted per mode and recombined as nID1*100000 + nID2*1000 + nID3.
    /// </summary>
    private decimal GetUpCallId(decimal nDec, DeviceProgrammingIds.CallMode workMode)
    {
        int nID1 = int.Parse(nDec.ToString().Substring(0, 3));
        int nID2 = int.Parse(nDec.ToString().Substring(3, 2));
        int nID3 = int.Parse(nDec.ToString().Substring(5, 3));

        if (workMode == DeviceProgrammingIds.CallMode.Talking)//通信用ID 范围
        {
            // A tail of 000 jumps to 900, and then a middle under 20 jumps to 20, with a group
            // above 806 wrapping to 328.
            if (nID3 == 0)
            {
                nID3 = 900;
                if (nID2 < 20)
                {
                    nID2 = 20;
                    if (nID1 > 806)
                    {
                        nID1 = 328;
                    }
                }
            }
        }
        else
        {
            switch (dX_Data.CsGeneralSettings().ucGroupQueue)
            {
                case 0:
                    {
                        // Example: 32890000 splits into 328, 90, 000; the tail becomes 900, and
                        // since 90 is above 89 the middle resets to 20 and the group rises to 329,
                        // giving 32920900.
                        if (nID3 == 0)
                        {
                            nID3 = 900;
                            if (nID2 > 89)
                            {
                                nID2 = 20;
                                nID1++;
                                if (nID1 > 806)
                                {
                                    nID1 = 328;
                                }
                            }
                        }
                    }
                    break;
                case 1:
                    {
                        // Middles 91 to 96 are skipped, so 32891000 becomes 32897000; tails are
                        // left as they are in this mode.
                        if (nID2 > 90 && nID2 < 97)
                        {
                            nID2 = 97;
                        }
                        else if (nID2 == 0)
                        {
                            nID2 = 90;
                            if (nID1 > 806)
                            {
                                nID1 = 328;
                            }
                        }
                    }
                    break;
                case 2:
                    {
                        // Combines the two rules: below 90 it behaves like Talking, and 91 to 96
                        // jumps to 97 as in queue 1.
                        if (nID2 < 90)
                        {
                            if (nID3 == 0)
                            {
                                nID3 = 900;
                            }
                            if (nID2 < 20)
                            {
                                nID2 = 20;
                                if (nID1 > 806)
                                {
                                    nID1 = 328;
                                }
                            }
                        }
                        else if (nID2 > 90 && nID2 < 97)//虚拟用户ID 范围
                        {
                            nID2 = 97;
                        }
                        else if (nID2 == 0)
                        {
                            nID2 = 20;
                            nID3 = 900;
                            if (nID1 > 806)
                            {
                                nID1 = 328;
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        // The int result converts to decimal on return; the caller still checks it for validity
        // before keeping it.
        nDec = (nID1 * 100000) + (nID2 * 1000) + nID3;
        return nDec;
    }

    /// <summary>
    /// Mirrors GetUpCallId for a downward step, with the same digit split and recombination; 899 is
    /// the tail that triggers a jump and a group below 328 wraps back to 806.
    /// </summary>
    private decimal GetDownCallId(decimal nDec, DeviceProgrammingIds.CallMode workMode)
    {
        int nID1 = int.Parse(nDec.ToString().Substring(0, 3));//群组
        int nID2 = int.Parse(nDec.ToString().Substring(3, 2));//用户
        int nID3 = int.Parse(nDec.ToString().Substring(5, 3));

        //递减规则变复杂了，需要考虑固定区域的问题，必须跳过固定区域

        if (workMode == DeviceProgrammingIds.CallMode.Talking)//TALKING联系人递减模式
        {
            // Example: 32821899 splits into 328, 21, 899; the tail becomes 999 and the middle 20,
            // giving 32820999. A middle that falls below 20 becomes 99 and the group drops by one.
            if (nID3 == 899)
            {
                nID3 = 999;
                nID2 = nID2 - 1;//上一个用户号
                if (nID2 < 20)
                {
                    nID2 = 99;
                    nID1 = nID1 - 1;
                    if (nID1 < 328)
                    {
                        nID1 = 806;
                    }
                }
            }
        }
        else//用于Group或Digital
        {
            switch (dX_Data.CsGeneralSettings().ucGroupQueue)//根据编队模式区分递减规则
            {
                case 0:
                    {
                        // Same as Talking except that a middle falling below 20 wraps to 89
                        // instead of 99.
                        if (nID3 == 899)
                        {
                            nID3 = 999;
                            nID2 = nID2 - 1; //用户号减去1
                            if (nID2 < 20)
                            {
                                nID2 = 89;
                                nID1 = nID1 - 1;
                                if (nID1 < 328)
                                {
                                    nID1 = 806;
                                }
                            }
                        }
                    }
                    break;
                case 1:
                    {
                        // Middles 91 to 96 drop to 90, so 32896999 becomes 32890999. Example for
                        // 89: 32889999 splits into 328, 89, 999; the middle becomes 99 and the
                        // group 327 is below 328, so it wraps to 806, giving 80699999.
                        if (nID2 > 90 && nID2 < 97)//虚拟用户ID 范围
                        {
                            nID2 = 90;
                        }
                        else if (nID2 == 89)
                        {
                            nID2 = 99;
                            nID1 = nID1 - 1;
                            if (nID1 < 328)
                            {
                                nID1 = 806;
                            }
                        }
                    }
                    break;
                case 2:
                    {
                        // Middles 91 to 96 drop to 90 as in queue 1; below 90 the Talking rule
                        // applies.
                        if (nID2 > 90 && nID2 < 97)//虚拟用户ID 范围
                        {
                            nID2 = 90;
                        }
                        else if (nID2 < 90)
                        {
                            if (nID3 == 899)
                            {
                                nID3 = 999;
                                nID2 = nID2 - 1;
                                if (nID2 < 20)
                                {
                                    nID2 = 99;
                                    nID1 = nID1 - 1;
                                    if (nID1 < 328)
                                    {
                                        nID1 = 806;
                                    }
                                }
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        nDec = (nID1 * 100000) + (nID2 * 1000) + nID3;
        return nDec;
    }

    /// <summary>
    /// 输入名字的输入处理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tb_Name_Leave(object sender, EventArgs e)
    {
        // Example: a name measuring 150 pixels widens the box to 162; one measuring 108 or less
        // restores the designer width of 128.
        int nWidth;
        string strCot = tb_Name.Text;
        Graphics g = tb_Name.CreateGraphics();
        Size strSize = g.MeasureString(tb_Name.Text, tb_Name.Font).ToSize();

        if (strSize.Width > 108)
        {
            nWidth = strSize.Width + 12;
            tb_Name.Width = nWidth;
        }
        else
        {
            tb_Name.Width = 128;
        }

        // The text saved before resizing is written back after the Clear, so the box ends up with
        // the same content.
        tb_Name.Clear();
        tb_Name.Text = strCot;
    }

    /// <summary>
    /// 区域空白点击
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tl_Click(object sender, EventArgs e)
    {
        // A click on the control's blank area moves focus to the layout panel, which takes focus
        // out of the name box and raises its Leave handler if it was focused.
        tl.Select();
    }

    /// <summary>
    /// 区域空白点击
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tl_Click1(object sender, EventArgs e)
    {
        // Does the same for clicks on the panel itself, using Focus instead of Select.
        tl.Focus();
    }

    private void tb_CallID_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Any key is dropped once the spinner text is ten or more characters long, which caps
        // typed input.
        if (this.tb_CallID.Text.Length >= 10)
        {
            e.Handled = true;
        }
    }
}
