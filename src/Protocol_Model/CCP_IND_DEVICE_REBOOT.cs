namespace Protocol_Model
{
	public class CCP_IND_DEVICE_REBOOT
	{
		public byte[] cnReserve;
	}
}
