namespace Protocol_Model
{
	public class CCP_IND_UPDATE_INFO
	{
		public byte ubIsEnterUpdate;

		public byte ucTargetBoard;
	}
}
