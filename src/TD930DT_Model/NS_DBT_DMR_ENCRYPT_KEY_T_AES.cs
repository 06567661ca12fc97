namespace TD930DT_Model
{
	/// <summary>
	/// One AES key row of the NS key list (see DmrAesKeyRow).
	/// </summary>
	public class NS_DBT_DMR_ENCRYPT_KEY_T_AES : DmrAesKeyRow
	{
		public NS_DBT_DMR_ENCRYPT_KEY_T_AES(int keyId, int keyCode, byte[] keyValue, byte[] keyAlias) : base(keyId, keyCode, keyValue, keyAlias)
		{
		}
	}
}
