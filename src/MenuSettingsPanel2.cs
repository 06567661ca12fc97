using System.Windows.Forms;
using TD930DT_Model;

/// <summary>
/// The page of the Cs menu node. The program edits no field of CS_DBT_MENU, so the page holds no
/// controls and loading a menu shows nothing.
/// </summary>
public sealed class MenuSettingsPanel2 : UserControl
{
	public MenuSettingsPanel2(CS_DBT_MENU menu, DeviceDescriptor transport)
	{
		// ProgramEditorForm finds the page again by this name, the key of its tree node.
		Name = StringResolver.GetString(1686905943);
	}

	public void LoadMenu(CS_DBT_MENU menu, string modelCode)
	{
	}
}
