using System.Windows.Forms;
using TD930DT_Model;

/// <summary>
/// The page of the Ns voice node. The program edits no field of NS_DBT_VOICE, so the page holds no
/// controls.
/// </summary>
public sealed class VoicePanel : UserControl
{
	public VoicePanel(NS_DBT_VOICE voice, DeviceDescriptor transport)
	{
		// ProgramEditorForm finds the page again by this name, the key of its tree node.
		Name = StringResolver.GetString(1687011886);
	}
}
