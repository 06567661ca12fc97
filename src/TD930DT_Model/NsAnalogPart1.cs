namespace TD930DT_Model
{
	public class NsAnalogPart1
	{
		public bool ubSendRightInvalid;

		public bool ubWeightFlag;

		public bool ubCompandEnable;

		public bool ubScrambleEnable;

		public bool ubEndtoneEliminate;
	}
}
