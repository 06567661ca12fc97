namespace Protocol_Model
{
	public class CCP_RSP_DEV_INFO_VERIFY
	{
		public byte[] cnModelCode;

		public ushort usLowFre;

		public ushort usHighFre;

		public byte ucDataVer;
	}
}
