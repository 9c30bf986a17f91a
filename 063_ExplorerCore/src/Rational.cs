/*
 * Holds a fraction read from eight bytes, a numerator then a denominator, each a 32-bit integer in
 * machine byte order, and gives it back as a rounded double or as text.
 */
namespace ExplorerCore
{
    using System;

    internal sealed class Rational
    {
        private int _denominator;
        private int _numerator;

        /// <summary>
        /// The buffer needs at least eight bytes; only the first eight are read.
        /// </summary>
        public Rational(byte[] bytes)
        {
            byte[] value = new byte[4];
            byte[] destinationArray = new byte[4];
            Array.Copy(bytes, 0, value, 0, 4);
            Array.Copy(bytes, 4, destinationArray, 0, 4);
            this._numerator = BitConverter.ToInt32(value, 0);
            this._denominator = BitConverter.ToInt32(destinationArray, 0);
        }

        public double ToDouble()
        {
            // This is double division, so a zero denominator gives infinity or NaN rather than an
            // exception; 1/3 rounds to 0.3333333333.
            return Math.Round((double) (Convert.ToDouble(this._numerator) / Convert.ToDouble(this._denominator)), 10);
        }

        public override string ToString()
        {
            return this.ToString("/");
        }

        public string ToString(string separator)
        {
            return (this._numerator.ToString() + separator + this._denominator.ToString());
        }
    }
}
