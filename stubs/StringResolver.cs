// Stand-in for the hidden string table of the original build. The table itself is not in the
// repository and is not decoded here: each id answers with the id as eight hexadecimal digits,
// which is distinct for every id, eight characters long and valid Base64 text. It holds no text.
public static class StringResolver
{
	public static string GetString(int id)
	{
		return id.ToString("X8");
	}
}
