namespace TD930DT_Model
{
	public class NsDigitalPart1
	{
		public byte ucAutoRoam;

		public bool ucIpSiteConnect;

		public byte ucPriorIntDecode;

		public byte ucPriorIntEncode;

		public byte ucPrivateCallConfirm;

		public byte ucReliablePriorInt;

		public byte ueWorkMode;
	}
}
