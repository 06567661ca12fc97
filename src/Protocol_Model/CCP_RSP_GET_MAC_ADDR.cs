namespace Protocol_Model
{
	public class CCP_RSP_GET_MAC_ADDR
	{
		public string MAC;
	}
}
