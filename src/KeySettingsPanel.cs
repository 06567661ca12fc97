using System.Windows.Forms;

/// <summary>
/// The page of the Ns key node. The program edits no field of NS_DBT_BUTTON, so the page holds no
/// controls.
/// </summary>
public sealed class KeySettingsPanel : UserControl
{
	public KeySettingsPanel()
	{
		// ProgramEditorForm finds the page again by this name, the key of its tree node.
		Name = StringResolver.GetString(1687015398);
	}
}
