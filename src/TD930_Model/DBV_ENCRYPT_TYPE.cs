namespace TD930_Model
{
	/// <summary>
	/// Values of a digital channel's ueEncryptType that select the ARC4 or AES key table; the
	/// channel editors pick those tables for 5 and 6.
	/// </summary>
	public static class DBV_ENCRYPT_TYPE
	{
		public const byte dbvDmrBasicEncryptTypeArc4 = 5;
		public const byte dbvDmrBasicEncryptTypeAes = 6;
	}
}
