namespace TD930_Model
{
	/// <summary>
	/// The program key is sent as its raw bytes; it has no serialiser of its own.
	/// </summary>
	public class DBT_PROGRAM_KEY
	{
		public byte[] ucnProgramKey = new byte[16];
	}
}
