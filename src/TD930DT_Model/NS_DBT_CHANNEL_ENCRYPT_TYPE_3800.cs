namespace TD930DT_Model
{
	/// <summary>
	/// Values of <see cref="NsDigitalPart3.ueEncryptType"/> that select the ARC4 or AES key list
	/// instead of the basic one.
	/// </summary>
	public static class NS_DBT_CHANNEL_ENCRYPT_TYPE_3800
	{
		public const byte NS_DBT_CET_DMR_ENCRYPT_54_ARC4 = 5;

		public const byte NS_DBT_CET_DMR_ENCRYPT_54_AES = 6;
	}
}
