namespace Protocol_Model
{
	public class CCP_RSP_READ_FILE
	{
		public uint ucFileLength;
	}
}
