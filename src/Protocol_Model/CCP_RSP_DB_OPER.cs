namespace Protocol_Model
{
	public class CCP_RSP_DB_OPER
	{
		public byte ucTableId;

		public byte ucOptType;

		public ushort usRspPara;

		public ushort usItemSize;

		public ushort usCurItemStartIndex;

		public byte[] ucnData;
	}
}
