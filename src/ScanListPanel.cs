using TD930_Model;

/// <summary>
/// The program edits no field of the work-alone record, so the page shows only its title.
/// </summary>
public sealed class ScanListPanel : TitlePanel
{
	public ScanListPanel() : base(1686899511, 1686900211)
	{
	}

	public void LoadSettings(DBT_WORK_ALONE value)
	{
	}
}
