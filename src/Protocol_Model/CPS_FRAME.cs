namespace Protocol_Model
{
	public class CPS_FRAME
	{
		public ushort usFramePrefix;

		public ushort usCrcResult;

		public byte ucCpsCmd;

		public byte ucEncyptMode;

		public ushort usParaLen;

		public byte[] ucnPara;
	}
}
