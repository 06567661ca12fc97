namespace Protocol_Model
{
	public class CCP_IND_RESET_RUNTIME_PARA
	{
		public byte ucId;

		public byte[] ucnReserve;
	}
}
