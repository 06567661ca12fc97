// Stand-in for the hidden string table of the original build. The table itself is not in the
// repository and is not decoded here: each id answers with its eight hexadecimal digits written
// with the letters A to P (0 as A ... 15 as P). That is distinct for every id, eight characters
// long, valid Base64 text, and a valid XML element name. It holds no text.
public static class StringResolver
{
	public static string GetString(int id)
	{
		char[] digits = new char[8];
		for (int i = 7; i >= 0; i--, id >>= 4)
		{
			digits[i] = (char)('A' + (id & 0xF));
		}
		return new string(digits);
	}
}
