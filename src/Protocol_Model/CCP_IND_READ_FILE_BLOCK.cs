namespace Protocol_Model
{
	public class CCP_IND_READ_FILE_BLOCK
	{
		public uint ulDataOffset;
	}
}
