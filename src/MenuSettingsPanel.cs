using System.Windows.Forms;
using TD930DT_Model;

/// <summary>
/// The page of the Ns menu node. The program edits no field of NS_DBT_MENU, so the page holds no
/// controls and loading a menu shows nothing.
/// </summary>
public sealed class MenuSettingsPanel : UserControl
{
	public MenuSettingsPanel(NS_DBT_MENU menu, DeviceDescriptor transport)
	{
		// ProgramEditorForm finds the page again by this name, the key of its tree node.
		Name = StringResolver.GetString(1687012344);
	}

	public void LoadMenu(NS_DBT_MENU menu)
	{
	}
}
