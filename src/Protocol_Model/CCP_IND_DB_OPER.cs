namespace Protocol_Model
{
	public class CCP_IND_DB_OPER
	{
		public byte ucTableId;

		public byte ucOptType;

		public ushort usItemTotalNum;

		public ushort usItemSize;

		public ushort usCurItemStartIndex;

		public byte[] ucnData;
	}
}
