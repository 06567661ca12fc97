namespace Protocol_Model
{
	public class CCP_RSP_COMMON
	{
		public byte ucCpsIndCmd;

		public byte ucRet;
	}
}
