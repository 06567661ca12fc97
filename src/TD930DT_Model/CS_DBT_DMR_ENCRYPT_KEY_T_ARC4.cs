namespace TD930DT_Model
{
	/// <summary>
	/// One ARC4 key row of the CS key list (see DmrArc4KeyRow).
	/// </summary>
	public class CS_DBT_DMR_ENCRYPT_KEY_T_ARC4 : DmrArc4KeyRow
	{
		public CS_DBT_DMR_ENCRYPT_KEY_T_ARC4(int keyId, int keyCode, byte[] keyValue, byte[] keyAlias) : base(keyId, keyCode, keyValue, keyAlias)
		{
		}
	}
}
