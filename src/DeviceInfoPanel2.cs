using TD930_Model;

/// <summary>
/// The program edits no field of the GPS record, so the page shows only its title.
/// </summary>
public sealed class DeviceInfoPanel2 : TitlePanel
{
	public DeviceInfoPanel2() : base(1686914860, 1686900216)
	{
	}

	public void LoadSettings(DBT_GPS value, DeviceDescriptor device)
	{
	}
}
