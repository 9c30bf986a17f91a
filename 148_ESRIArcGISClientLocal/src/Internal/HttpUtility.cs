using System;
using System.Text;

namespace ESRI.ArcGIS.Client.Local.Internal
{
    /// <summary>
    /// Helpers for url encoding.
    /// </summary>
    internal static class HttpUtility
    {
        /// <summary>
        /// Encode string for use in url.
        /// </summary>
        /// <param name="str">String to encode.</param>
        /// <returns>Encoded string.</returns>
        public static string UrlEncode(string str)
        {
            if (str == null)
                return null;

            // UTF-8 bytes are encoded one by one, so each byte of a non-ASCII character gets its
            // own escape. The output bytes are all ASCII, so decoding them as ASCII loses nothing.
            byte[] bytes = UrlEncodeBytesToBytesInternal(Encoding.UTF8.GetBytes(str));
            return Encoding.ASCII.GetString(bytes);
        }

        /// <summary>
        /// Encode bytes for use in url.
        /// </summary>
        /// <param name="bytes">Bytes to encode.</param>
        /// <returns>Encoded bytes.</returns>
        private static byte[] UrlEncodeBytesToBytesInternal(byte[] bytes)
        {
            int num = 0;
            int unsafeChars = 0;
            for (int i = 0; i < bytes.Length; i++)
            {
                char ch = (char)bytes[i];
                // Spaces are counted apart from unsafe bytes because each one becomes a single '+'
                // and keeps the length unchanged.
                if (ch == ' ')
                {
                    num++;
                }
                else if (!IsSafe(ch))
                {
                    unsafeChars++;
                }
            }

            // When nothing needs encoding, the input array itself is returned, not a copy.
            if ((num == 0) && (unsafeChars == 0))
                return bytes;

            // Only unsafe bytes grow, from one byte to three. For example, "a b/" is 4 bytes plus
            // 2 for '/', giving the 6 bytes "a+b%2f".
            byte[] buffer = new byte[bytes.Length + (unsafeChars * 2)];
            int pos = 0;

            for (int j = 0; j < bytes.Length; j++)
            {
                byte b = bytes[j];
                char ch2 = (char)b;
                if (IsSafe(ch2))
                {
                    buffer[pos++] = b;
                }
                else if (ch2 == ' ')
                {
                    buffer[pos++] = 0x2b;
                }
                else
                {
                    buffer[pos++] = 0x25;
                    // The high nibble is written first, in lowercase hex, so byte 0xE9 becomes
                    // "%e9".
                    buffer[pos++] = (byte)IntToHex((b >> 4) & 15);
                    buffer[pos++] = (byte)IntToHex(b & 15);
                }
            }

            return buffer;
        }

        /// <summary>
        /// Convert int to hex.
        /// </summary>
        /// <param name="n">Number to convert.</param>
        /// <returns>Char of hex number.</returns>
        private static char IntToHex(int n)
        {
            // 0x30 is '0' and 0x61 is 'a', so values 10 to 15 map to lowercase 'a' to 'f'.
            if (n <= 9)
                return (char)(n + 0x30);

            return (char)((n - 10) + 0x61);
        }

        /// <summary>
        /// Check specified char is safe for url.
        /// </summary>
        /// <param name="ch">Char to check.</param>
        /// <returns>Flag is specified char is safe.</returns>
        private static bool IsSafe(char ch)
        {
            // ASCII letters, digits and !()*-._' pass through unchanged. Bytes of 128 and above
            // cast to chars outside these ranges, so they are always escaped.
            if (((((ch < 'a') || (ch > 'z')) && ((ch < 'A') || (ch > 'Z'))) && ((ch < '0') || (ch > '9'))))
            {
                switch (ch)
                {
                    case '!':
                    case '(':
                    case ')':
                    case '*':
                    case '-':
                    case '.':
                    case '_':
                    case '\'':
                        return true;
                }
                return false;
            }
            return true;
        }
    }
}
