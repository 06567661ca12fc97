using System;
using System.Linq;
using System.IO;

/// <summary>
/// Base85 解码
/// </summary>
internal static class Ascii85Decoder
{
    private static readonly uint[] pow85 = { 85 * 85 * 85 * 85, 85 * 85 * 85, 85 * 85, 85, 1 };
    public static byte[] Decode(string s)
    {
        if (s == null)
        {
            throw new Exception();
        }       
        var ms = new MemoryStream(s.Length * 4 / 5);
        try
        {
            var n = 0;
            var b = 0U;
            foreach (var c in s)
            {
                // 'z' stands for four zero bytes and is accepted only between groups, where b is
                // 0.
                if (c == 'z' && n == 0)
                {
                    WriteUInt32(ms, b, 0);
                }
                else
                {
                    if (c < '!' || c > 'u')
                    {
                        throw new Exception();
                    }

                    // Each character adds (c - '!') times 85 to the power of its remaining places;
                    // the checked add throws if a group exceeds 32 bits.
                    b = checked(b + unchecked(pow85[n] * (uint)(c - '!')));
                    n++;

                    if (n == 5)
                    {
                        WriteUInt32(ms, b, 0);
                        n = 0;
                        b = 0U;
                    }
                }
            }

            // A single leftover character cannot encode a byte, so it is rejected.
            if (n == 1)
            {
                throw new Exception();
            }
            else if (n > 1)
            {
                // A short final group is padded with 'u' so it rounds up; then only n - 1 bytes
                // are written, e.g. 3 characters give 2 bytes.
                for (var i = n; i < 5; i++)
                {
                    b = checked(b + (uint)('u' - '!') * pow85[i]);
                }
                WriteUInt32(ms, b, 5 - n);
            }

            return ms.ToArray();
        }
        finally
        {
            if (ms != null)
            {
                ((IDisposable)ms).Dispose();
            }
        }
    }

    /// <summary>
    /// n is the number of low bytes to drop: 0 writes four bytes, 3 writes only the top byte.
    /// </summary>
    private static void WriteUInt32(Stream s, uint b, int n)
    {
        s.WriteByte((byte)(b >> 24));
        if (n == 3)
        {
            return;
        }
        s.WriteByte((byte)((b >> 16) & 0xFF));
        if (n == 2)
        {
            return;
        }
        s.WriteByte((byte)((b >> 8) & 0xFF));
        if (n == 1)
        {
            return;
        }
        s.WriteByte((byte)(b & 0xFF));
    }
}
