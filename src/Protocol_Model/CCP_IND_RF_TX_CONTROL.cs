namespace Protocol_Model
{
	public class CCP_IND_RF_TX_CONTROL
	{
		public byte ucID;

		public byte ucState;

		public byte ucSineWave;

		public uint ucFrequency;
	}
}
