using System;

/// <summary>
/// 标签校验
/// </summary>
internal static class CodeValidator
{
    internal static bool IsValidCode(String tag)
    {
        if (!String.IsNullOrEmpty(tag) && tag.Length == 32 && tag.Substring(0, 11).Equals("7E2304KC5YI") && tag.Substring(16, 2).Equals("48") && tag.Substring(24, 2).Equals("100"))
        {
            int id = int.Parse(tag.Substring(15, 1));
            int veri = ComputeCheckDigit(tag);
            return veri == id;

        }
        return false;

    }

    /// <summary>
    /// Digits at odd positions 3 to 13 weigh 1 and even positions 4 to 14 weigh 3; the result is
    /// the complement of the sum modulo 10. Example: a sum of 27 leaves 7, so the digit is 3.
    /// </summary>
    private static int ComputeCheckDigit(String tag)
    {


        if (String.IsNullOrEmpty(tag) || tag.Length < 15)
        {
            return -1;
        }
        try
        {
            int result = 0;
            result += int.Parse(tag.Substring(3, 1)) + int.Parse(tag.Substring(5, 1)) + int.Parse(tag.Substring(7, 1)) + int.Parse(tag.Substring(9, 1)) + int.Parse(tag.Substring(11, 1)) + int.Parse(tag.Substring(13, 1));
            result += (int.Parse(tag.Substring(4, 1)) + int.Parse(tag.Substring(6, 1)) + int.Parse(tag.Substring(8, 1)) + int.Parse(tag.Substring(10, 1)) + int.Parse(tag.Substring(12, 1)) + int.Parse(tag.Substring(14, 1))) * 3;
            result %= 10;
            if (result > 0)
            {
                result = 10 - result;
            }


            return result;
        }
        catch
        {
            // A non-digit character in positions 3 to 14 gives -1, which never equals a parsed
            // digit.
            return -1;
        }

    }
}
