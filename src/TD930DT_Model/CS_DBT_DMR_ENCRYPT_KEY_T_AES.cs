namespace TD930DT_Model
{
	/// <summary>
	/// One AES key row of the CS key list (see DmrAesKeyRow).
	/// </summary>
	public class CS_DBT_DMR_ENCRYPT_KEY_T_AES : DmrAesKeyRow
	{
		public CS_DBT_DMR_ENCRYPT_KEY_T_AES(int keyId, int keyCode, byte[] keyValue, byte[] keyAlias) : base(keyId, keyCode, keyValue, keyAlias)
		{
		}
	}
}
