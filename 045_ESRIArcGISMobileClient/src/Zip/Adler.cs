namespace ESRI.ArcGIS.Mobile.Client.Zip
{
    /// <summary>
    /// This class implements the Adler32 checksum.  It is a port from zlib but has been modified to avoid unsafe code
    /// </summary>
    internal sealed class Adler
    {
        /// <summary>
        /// largest prime smaller than 65536
        /// </summary>
        private static readonly int BASE = 65521;

        /// <summary>
        /// NMAX is the largest n such that 255n(n+1)/2 + (n+1)(BASE-1) &lt;= (2^32)-1
        /// </summary>
        private static readonly int NMAX = 5552;
        
        #region Methods
        /// <summary>
        /// Updates a running Adler checksum with the bytes taken from a block of data.
        /// </summary>
        /// <param name="adler">The valid Adler checksum to start with.</param>
        /// <param name="buf">The data to update the checksum with.</param>
        /// <param name="index">the index of the first byte to update with</param>
        /// <param name="len">The number of bytes to use for the update.</param>
        /// <returns>The updated checksum.</returns>
        /// <remarks>
        /// Using this function you can update a checksum as you are compressing or decompressing
        /// data.  This is the C# equivalent to the zlib function adler32() 
        /// 
        /// #define BASE 65521UL    /* largest prime smaller than 65536 */
        /// #define NMAX 5552
        /// /* NMAX is the largest n such that 255n(n+1)/2 + (n+1)(BASE-1) <= 2^32-1 */
        /// 
        /// #define DO1(buf,i)  {adler += (buf)[i]; sum2 += adler;}
        /// #define DO2(buf,i)  DO1(buf,i); DO1(buf,i+1);
        /// #define DO4(buf,i)  DO2(buf,i); DO2(buf,i+2);
        /// #define DO8(buf,i)  DO4(buf,i); DO4(buf,i+4);
        /// #define DO16(buf)   DO8(buf,0); DO8(buf,8);
        /// 
        /// </remarks>
        internal static uint Adler32(uint adler, byte[] buf, int index, int len)
        {
            // A null buffer gives 1, the Adler-32 starting value, no matter what was passed in for
            // adler.
            if (buf == null) {
                return 1;
            }

            // The low 16 bits hold s1, the byte sum; the high 16 bits hold s2, the sum of the
            // running s1 values.
            uint s1 = adler & 0xffff;
            uint s2 = (adler >> 16) & 0xffff;

            while (len > 0) {
                // Work goes in blocks of at most NMAX bytes, so s2 cannot pass uint range before
                // the modulo. With len = 12000 the blocks are 5552, 5552 and 896 bytes.
                int k = len < NMAX ? len : NMAX;
                len -= k;
                // Unrolled by 16 to cut loop overhead; the do-while below handles the 0 to 15
                // bytes left over.
                while (k >= 16) {
                    //do 16 times
                    s1 += (buf[index++]); s2 += s1;
                    s1 += (buf[index++]); s2 += s1;
                    s1 += (buf[index++]); s2 += s1;
                    s1 += (buf[index++]); s2 += s1;
                    s1 += (buf[index++]); s2 += s1;
                    s1 += (buf[index++]); s2 += s1;
                    s1 += (buf[index++]); s2 += s1;
                    s1 += (buf[index++]); s2 += s1;
                    s1 += (buf[index++]); s2 += s1;
                    s1 += (buf[index++]); s2 += s1;
                    s1 += (buf[index++]);s2 += s1;
                    s1 += (buf[index++]); s2 += s1;
                    s1 += (buf[index++]); s2 += s1;
                    s1 += (buf[index++]); s2 += s1;
                    s1 += (buf[index++]); s2 += s1;
                    s1 += (buf[index++]); s2 += s1;
                    k -= 16;
                }
                if (k != 0) {
                    do {
                        s1 += (buf[index++]); s2 += s1;
                    }
                    while (--k != 0);
                }
                // Reduced once per block rather than once per byte, which is correct because the
                // block size keeps both sums within range.
                s1 %= (uint) BASE;
                s2 %= (uint) BASE;
            }
            // Both sums are below BASE here, so each fits in 16 bits. A len of zero or less
            // returns the input checksum with both halves unchanged.
            return (uint) ((s2 << 16) | s1);
        }
        #endregion
    }
}
