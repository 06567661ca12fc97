namespace Protocol_Model
{
	public class CCP_IND_LOG_CONTROL
	{
		public byte ucLogStatus;
	}
}
