namespace TD930DT_Model
{
	public class NsDigitalPart2
	{
		public bool ubTdmaModeEnable;

		public byte ucDataConfirm;

		public byte ueChslotCalibrator;

		public bool ubSingleTransfer;
	}
}
