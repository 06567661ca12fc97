/*
 * Edits one DMR contact from a device's settings in a WinForms control. The constructor keeps the
 * contact, the device settings and the owner form. On Load, ShowData fills the labels and both
 * combo boxes, then SetDetailView splits the stored call ID and copies the contact into the
 * controls while m_ControlLoading mutes the spin box handler. While the user edits,
 * m_nudDMRMotoID_ValueChanged steps a rejected ID up or down, judged against the last accepted
 * value in m_OrgMotoValue. OK runs SaveData, which validates the input, writes the fields back,
 * replaces or appends the contact in the device list, and closes the parent form only on success.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using BFDX.Windows.Forms;
using BFDX.Common;
using TD930_Model;
using TD930DT_Model;

/// <summary>
/// 列表编辑界面
/// </summary>
public sealed class ContactEditor : UserControl
{
    /// <summary>
    /// 设备信息
    /// </summary>
    private DeviceSettings m_DevInfo;

    /// <summary>
    /// 是否新增信息
    /// </summary>
    private bool m_IsNew;

    /// <summary>
    /// 对象窗口
    /// </summary>
    private Form m_OwnForm;

    /// <summary>
    /// 原始摩托罗拉ID
    /// </summary>
    private int m_OrgMotoID;

    /// <summary>
    /// 原始ID
    /// </summary>
    private int m_OrgID;

    /// <summary>
    /// 控件加载状态
    /// </summary>
    private bool m_ControlLoading;

    /// <summary>
    /// 原摩托ID值
    /// </summary>
    private decimal m_OrgMotoValue;

    /// <summary>
    /// 是否需兼容C-Plus
    /// </summary>
    private bool m_isAddCcontactPlus;

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel m_uiDMRDetailList;
    private System.Windows.Forms.Label m_lblMotoID;
    private System.Windows.Forms.Label m_lblDMRName;
    private System.Windows.Forms.TextBox m_txtDMRName;
    /// <summary>
    /// Holds the 8-digit ID used when call type index 0 is selected; the designer range of 1 to
    /// 80689899 is narrowed by ModifySpinLimit once data is loaded.
    /// </summary>
    private BFDX.Windows.Forms.ExNumericUpDown m_nudDMRMotoID;
    private System.Windows.Forms.Label m_lblDMRID;
    private System.Windows.Forms.Button m_btnOK;
    private System.Windows.Forms.Button m_btnCancel;
    private System.Windows.Forms.Label m_lblGroup;
    private System.Windows.Forms.ComboBox m_cmbGroup;
    private System.Windows.Forms.Label m_lbCallType;
    private System.Windows.Forms.ComboBox m_cmbCallType;
    private System.Windows.Forms.Label m_lblDMRNumber;
    private System.Windows.Forms.TextBox m_txtDMRNumberValue;

    private CodeplugHelpers m_stComInfo = new CodeplugHelpers();

    private ModelBuilder m_NamesCheckClass = new ModelBuilder();

    /// <summary>
    /// 联系人检查类
    /// </summary>
    private ContactManager2 m_IDCheckClass = new ContactManager2();


    /// <summary>
    /// 联系人编辑类
    /// </summary>
    private TD930DT_Model.CS_DBT_DMRCONTACT_LIST m_stContact = new TD930DT_Model.CS_DBT_DMRCONTACT_LIST(0, 0, 0, null);

    /// <summary>
    /// 列表编辑界面类构造函数
    /// </summary>
    /// <param name="own">对象窗口</param>
    /// <param name="stContact">联系人</param>
    /// <param name="infoDev">设备信息</param>
    /// <param name="isNew">新增标记</param>
    public ContactEditor(Form own, TD930DT_Model.CS_DBT_DMRCONTACT_LIST stContact, DeviceSettings infoDev, bool isNew)
    {
        m_IsNew = isNew;
        m_OwnForm = own;
        m_stContact = stContact;
        m_DevInfo = infoDev;
        // Read once here and passed to both SplitCallId and JoinCallId, so loading and saving
        // build the call ID with the same setting.
        m_isAddCcontactPlus = m_DevInfo.Transport().ContactAdv ;

        //初始化界面
        InitializeComponent();
    }

    /// <summary>
    /// 界面加载函数
    /// </summary>
    /// <param name="sender">发送者</param>
    /// <param name="e">参数</param>
    void ContactEditor_Load(object sender, EventArgs e)
    {
        // With these set, Enter runs btnOK_Click and Escape runs btnCancel_Click on the hosting
        // form.
        this.ParentForm.AcceptButton = m_btnOK;
        this.ParentForm.CancelButton = m_btnCancel;
        //获取数据的具体字段，其内容根据当前设备而定。
        ShowData();
        SetDetailView(m_stContact);
    }

    #region 基本操作

    /// <summary>
    /// 获取组列表
    /// </summary>
    /// <returns>组列表</returns>
    private IList<BFDX_Common.ListItem> CreateGroup()
    {
        IList<BFDX_Common.ListItem> items = new List<BFDX_Common.ListItem>();
        // A single entry; the group combo is disabled in the designer, and SetDetailView selects
        // it by the value "0".
        items.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686898023)]));
        return items;
    }

    /// <summary>
    /// 获取通话类型列表
    /// </summary>
    /// <returns>通话类型列表</returns>
    private IList<BFDX_Common.ListItem> CreateCallType()
    {
        // Index 0 is the entry that shows the ID spin box, and the other two show the number text
        // box. SaveData reads each value with Byte.Parse, so every value here must parse as a
        // byte.
        IList<BFDX_Common.ListItem> items = new List<BFDX_Common.ListItem>();
        items.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686912963)]));
        items.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686947238), StringResolver.GetString(1686903945)));
        items.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686954255), StringResolver.GetString(1686904600)));

        return items;
    }

    /// <summary>
    /// 控件字段初始化
    /// </summary>
    private void ShowData()
    {
        m_lblMotoID.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939451)];
        m_lblDMRName.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939437)];
        m_lblDMRID.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939482)];
        m_btnOK.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939406)];
        m_btnCancel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686952326)];
        m_lblGroup.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936974)];
        m_lbCallType.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907486)];
        m_lblDMRNumber.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939451)];

        // The members are set before DataSource, so the list is displayed with them as soon as it
        // is bound.
        m_cmbGroup.DisplayMember = StringResolver.GetString(1686954463);
        m_cmbGroup.ValueMember = StringResolver.GetString(1686947244);
        m_cmbGroup.DataSource = CreateGroup();
        m_cmbCallType.DisplayMember = StringResolver.GetString(1686954463);
        m_cmbCallType.ValueMember = StringResolver.GetString(1686947244);
        m_cmbCallType.DataSource = CreateCallType();
    }

    /// <summary>
    /// 按照原始数据, 还原界面显示
    /// </summary>
    public void SetDetailView(TD930DT_Model.CS_DBT_DMRCONTACT_LIST dataRow)
    {
        // While true, m_nudDMRMotoID_ValueChanged returns at once, so filling the spin box does
        // not trigger its stepping or revert logic.
        m_ControlLoading = true;
        m_stContact = dataRow;

        // Fills m_OrgMotoID and m_OrgID by ref from the stored call ID. m_OrgID goes into the spin
        // box and is the value SaveData restores when an ID check fails.
        m_IDCheckClass.SplitCallId(m_stContact.ucCallID, ref m_OrgMotoID, ref m_OrgID, m_isAddCcontactPlus);

        m_txtDMRName.Text = m_stContact.strDMRName;
        // Assigned while the designer range is still in effect; ModifySpinLimit narrows the range
        // a few lines later.
        m_nudDMRMotoID.Value = m_OrgID;

        m_stComInfo.SelectComboValue(m_cmbGroup, 0.ToString());
        m_stComInfo.SelectComboValue(m_cmbCallType, m_stContact.ucCallType.ToString());

        m_txtDMRNumberValue.Text = m_stContact.strPhoneId;
        // The handlers are called directly to resize the name box for the loaded text and to show
        // the input that fits the call type; neither reads sender or e, so passing null is fine.
        txtDMRName_Leave(null, null);
        cmdDMRCallType_SelectedIndexChanged(null, null);
        ModifySpinLimit((DeviceProgrammingIds.CallMode)m_DevInfo.CsGeneralSettings().ucCallMode);
        // Sets the baseline for direction detection in m_nudDMRMotoID_ValueChanged. It has to come
        // after the value and range are final.
        m_OrgMotoValue = m_nudDMRMotoID.Value;

        m_ControlLoading = false;
    }
    /// <summary>
    /// nvis系列主机通话模式用的函数,加个主机类型作参数
    /// </summary>
    /// <param name="calltype"></param>
    private void ModifySpinLimit(DeviceProgrammingIds.CallMode calltype)
    {
        // The bounds are the first and last IDs the step methods can produce. 328*100000 + 20*1000
        // + 200 = 32820200. In six-digit mode 806*100000 + 65*1000 + 899 = 80665899, and otherwise
        // the upper part 89 gives 80689899.
        switch (calltype)
        {
            case DeviceProgrammingIds.CallMode.SixDigit: //主机六位模式
                {
                    m_nudDMRMotoID.Maximum = 80665899;
                    m_nudDMRMotoID.Minimum = 32820200;
                    break;
                }
            default:
                {
                    m_nudDMRMotoID.Maximum = 80689899;
                    m_nudDMRMotoID.Minimum = 32820200;
                    break;
                }
        }
    }

    /// <summary>
    /// 摩托ID判定
    /// </summary>
    /// <returns></returns>
    private bool CheckValueDuplicate()
    {

        // Returns the inverse of HasOtherDmrContactInSlot, so true means no other DMR contact in
        // the slot conflicts. The contact's own ucContactID is passed with the spin value.
        if (m_IDCheckClass.HasOtherDmrContactInSlot(m_stContact.ucContactID, Int32.Parse(m_nudDMRMotoID.Value.ToString()), DeviceProgrammingIds.ContactKind.Dmr, m_DevInfo))
        {
            return false;
        }
        else
        {
            return true;
        }

    }

    /// <summary>
    /// 保存数据
    /// </summary>
    /// <returns></returns>
    private bool SaveData()
    {

        // The checks run in order: name empty after Trim, name taken, ID conflict, ID validity.
        // Any failure shows a message and returns false before m_stContact is written.
        if (m_txtDMRName.Text.Trim() == string.Empty)
        {
            DeviceSession.ShowErrorMessage(m_OwnForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939618)]);
            return false;
        }
        else
        {
            if (m_IDCheckClass.IsDmrNameTaken(m_txtDMRName.Text.Trim(), m_stContact.ucContactID, m_DevInfo))
            {
                DeviceSession.ShowErrorMessage(m_OwnForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939637)]);
                return false;
            }
        }

        //判定ID是否合理
        if (!CheckValueDuplicate())
        {
            DeviceSession.ShowErrorMessage(m_OwnForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939592)]);
            // Puts the spin box back to the ID loaded in SetDetailView.
            m_nudDMRMotoID.Value = m_OrgID;
            return false;
        }

        //判定ID是否重复
        decimal nudption = m_nudDMRMotoID.Value;
        if (!m_IDCheckClass.IsValidDigitalContactNumber(DeviceProgrammingIds.ContactKind.Dmr, (nudption).ToString(), m_DevInfo))
        {
            DeviceSession.ShowErrorMessage(m_OwnForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686901685)]);
            m_nudDMRMotoID.Value = m_OrgID;
            return false;
        }

        // From here the contact is written in place. Later early returns leave the name and call
        // type already changed on m_stContact.
        m_stContact.strDMRName = m_txtDMRName.Text.Trim();

        bool check = false ;
        //调用类型
        m_stContact.ucCallType = Byte.Parse(m_cmbCallType.SelectedValue.ToString());
        
        // For indexes 1 and 2, the call ID is built from the contact's own ucContactID and the
        // typed number is stored. For index 0, the call ID comes from the spin value.
        if (m_cmbCallType.SelectedIndex != 0) //选个人呼叫时需填手机号
        {
            check = true;
            // Only the number path checks number uniqueness. A clash restores the number box to
            // the stored strPhoneId.
            if (m_IDCheckClass.HasDmrContactWithNumber(m_stContact.ucContactID,  m_txtDMRNumberValue.Text.Trim(), m_DevInfo))
            {
                //唯一性验证，屏蔽手机号验证时的摩托号验证结果
                DeviceSession.ShowErrorMessage(m_OwnForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939592)]);
                m_txtDMRNumberValue.Text = m_stContact.strPhoneId;
                return false;
            }

            m_stContact.ucCallID = m_IDCheckClass.JoinCallId(2, (int)m_stContact.ucContactID, m_isAddCcontactPlus);
            m_stContact.strPhoneId = m_txtDMRNumberValue.Text.Trim();
            
            
        }
        else
        {
            m_stContact.strPhoneId = StringResolver.GetString(1686946642);
            m_stContact.ucCallID = m_IDCheckClass.JoinCallId(2, (int)m_nudDMRMotoID.Value,m_isAddCcontactPlus);
        }

                   

        // Looks up the contact by ucContactID and replaces the first match. With stored IDs 1, 4
        // and 7, contact 4 overwrites index 1, and contact 9 is appended.
        bool existflag = false;//判断现有联系人列表是否包含本联系人    
        for (int i = 0; i < m_DevInfo.CsDmrContactLists().Count; i++)
        {
            if (m_DevInfo.CsDmrContactLists()[i].ucContactID == m_stContact.ucContactID)
            {
                existflag = true;
                m_DevInfo.CsDmrContactLists()[i] = m_stContact;
                break;
            }
        }
        if (!existflag)
        {
            m_DevInfo.CsDmrContactLists().Add(m_stContact);
        }
        else if (check)
        {//联系人原本存在，而且这个联系人有关联，修改个人呼叫 

                foreach (CS_DBT_ONECALL i in m_DevInfo.CsOneCalls())//成员列表
                {
                    if (i.usDstDContackId == m_stContact.ucContactID)
                    {
                        i.ucCallType = 0;//类型改为组呼  
                    }
                }
            
        }


        // True is what lets btnOK_Click close the parent form.
        return true;
    }

    /// <summary>
    /// 界面单击事件
    /// </summary>
    /// <param name="sender">发送者</param>
    /// <param name="e">参数</param>
    void ContactEditor_Click(object sender, EventArgs e)
    {
        // Moving focus to the panel makes a focused text box lose focus, so its Leave handler,
        // such as txtDMRName_Leave, runs.
        m_uiDMRDetailList.Select();
    }

    /// <summary>
    /// 列表面板单击事件
    /// </summary>
    /// <param name="sender">发送者</param>
    /// <param name="e">参数</param>
    void m_uiDMRDetailList_Click(object sender, EventArgs e)
    {
        m_uiDMRDetailList.Focus();
    }

    #endregion

    #region 控件事件
    //限制摩托ID输入长度
    private void m_txtDMRMotoID_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Once the text has 10 or more characters, every key is swallowed, Backspace included.
        if (m_nudDMRMotoID.Text.Length >= 10)
        {
            e.Handled = true;
        }
    }

    /// <summary>
    /// 确认按钮
    /// </summary>
    /// <param name="sender">发送者</param>
    /// <param name="e">参数</param>
    private void btnOK_Click(object sender, System.EventArgs e)
    {
        if (SaveData())
        {
            // On failure the form stays open with the error already shown, so the user can correct
            // the input.
            this.ParentForm.Close();
        }
    }

    /// <summary>
    /// list取消按钮
    /// </summary>
    /// <param name="sender">触发此事件的对象</param>
    /// <param name="e">事件参数类</param>
    private void btnCancel_Click(object sender, System.EventArgs e)
    {
        // Closes without calling SaveData, so the device contact list is not changed by this
        // click.
        this.ParentForm.Close();
    }

    /// <summary>
    /// list编辑页面栏位显示随内容自适应
    /// </summary>
    /// <param name="sender">触发此事件的对象</param>
    /// <param name="e">事件参数类</param>
    void txtDMRName_Leave(object sender, EventArgs e)
    {
        string strName = m_txtDMRName.Text;
        Graphics graphics = m_txtDMRName.CreateGraphics();
        // The width becomes the measured text width plus 12 when that is over 128, and 128
        // otherwise. For example, 150 gives 162 and 90 gives 128.
        Size sBuffer = graphics.MeasureString(m_txtDMRName.Text, m_txtDMRName.Font).ToSize();
        if (sBuffer.Width > 128)
        {
            m_txtDMRName.Width = sBuffer.Width + 12;
        }
        else
        {
            m_txtDMRName.Width = 128;
        }
        m_txtDMRName.Clear();
        m_txtDMRName.Text = strName;
    }

    /// <summary>
    /// 通话类型切换时切换输入控件
    /// </summary>
    /// <param name="sender">触发此事件的对象</param>
    /// <param name="e">事件参数类</param>
    private void cmdDMRCallType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Index 0 shows the ID spin box and hides and disables the number box; any other index
        // does the reverse.
        if (m_cmbCallType.SelectedIndex == 0)
        {
            m_txtDMRNumberValue.Enabled = false;
            m_txtDMRNumberValue.Visible = false;
            m_lblDMRNumber.Visible = false;
            m_nudDMRMotoID.Visible = true;
            m_lblMotoID.Visible = true;
        }
        else
        {
            m_txtDMRNumberValue.Enabled = true;
            m_txtDMRNumberValue.Visible = true;
            m_lblDMRNumber.Visible = true;
            m_lblMotoID.Visible = false;
            m_nudDMRMotoID.Visible = false;
        }
    }

    //手机编号控制只能输入数字
    private void txtDMRNumberValue_KeyPress(object sender, KeyPressEventArgs e)
    {

        // Only digits and Backspace (char 8) get through. The second check blocks further input at
        // 18 characters, the same limit as MaxLength, while still allowing Backspace.
        if ((!Char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)8))
        {
            e.Handled = true;
        }

        if ((m_txtDMRNumberValue.Text.Length >= 18) && (e.KeyChar != (char)8))
        {
            e.Handled = true;
        }

    }

    private void m_nudDMRMotoID_ValueChanged(object sender, EventArgs e)
    {
        // Skipped while SetDetailView fills the controls.
        if (m_ControlLoading)
        {
            return;
        }
        BFDX.Windows.Forms.ExNumericUpDown numericUpDown = (BFDX.Windows.Forms.ExNumericUpDown)sender;
        decimal OldValue = numericUpDown.Value;
        int affordDMR = this.m_IDCheckClass.ClassifyDmrNumber(OldValue.ToString(), (DeviceProgrammingIds.CallMode)this.m_DevInfo.CsGeneralSettings().ucCallMode);
        // A result of 0 from ClassifyDmrNumber makes the handler step the value. An increase over
        // m_OrgMotoValue steps up, and a decrease or no change steps down.
        if (affordDMR == 0)
        {
            decimal diff = OldValue - this.m_OrgMotoValue;
            if (diff > 0)
            {
                OldValue = DecimalChangeUpGradeContactID(OldValue, (DeviceProgrammingIds.CallMode)this.m_DevInfo.CsGeneralSettings().ucCallMode);
            }
            else
            {
                OldValue = DecimalChangeDowmGradeContactID(OldValue, (DeviceProgrammingIds.CallMode)this.m_DevInfo.CsGeneralSettings().ucCallMode);
            }
        }
        affordDMR = this.m_IDCheckClass.ClassifyDmrNumber(OldValue.ToString(), (DeviceProgrammingIds.CallMode)this.m_DevInfo.CsGeneralSettings().ucCallMode);
        
        // If the stepped value is still classified 0, the last accepted value is restored.
        // Otherwise the stepped value becomes both the shown value and the new baseline.
        if (affordDMR == 0)
        {
            this.m_nudDMRMotoID.Value = this.m_OrgMotoValue;
            return;
        }
        this.m_nudDMRMotoID.Value = OldValue;
        this.m_OrgMotoValue = OldValue;
    }

    /// <summary>
    /// IDchange
    /// </summary>
    /// <param name="value"></param>
    /// <param name="calltype"></param>
    /// <returns></returns>
    private decimal DecimalChangeUpGradeContactID(decimal value, DeviceProgrammingIds.CallMode calltype)
    {
        // Splits an 8-digit value into digits 0-2, 3-4 and 5-7. Values inside the ModifySpinLimit
        // ranges have exactly 8 digits.
        int deptID = Int32.Parse(value.ToString().Substring(0, 3));
        int countryID = Int32.Parse(value.ToString().Substring(3, 2));
        int personalID = Int32.Parse(value.ToString().Substring(5, 3));
        switch (calltype)
        {
            case DeviceProgrammingIds.CallMode.SixDigit:
                {
                    // Six-digit mode example: 32865900 has a last part of 900, which becomes 200.
                    // The middle part goes from 65 to 66, which wraps to 20, and the first part
                    // goes to 329, giving 32920200.
                    if (personalID > 899)
                    {
                        personalID = 200;
                        countryID++;
                        if (countryID > 65)
                        {
                            countryID = 20;
                            deptID++;
                            if (deptID > 806)
                            {
                                deptID = 328;
                            }
                        }
                    }
                    break;
                }
            default:
                {
                    if (personalID > 899)
                    {
                        personalID = 200;
                        countryID++;
                    }
                    else
                    {
                        // A last part over 549 carries only when the middle part is above 41. For
                        // example, 32842550 becomes 32843200. A middle part of 89 wraps, so
                        // 32889550 becomes 32920200.
                        if ((personalID > 549) && (countryID > 41))
                        {
                            personalID = 200;
                            countryID++;
                            if (countryID > 89)
                            {
                                countryID = 20;
                                deptID++;
                                if (deptID > 806)
                                {
                                    deptID = 328;
                                }
                            }
                        }
                    }
                    break;
                }
        }
        // Recombines the three parts. The largest result, 80689899, fits in int before it is
        // widened to decimal.
        value = deptID * 100000 + countryID * 1000 + personalID;
        return value;
    }
    /// <summary>
    /// IdchangeDown
    /// </summary>
    /// <param name="value"></param>
    /// <param name="calltype"></param>
    /// <returns></returns>
    private decimal DecimalChangeDowmGradeContactID(decimal value, DeviceProgrammingIds.CallMode calltype)
    {
        int deptID = Int32.Parse(value.ToString().Substring(0, 3));
        int countryID = Int32.Parse(value.ToString().Substring(3, 2));
        int personalID = Int32.Parse(value.ToString().Substring(5, 3));
        switch (calltype)
        {
            case DeviceProgrammingIds.CallMode.SixDigit:
                {
                    // Six-digit mode example: 32920199 has a last part of 199, which becomes 899.
                    // The middle part goes to 19, which wraps to 65, and the first part goes to
                    // 328, giving 32865899.
                    if (personalID < 200)
                    {
                        personalID = 899;
                        countryID--;
                        if (countryID < 20)
                        {
                            countryID = 65;
                            deptID--;
                            if (deptID < 328)
                            {
                                deptID = 806;
                            }
                        }
                    }
                    break;
                }
            default:
                {
                    if (personalID < 200)
                    {
                        personalID = 549;
                        countryID--;
                        if (countryID < 20)
                        {
                            countryID = 89;
                            deptID--;
                            if (deptID < 328)
                            {
                                deptID = 806;
                            }
                        }
                        else
                        {
                            // A last part below 200 becomes 549, or 899 when the lowered middle
                            // part is under 42. For example, 32843199 becomes 32842549, and
                            // 32842199 becomes 32841899.
                            if (countryID < 42)
                            {
                                personalID = 899;
                            }
                        }
                    }
                    break;
                }
        }
        value = deptID * 100000 + countryID * 1000 + personalID;
        return value;
    }
    #endregion

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
        // components is only disposed when Dispose is called with disposing true; the base class
        // always gets the call.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region 组件设计器生成的代码

    /// <summary>
    /// 设计器支持所需的方法 - 不要
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
        this.m_uiDMRDetailList = new System.Windows.Forms.TableLayoutPanel();
        this.m_lblMotoID = new System.Windows.Forms.Label();
        this.m_lblDMRName = new System.Windows.Forms.Label();
        this.m_nudDMRMotoID = new BFDX.Windows.Forms.ExNumericUpDown();
        this.m_lblDMRID = new System.Windows.Forms.Label();
        this.m_btnOK = new System.Windows.Forms.Button();
        this.m_btnCancel = new System.Windows.Forms.Button();
        this.m_lblGroup = new System.Windows.Forms.Label();
        this.m_cmbGroup = new System.Windows.Forms.ComboBox();
        this.m_lbCallType = new System.Windows.Forms.Label();
        this.m_cmbCallType = new System.Windows.Forms.ComboBox();
        this.m_txtDMRName = new System.Windows.Forms.TextBox();
        this.m_lblDMRNumber = new System.Windows.Forms.Label();
        this.m_txtDMRNumberValue = new System.Windows.Forms.TextBox();
        this.m_uiDMRDetailList.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.m_nudDMRMotoID)).BeginInit();
        this.SuspendLayout();
        // 
        // m_uiDMRDetailList
        // 
        this.m_uiDMRDetailList.ColumnCount = 2;
        this.m_uiDMRDetailList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.m_uiDMRDetailList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.m_uiDMRDetailList.Controls.Add(this.m_lblMotoID, 0, 4);
        this.m_uiDMRDetailList.Controls.Add(this.m_lblDMRName, 0, 2);
        this.m_uiDMRDetailList.Controls.Add(this.m_nudDMRMotoID, 1, 4);
        this.m_uiDMRDetailList.Controls.Add(this.m_lblDMRID, 0, 0);
        this.m_uiDMRDetailList.Controls.Add(this.m_btnOK, 0, 11);
        this.m_uiDMRDetailList.Controls.Add(this.m_btnCancel, 1, 11);
        this.m_uiDMRDetailList.Controls.Add(this.m_lblGroup, 0, 7);
        this.m_uiDMRDetailList.Controls.Add(this.m_cmbGroup, 1, 7);
        this.m_uiDMRDetailList.Controls.Add(this.m_lbCallType, 0, 8);
        this.m_uiDMRDetailList.Controls.Add(this.m_cmbCallType, 1, 8);
        this.m_uiDMRDetailList.Controls.Add(this.m_txtDMRName, 1, 2);
        this.m_uiDMRDetailList.Controls.Add(this.m_lblDMRNumber, 0, 6);
        this.m_uiDMRDetailList.Controls.Add(this.m_txtDMRNumberValue, 1, 6);
        this.m_uiDMRDetailList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.m_uiDMRDetailList.Location = new System.Drawing.Point(0, 0);
        this.m_uiDMRDetailList.Name = StringResolver.GetString(1686937927);
        this.m_uiDMRDetailList.RowCount = 13;
        this.m_uiDMRDetailList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.m_uiDMRDetailList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.m_uiDMRDetailList.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.m_uiDMRDetailList.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.m_uiDMRDetailList.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.m_uiDMRDetailList.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.m_uiDMRDetailList.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.m_uiDMRDetailList.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.m_uiDMRDetailList.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.m_uiDMRDetailList.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.m_uiDMRDetailList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.m_uiDMRDetailList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.m_uiDMRDetailList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.m_uiDMRDetailList.Size = new System.Drawing.Size(383, 424);
        this.m_uiDMRDetailList.TabIndex = 2;
        this.m_uiDMRDetailList.Click += new System.EventHandler(this.m_uiDMRDetailList_Click);
        // 
        // m_lblMotoID
        // 
        this.m_lblMotoID.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.m_lblMotoID.AutoSize = true;
        this.m_lblMotoID.Location = new System.Drawing.Point(135, 79);
        this.m_lblMotoID.Name = StringResolver.GetString(1686939583);
        this.m_lblMotoID.Size = new System.Drawing.Size(53, 12);
        this.m_lblMotoID.TabIndex = 2;
        this.m_lblMotoID.Text = StringResolver.GetString(1686944024);
        // 
        // m_lblDMRName
        // 
        this.m_lblDMRName.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.m_lblDMRName.AutoSize = true;
        this.m_lblDMRName.Location = new System.Drawing.Point(123, 52);
        this.m_lblDMRName.Name = StringResolver.GetString(1686939236);
        this.m_lblDMRName.Size = new System.Drawing.Size(65, 12);
        this.m_lblDMRName.TabIndex = 4;
        this.m_lblDMRName.Text = StringResolver.GetString(1686944082);
        // 
        // m_nudDMRMotoID
        // 
        this.m_nudDMRMotoID.Arithmetic = true;
        this.m_nudDMRMotoID.Location = new System.Drawing.Point(196, 75);
        this.m_nudDMRMotoID.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.m_nudDMRMotoID.Maximum = new decimal(new int[] {
        80689899,
        0,
        0,
        0});
        this.m_nudDMRMotoID.MaximumText = string.Empty;
        this.m_nudDMRMotoID.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.m_nudDMRMotoID.MinimumText = null;
        this.m_nudDMRMotoID.Name = StringResolver.GetString(1686939219);
        this.m_nudDMRMotoID.Size = new System.Drawing.Size(128, 21);
        this.m_nudDMRMotoID.TabIndex = 40;
        this.m_nudDMRMotoID.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.m_nudDMRMotoID.ValueChanged += new System.EventHandler(this.m_nudDMRMotoID_ValueChanged);
        this.m_nudDMRMotoID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtDMRMotoID_KeyPress);
        // 
        // m_lblDMRID
        // 
        this.m_lblDMRID.AutoSize = true;
        this.m_lblDMRID.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.m_uiDMRDetailList.SetColumnSpan(this.m_lblDMRID, 2);
        this.m_lblDMRID.Dock = System.Windows.Forms.DockStyle.Fill;
        this.m_lblDMRID.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 15.75F, System.Drawing.FontStyle.Bold);
        this.m_lblDMRID.Location = new System.Drawing.Point(0, 0);
        this.m_lblDMRID.Margin = new System.Windows.Forms.Padding(0);
        this.m_lblDMRID.Name = StringResolver.GetString(1686912982);
        this.m_lblDMRID.Size = new System.Drawing.Size(383, 25);
        this.m_lblDMRID.TabIndex = 41;
        this.m_lblDMRID.Text = StringResolver.GetString(1686912957);
        this.m_lblDMRID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // m_btnOK
        // 
        this.m_btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.m_btnOK.Location = new System.Drawing.Point(131, 201);
        this.m_btnOK.Name = StringResolver.GetString(1686939162);
        this.m_btnOK.Size = new System.Drawing.Size(57, 24);
        this.m_btnOK.TabIndex = 42;
        this.m_btnOK.Text = StringResolver.GetString(1686953534);
        this.m_btnOK.UseVisualStyleBackColor = true;
        this.m_btnOK.Click += new System.EventHandler(this.btnOK_Click);
        // 
        // m_btnCancel
        // 
        this.m_btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.m_btnCancel.Location = new System.Drawing.Point(194, 201);
        this.m_btnCancel.Name = StringResolver.GetString(1686939369);
        this.m_btnCancel.Size = new System.Drawing.Size(57, 24);
        this.m_btnCancel.TabIndex = 43;
        this.m_btnCancel.Text = StringResolver.GetString(1686952104);
        this.m_btnCancel.UseVisualStyleBackColor = true;
        this.m_btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // m_lblGroup
        // 
        this.m_lblGroup.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.m_lblGroup.AutoSize = true;
        this.m_lblGroup.Location = new System.Drawing.Point(135, 133);
        this.m_lblGroup.Name = StringResolver.GetString(1686907400);
        this.m_lblGroup.Size = new System.Drawing.Size(53, 12);
        this.m_lblGroup.TabIndex = 82;
        this.m_lblGroup.Text = StringResolver.GetString(1686934800);
        // 
        // m_cmbGroup
        // 
        this.m_cmbGroup.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.m_cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.m_cmbGroup.DropDownWidth = 220;
        this.m_cmbGroup.Enabled = false;
        this.m_cmbGroup.FormattingEnabled = true;
        this.m_cmbGroup.Location = new System.Drawing.Point(196, 129);
        this.m_cmbGroup.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.m_cmbGroup.Name = StringResolver.GetString(1686907413);
        this.m_cmbGroup.Size = new System.Drawing.Size(128, 20);
        this.m_cmbGroup.TabIndex = 83;
        // 
        // m_lbCallType
        // 
        this.m_lbCallType.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.m_lbCallType.AutoSize = true;
        this.m_lbCallType.Location = new System.Drawing.Point(159, 159);
        this.m_lbCallType.Name = StringResolver.GetString(1686907618);
        this.m_lbCallType.Size = new System.Drawing.Size(29, 12);
        this.m_lbCallType.TabIndex = 87;
        this.m_lbCallType.Text = StringResolver.GetString(1686907599);
        // 
        // m_cmbCallType
        // 
        this.m_cmbCallType.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.m_cmbCallType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.m_cmbCallType.DropDownWidth = 220;
        this.m_cmbCallType.FormattingEnabled = true;
        this.m_cmbCallType.Location = new System.Drawing.Point(196, 155);
        this.m_cmbCallType.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.m_cmbCallType.Name = StringResolver.GetString(1686907586);
        this.m_cmbCallType.Size = new System.Drawing.Size(128, 20);
        this.m_cmbCallType.TabIndex = 88;
        this.m_cmbCallType.SelectedIndexChanged += new System.EventHandler(this.cmdDMRCallType_SelectedIndexChanged);
        // 
        // m_txtDMRName
        // 
        this.m_txtDMRName.Location = new System.Drawing.Point(196, 48);
        this.m_txtDMRName.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.m_txtDMRName.MaxLength = 16;
        this.m_txtDMRName.Name = StringResolver.GetString(1686939201);
        this.m_txtDMRName.Size = new System.Drawing.Size(128, 21);
        this.m_txtDMRName.TabIndex = 39;
        this.m_txtDMRName.Leave += new System.EventHandler(this.txtDMRName_Leave);
        // 
        // m_lblDMRNumber
        // 
        this.m_lblDMRNumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.m_lblDMRNumber.AutoSize = true;
        this.m_lblDMRNumber.Location = new System.Drawing.Point(123, 106);
        this.m_lblDMRNumber.Name = StringResolver.GetString(1686912910);
        this.m_lblDMRNumber.Size = new System.Drawing.Size(65, 12);
        this.m_lblDMRNumber.TabIndex = 89;
        this.m_lblDMRNumber.Text = StringResolver.GetString(1686912923);
        // 
        // m_txtDMRNumberValue
        // 
        this.m_txtDMRNumberValue.Location = new System.Drawing.Point(196, 102);
        this.m_txtDMRNumberValue.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.m_txtDMRNumberValue.MaxLength = 18;
        this.m_txtDMRNumberValue.Name = StringResolver.GetString(1686912612);
        this.m_txtDMRNumberValue.Size = new System.Drawing.Size(128, 21);
        this.m_txtDMRNumberValue.TabIndex = 92;
        this.m_txtDMRNumberValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDMRNumberValue_KeyPress);
        // 
        // ContactEditor
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.m_uiDMRDetailList);
        this.Name = StringResolver.GetString(1686912625);
        this.Size = new System.Drawing.Size(383, 424);
        this.Load += new System.EventHandler(this.ContactEditor_Load);
        this.Click += new System.EventHandler(this.ContactEditor_Click);
        this.m_uiDMRDetailList.ResumeLayout(false);
        this.m_uiDMRDetailList.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.m_nudDMRMotoID)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion
}
