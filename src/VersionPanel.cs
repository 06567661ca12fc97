using TD930_Model;

/// <summary>
/// No editor of the program shows the RSSI check time of the roam settings, so the page shows only
/// its title.
/// </summary>
public sealed class VersionPanel : TitlePanel
{
	public VersionPanel() : base(1686922624, 1686899907)
	{
	}

	public void LoadSettings(DBT_ROAM_BASIC value)
	{
	}
}
