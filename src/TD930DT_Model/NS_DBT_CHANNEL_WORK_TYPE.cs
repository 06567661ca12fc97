namespace TD930DT_Model
{
	/// <summary>
	/// Values of <see cref="NS_DBT_CHANNEL.ucChType"/>.
	/// </summary>
	public static class NS_DBT_CHANNEL_WORK_TYPE
	{
		public const byte NS_DBT_CWT_ANALOG = 1;
	}
}
