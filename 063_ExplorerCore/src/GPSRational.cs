/*
 * Holds three Rational parts parsed from one byte array and formats them as degree-minute-second
 * or separator-joined text.
 */
using ESRI.ArcGIS.Desktop.Framework;
using System;

using System.Drawing.Drawing2D;

namespace ExplorerCore
{
    internal class GPSRational
    {
        private Rational _hours;
        private Rational _minutes;
        private Rational _seconds;

        /// <summary>
        /// Reads three consecutive 8-byte blocks (offsets 0, 8 and 16), so bytes needs at least 24
        /// elements or Array.Copy throws.
        /// </summary>
        public GPSRational(byte[] bytes)
        {
            byte[] h = new byte[8];
            byte[] m = new byte[8];
            byte[] s = new byte[8];
            Array.Copy(bytes, 0, h, 0, 8);
            Array.Copy(bytes, 8, m, 0, 8);
            Array.Copy(bytes, 16, s, 0, 8);

            _hours = new Rational(h);
            _minutes = new Rational(m);
            _seconds = new Rational(s);
        }

        /// <summary>
        /// Any failure while converting a part yields an empty string. For parts 12, 30 and 15 the
        /// result is "12° 30' 15".
        /// </summary>
        public override string ToString()
        {
            try { return _hours.ToDouble() + "° " + _minutes.ToDouble() + "' " + _seconds.ToDouble(); }
            catch { return ""; }
        }

        /// <summary>
        /// Unlike the parameterless overload, this has no catch, so conversion errors reach the
        /// caller.
        /// </summary>
        public string ToString(string separator)
        {
            return _hours.ToDouble() + separator + _minutes.ToDouble() + separator + _seconds.ToDouble();
        }

        public Rational Hours
        {
            get { 
                return _hours;
            }
            set
            {
                _hours = value;
            }
        }

        public Rational Minutes
        {
            get
            {
                return _minutes;
            }
            set
            {
                _minutes = value;
            }
        }

        public Rational Seconds
        {
            get
            {
                return _seconds;
            }
            set
            {
                _seconds = value;
            }
        }
    }
}
