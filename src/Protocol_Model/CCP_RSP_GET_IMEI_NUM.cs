namespace Protocol_Model
{
	public class CCP_RSP_GET_IMEI_NUM
	{
		public byte[] cnImei;
	}
}
