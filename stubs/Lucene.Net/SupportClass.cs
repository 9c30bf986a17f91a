// Stand-in for the Lucene.Net 2.9 full-text library (global SupportClass): the switch that makes the library
// hash with a FIPS-approved algorithm.
using System.Security.Cryptography;

public class SupportClass
{
    public class Cryptography
    {
        /// <summary>When set, hashes are SHA-1 (FIPS-approved) instead of MD5.</summary>
        public static bool FIPSCompliant = false;

        public static HashAlgorithm GetHashAlgorithm()
        {
            if (FIPSCompliant)
                return SHA1.Create();
            return MD5.Create();
        }
    }
}
