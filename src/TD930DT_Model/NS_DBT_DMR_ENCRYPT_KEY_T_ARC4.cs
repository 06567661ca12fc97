namespace TD930DT_Model
{
	/// <summary>
	/// One ARC4 key row of the NS key list (see DmrArc4KeyRow).
	/// </summary>
	public class NS_DBT_DMR_ENCRYPT_KEY_T_ARC4 : DmrArc4KeyRow
	{
		public NS_DBT_DMR_ENCRYPT_KEY_T_ARC4(int keyId, int keyCode, byte[] keyValue, byte[] keyAlias) : base(keyId, keyCode, keyValue, keyAlias)
		{
		}
	}
}
