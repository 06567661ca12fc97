namespace Protocol_Model
{
	public class CCP_IND_RUN_LOG
	{
		public ushort usStartIndex;

		public ushort usEndIndex;
	}
}
