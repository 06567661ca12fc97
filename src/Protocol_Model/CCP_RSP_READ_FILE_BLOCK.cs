namespace Protocol_Model
{
	public class CCP_RSP_READ_FILE_BLOCK
	{
		public ushort usDataLen;

		public uint ulDataOffset;

		public byte[] ucnData;
	}
}
