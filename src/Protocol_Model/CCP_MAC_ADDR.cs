namespace Protocol_Model
{
	public class CCP_MAC_ADDR
	{
		public string MAC;
	}
}
