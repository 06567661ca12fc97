namespace Protocol_Model
{
	public class CCP_IND_WRITE_FILE
	{
		public byte[] ucnFileName;

		public uint ucFileSize;
	}
}
