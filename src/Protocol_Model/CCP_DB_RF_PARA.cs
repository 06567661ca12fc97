namespace Protocol_Model
{
	public class CCP_DB_RF_PARA
	{
		public uint ulFreq;

		public ushort usParaValue;
	}
}
