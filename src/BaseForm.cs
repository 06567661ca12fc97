/// <summary>
/// An optional-function set of a compact model: a name, a code (the byte the radio reports in
/// byte 7 of its model code), that code as a one-character string, three function flags and the
/// text shown for the set. The code holds the flags as bits 0, 1 and 2.
/// </summary>
public abstract class BaseForm
{
	private string name;
	private int code;
	private string codeText;
	private bool firstFlag;
	private bool secondFlag;
	private bool thirdFlag;
	private string description;

	protected void SetName(string value)
	{
		name = value;
	}

	protected void SetCode(int value)
	{
		code = value;
	}

	public string Name()
	{
		return name;
	}

	public int Code()
	{
		return code;
	}

	protected void SetCodeText(string value)
	{
		codeText = value;
	}

	protected void SetFirstFlag(bool value)
	{
		firstFlag = value;
	}

	protected void SetSecondFlag(bool value)
	{
		secondFlag = value;
	}

	protected void SetThirdFlag(bool value)
	{
		thirdFlag = value;
	}

	protected void SetDescription(string value)
	{
		description = value;
	}

	public string Description()
	{
		return description;
	}

	public bool FirstFlag()
	{
		return firstFlag;
	}

	public bool SecondFlag()
	{
		return secondFlag;
	}

	public bool ThirdFlag()
	{
		return thirdFlag;
	}

	/// <summary>
	/// The first flag gates the PC-mode table (id 44) when reading and writing the radio.
	/// </summary>
	public bool HasExtendedFunction()
	{
		return firstFlag;
	}

	public bool IsPmrEnabled()
	{
		return firstFlag;
	}

	public bool SupportsBluetooth()
	{
		return firstFlag;
	}

	public bool SupportsExtendedMenu()
	{
		return firstFlag;
	}

	/// <summary>
	/// The second flag gates the IP table (id 11) when reading and writing the radio.
	/// </summary>
	public bool HasAdvancedFunction()
	{
		return secondFlag;
	}

	public bool SupportsGps()
	{
		return secondFlag;
	}

	public bool IsPmrEncryptEnabled()
	{
		return secondFlag;
	}

	public bool SupportsSecondaryMenu()
	{
		return secondFlag;
	}

	public bool isHaveBuldRectifier()
	{
		return thirdFlag;
	}

	public int GetCode()
	{
		return code;
	}

	public int General()
	{
		return code;
	}

	public int ToCode()
	{
		return code;
	}

	public string ToCommonString()
	{
		return description;
	}
}
