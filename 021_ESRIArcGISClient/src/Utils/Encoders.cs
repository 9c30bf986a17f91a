/*
 * Percent-encodes strings for URLs by turning them into UTF-8 bytes, replacing spaces with '+' and
 * escaping every byte outside letters, digits and a few punctuation marks as '%' plus two hex
 * digits. A first pass counts the bytes that need changing, so unchanged input skips copying and
 * the output buffer can be sized exactly.
 */
using System.Text;

namespace ESRI.ArcGIS.Client.Utils
{
    /// <summary>
    /// Encoders for generating url strings.
    /// </summary>
    internal static class Encoders
    {
        /// <summary>
        /// Performs url encoding.
        /// </summary>
        public static string UrlEncode(string str)
        {
            // A null input gives null rather than an exception.
            if (str == null)
                return null;
            var bytes = Encoding.UTF8.GetBytes(str);
            return Encoding.UTF8.GetString(UrlEncodeBytes(bytes));
        }

        /// <summary>
        /// Performs url encoding on bytes.
        /// </summary>
        private static byte[] UrlEncodeBytes(byte[] bytes)
        {
            var length = bytes.Length;
            var spaceCount = 0;
            var unsafeCount = 0;
            for (var i = 0; i < length; i++)
            {
                // Each UTF-8 byte of a non-ASCII character is 128 or more, fails IsSafe and is
                // escaped on its own.
                var ch = (char)bytes[i];
                if (ch == ' ')
                    spaceCount++;
                else if (!IsSafe(ch))
                    unsafeCount++;
            }
            if (spaceCount == 0 && unsafeCount == 0)
                return bytes;
            // A space stays one byte, while an escaped byte grows from one to three; "a b&" (4
            // bytes, one unsafe) needs 4 + 2 = 6 bytes for "a+b%26".
            var buffer = new byte[length + (unsafeCount * 2)];
            var count = 0;

            for (var i = 0; i < length; i++)
            {
                var b = bytes[i];
                var ch = (char)b;

                if (IsSafe(ch))
                    buffer[count++] = b;
                else if (ch == ' ')
                    buffer[count++] = 0x2b;
                else
                {
                    buffer[count++] = 0x25;
                    // The high nibble is written first, so byte 0xC3 becomes "%c3".
                    buffer[count++] = (byte)IntToHex((b >> 4) & 15);
                    buffer[count++] = (byte)IntToHex(b & 15);
                }
            }
            return buffer;
        }

        /// <summary>
        /// Converts an int to a hex character.
        /// </summary>
        private static char IntToHex(int n)
        {
            if (n <= 9)
                return (char)(n + 48);
            // Values 10 to 15 map to 'a' to 'f', so escapes use lowercase hex.
            return (char)((n - 10) + 97);
        }

        /// <summary>
        /// Denotes if character is safe.
        /// </summary>
        private static bool IsSafe(char ch)
        {
            if ((((ch >= 'a') && (ch <= 'z')) || ((ch >= 'A') && (ch <= 'Z'))) || ((ch >= '0') && (ch <= '9')))
                return true;
            switch (ch)
            {
                case '!':
                case '(':
                case '*':
                case '-':
                case '.':
                case '_':
                case ')':
                case '\'':
                    return true;
            }
            return false;
        }
    }
}
