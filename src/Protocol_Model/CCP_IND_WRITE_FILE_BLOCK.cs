namespace Protocol_Model
{
	public class CCP_IND_WRITE_FILE_BLOCK
	{
		public ushort usDataLen;

		public uint ulDataOffset;

		public byte[] ucnData;
	}
}
