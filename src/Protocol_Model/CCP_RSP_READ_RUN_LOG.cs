namespace Protocol_Model
{
	public class CCP_RSP_READ_RUN_LOG
	{
		public ushort usRemainCount;

		public ushort usNextIndex;

		public ushort usCurrentCount;

		public ushort usLen;

		public string cnLogText;
	}
}
