namespace Protocol_Model
{
	public class CCP_RSP_RF_OPER_DT
	{
		public byte ucItemCnt;

		public byte ucOptType;

		public byte[] ucnData;
	}
}
