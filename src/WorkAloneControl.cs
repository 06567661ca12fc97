using System;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using BFDX.IO.USB;
using TD930DT_Model;
using TD930_Model;
using Protocol_Model;

/// <summary>
/// 实现单机作业时间控制
/// 实现报警重复提示时间设定
/// </summary>
public sealed partial class WorkAloneControl : UserControl
{
	
	private System.ComponentModel.IContainer components;
	private TableLayoutPanel TableLayout_UC_WorkAlone;
	private Label label_Title;
	private TD930DT_Model.PS_DBT_WORKALONE ps_Dbt_WorkAlone=new PS_DBT_WORKALONE();
	private Label label_A03030031;
	private ExNumericUpDown AreaTimeoutNUD;
	private CheckBox cbEnable;
	private ExNumericUpDown AreaReprimandTimeNUD;
	private Label label_A03030027;
	private Label label_A03030032;
	private ComboBox cmbResponseOper;
	
	/// <summary>
	/// 构造函数，
	/// 实例化基础数据
	/// </summary>
	/// <param name="ps_Dbt_WorkAlone"></param>
	public WorkAloneControl(PS_DBT_WORKALONE ps_Dbt_WorkAlone)
	{
		// The stored settings object is shown only later, from the Load handler, so it must be
		// kept here before the controls exist.
		this.ps_Dbt_WorkAlone= ps_Dbt_WorkAlone;
		InitializeComponent();
		
		// A non-null Tag marks the first ShowSettings call, which then also writes the shown
		// values back to the project once.
		Tag=StringResolver.GetString(1686932814);
	}
	
	/// <summary>
	/// 在容器控件完成绘制后 实现基础数据的界面展示
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void UC_WorkAlone_Load(object sender, EventArgs e)
	{
		LocalizeControls();
		ShowSettings(ps_Dbt_WorkAlone);
	}
	
	
	
	/// <summary>
	/// 对各个控件的属性赋值
	/// </summary>
	private void LocalizeControls()
	{
		//本地化
		label_Title.Text=CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686899138)];
		cbEnable.Text=CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686899157)];
		label_A03030031.Text=CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686899112)];
		label_A03030027.Text=CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686899107)];
		label_A03030032.Text=CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686899126)];
		cmbResponseOper.Items.Clear();
		cmbResponseOper.Items.AddRange(new object[] {
				CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686899081)],
				CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686899100)]});
	}
	
	/// <summary>
	/// 将传入的对象的值同步到控件显示
	/// </summary>
	/// <param name="ps_Dbt_WorkAlone"></param>
	public void ShowSettings(PS_DBT_WORKALONE ps_Dbt_WorkAlone)
	{
		this.ps_Dbt_WorkAlone=ps_Dbt_WorkAlone;
		
		// Only the value 1 counts as enabled; any other byte shows the box unchecked.
		cbEnable.Checked=this.ps_Dbt_WorkAlone.ucWorkAlone==1;
		// Assigning outside 1..255 throws ArgumentOutOfRangeException. A changed value raises
		// ValueChanged, which lowers the reminder maximum before the reminder value is assigned.
		this.AreaTimeoutNUD.Value=this.ps_Dbt_WorkAlone.ucWorkAloneResponseTime;
		this.AreaReprimandTimeNUD.Value=this.ps_Dbt_WorkAlone.ucWorkAloneReminderTime;
		// The list holds two entries, so a stored value other than 0 or 1 throws here.
		this.cmbResponseOper.SelectedIndex=this.ps_Dbt_WorkAlone.ucWorkAloneResponseOper;
		
		// ValueChanged does not fire when the timeout equals the old value, so the reminder limit
		// is applied explicitly.
		NumericUpDown_ValueChanged(AreaTimeoutNUD,null);
		
		// CheckedChanged does not fire when the checked state is unchanged, so the enabled state
		// of the inputs is refreshed explicitly.
		cbEnable_CheckedChanged(cbEnable,null);
		
		if (Tag!=null)
		{
			ValidatedA03030031();
			
			
			// Cleared so that later calls only display the values and never push them to the
			// project again.
			if(this.Tag!=null)this.Tag=null;
		}
		
	}
	
	private void ValidatedA03030031()
	{
		// The byte casts keep the values because both inputs are limited to 0..255 and the list
		// has two entries.
		this.ps_Dbt_WorkAlone.ucWorkAlone=(byte)(cbEnable.Checked?1:0);
		this.ps_Dbt_WorkAlone.ucWorkAloneResponseTime=(byte)this.AreaTimeoutNUD.Value;
		this.ps_Dbt_WorkAlone.ucWorkAloneReminderTime=(byte)this.AreaReprimandTimeNUD.Value;
		this.ps_Dbt_WorkAlone.ucWorkAloneResponseOper=(byte)this.cmbResponseOper.SelectedIndex;
		
		//界面到设置窗口
		((ProgramEditorForm)ParentForm).Project.SendPS_DBT_WORKALONE(ps_Dbt_WorkAlone);
	}
	/// <summary>
	/// 点击组件实现组件获取焦点 否则作业时间控制输入框将显示为修改状态
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void tableLayoutPanel1_Click(object sender, EventArgs e)
	{
		// Moving focus to the panel ends editing of the numeric boxes, so their typed text is
		// committed.
		TableLayout_UC_WorkAlone .Select();
	}
	
	private void WorkAloneControl_Validated(object sender, EventArgs e)
	{
		// Every time focus leaves this control, the current values are written back and sent to
		// the project.
		ValidatedA03030031();
	}
	
	private void cbEnable_CheckedChanged(object sender, EventArgs e)
	{
		if (cbEnable.Checked)
		{
			AreaReprimandTimeNUD.Enabled =true;
			AreaTimeoutNUD.Enabled = true;
			cmbResponseOper.Enabled =true;
		}
		else
		{
			AreaReprimandTimeNUD.Enabled = false;
			AreaTimeoutNUD.Enabled = false;
			cmbResponseOper.Enabled = false;
		}
	}
	void NumericUpDown_ValueChanged(object sender, EventArgs e)
	{
		int iAreaTimeout=(int)AreaTimeoutNUD.Value;
		// The reminder limit is timeout*60-1, capped at 255. For example, a timeout of 1 gives 59,
		// and a timeout of 5 gives 299, which is capped to 255.
		int AreaReprimandTimeout=(iAreaTimeout*60-1)>255?255:(iAreaTimeout*60-1);
		// Clamp the current value first so it never sits above the new maximum.
		if(this.AreaReprimandTimeNUD.Value>AreaReprimandTimeout)
		{
			this.AreaReprimandTimeNUD.Value=AreaReprimandTimeout;
		}
		AreaReprimandTimeNUD.Maximum=AreaReprimandTimeout;
	}
	
	private void NumericUpDown_KeyPress(object sender, KeyPressEventArgs e)
	{
		ExNumericUpDown ex = sender as ExNumericUpDown;
		// Blocks the minus sign and any key once the text reaches 10 characters. Backspace (8)
		// still passes.
		if (ex.Text.Length>=10 || e.KeyChar=='-')
		{
			if (e.KeyChar != 8) e.Handled = true;
		}
		else
		{
			e.Handled = false;
		}
	}
}
