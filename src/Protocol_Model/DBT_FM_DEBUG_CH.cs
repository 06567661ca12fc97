namespace Protocol_Model
{
	public class DBT_FM_DEBUG_CH
	{
		public ushort usChId;

		public uint ulTxFreq;

		public uint ulRxFreq;

		public uint ulRelayID;

		public ushort usTxPower;

		public byte ucMode;

		public byte ucCcId;

		public ushort usTxCtcss;

		public ushort usRxCtcss;

		public ushort usTxCdcss;

		public ushort usRxCdcss;
	}
}
