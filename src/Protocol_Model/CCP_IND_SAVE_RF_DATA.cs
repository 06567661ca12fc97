namespace Protocol_Model
{
	public class CCP_IND_SAVE_RF_DATA
	{
		public byte[] ucReserve;
	}
}
