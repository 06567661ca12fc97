namespace TD930DT_Model
{
	public class NsDigitalPart3
	{
		public bool ubEncrypt;

		/// <summary>
		/// Compared with <see cref="NS_DBT_CHANNEL_ENCRYPT_TYPE_3800"/>.
		/// </summary>
		public byte ueEncryptType;

		public bool ueMultikey;

		public bool ueRandomkey;
	}
}
