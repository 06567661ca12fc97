namespace Protocol_Model
{
	public class CCP_IND_MAC_ADDR_GET
	{
	}
}
