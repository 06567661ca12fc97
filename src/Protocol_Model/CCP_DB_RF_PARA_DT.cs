namespace Protocol_Model
{
	public class CCP_DB_RF_PARA_DT
	{
		public uint ulRxFreq;

		public uint ulTxFreq;

		public ushort usParaValue;
	}
}
