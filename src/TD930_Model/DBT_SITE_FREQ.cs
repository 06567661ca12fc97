namespace TD930_Model
{
	/// <summary>
	/// One receive/transmit frequency pair of a site, in Hz; DBT_SITE_INFO writes it.
	/// </summary>
	public class DBT_SITE_FREQ
	{
		public uint RxFre;
		public uint TxFre;
	}
}
