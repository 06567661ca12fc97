/*
 * User control that lists DMR contacts for choosing a call ID. On Load it fills the two labels
 * with localized text, then binds the list box to items built from the parent form's Project: each
 * DMR contact list entry whose call ID splits with a DMR flag of 1 becomes an item with its
 * contact ID as value and its name as caption.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using TD930DT_Model;
using BFDX_Common;

public sealed partial class ContactSelectorControl : UserControl
{
    private readonly CodeplugHelpers _codeplugHelpers = new CodeplugHelpers();
    private ContactManager2 _fun = new ContactManager2();

    public ContactSelectorControl()
    {
        InitializeComponent();
    }

    private void ContactSelectorControl_Load(object sender, EventArgs e)
    {
        init_text();
        BindContactList();
    }

    // 初始化界面文字
    private void init_text()
    {
        lb_TechAlarm_Title.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908875)];
        lb_TechAlarm_CallID.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686943784)];
    }

    // 初始化初始化數據源
    public void BindContactList()
    {
        lb_TechAlarm_CallID_list.DisplayMember = "Caption";
        lb_TechAlarm_CallID_list.ValueMember = "Frequency";
        // The control must sit on a ProgramEditorForm; on any other form the cast throws, and with
        // no parent form the Project access fails.
        lb_TechAlarm_CallID_list.DataSource = GetContactIDItems(((ProgramEditorForm)this.ParentForm).Project);
    }

    private IList<ListItem> GetContactIDItems(DeviceSettings data)
    {
        ListItem contactInfo = null;
        IList<ListItem> list = new List<ListItem>();
        int chDMR = 0;
        int chMDC = 0;
        bool boolUseID = data.Transport().ContactAdv;
        foreach (TD930DT_Model.CS_DBT_DMRCONTACT_LIST dmrContactID in data.CsDmrContactLists())
        {
            // Same DMR test as AlarmRuleChecker, with the ContactAdv setting read once and passed
            // to every split; chMDC is not read.
            _fun.SplitCallId(dmrContactID.ucCallID, ref chDMR, ref chMDC, boolUseID);
            if (chDMR == 1)
            {
                contactInfo = new ListItem(dmrContactID.ucContactID.ToString(), dmrContactID.strDMRName);
                list.Add(contactInfo);
            }
        }
        return list;
    }
}
