/*
 * Checks that a table key is made of letter-only tokens joined by single backslashes, and splits a
 * key into those tokens; both operations use the same delimiter constant.
 */
using System;
using System.Text.RegularExpressions;

namespace ESRI.ReviewerServer.Container.ConfigurationManager
{
    internal static class KeyParser
    {
        private const char delim = '\\';

        private static readonly Regex LegalKey;

        static KeyParser()
        {
            // The delimiter is escaped before it goes into the pattern, so "Abc\Def" matches,
            // while a key with digits, an empty token or no characters at all does not.
            string reg = @"^[a-zA-Z]+(" + delim.ToString().Replace("\\", "\\\\") + @"[a-zA-Z]+)*$";
            LegalKey = new Regex(reg);
        }

        internal static bool VerifyKeyIsLegal(string key)
        {
            return LegalKey.IsMatch(key);
        }

        internal static string[] TokenizeKey(string key)
        {
            return key.Split(delim);
        }
    }
}
