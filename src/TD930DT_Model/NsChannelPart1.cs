namespace TD930DT_Model
{
	public class NsChannelPart1
	{
		public bool ubRcvOnly;

		public bool ubAutoScan;

		public bool ubEnableTalkAround;

		public bool ubEmergencyAlarmInd;

		public bool ubEmergencyAlarmAck;

		public bool ubEmergencyCallInd;
	}
}
