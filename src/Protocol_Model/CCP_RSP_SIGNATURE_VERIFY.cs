namespace Protocol_Model
{
	public class CCP_RSP_SIGNATURE_VERIFY
	{
		public byte ucRet;

		public byte[] ucnTermZoneSignatur;
	}
}
