namespace Protocol_Model
{
	public class CCP_IND_DEV_INFO_VERIFY
	{
	}
}
