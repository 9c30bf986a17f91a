/*
 * Holds the fixed-width string fields of a text subheader and writes them in a fixed order to a
 * BinaryWriter. Each field starts at a default sized to its width: spaces, zeros or a short
 * literal. Only TEXTID and TXTITL can be changed, and their setters pad and cut the value so the
 * width stays the same. Write passes each field to the inherited Write(BinaryWriter, string)
 * overload, so the call order in Write is the output layout. The last field is written only when
 * the field before it parses to a positive number.
 */
using System;
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    public class NITFTextSubheader : LittleBigEndianBase, IWriter
    {
        /// <summary>
        /// Write does not emit this field or m_LT. Their values are available only through their
        /// getters.
        /// </summary>
        private string m_LTSH = "0282";
        private string m_LT = "99999";

        private string m_TE = "TE";
        /// <summary>
        /// Blank fields are built at their full width (here seven spaces), so a field that is never
        /// set still holds the right number of characters.
        /// </summary>
        private string m_TEXTID = new string(' ', 7);
        private string m_TXTALVL = new string('0',3);
        private string m_TXTDT = new string(' ',14);
        private string m_TXTITL = new string(' ',80);
        private string m_TSCLAS = "U";
        private string m_TSCLSY = new string(' ',2);
        private string m_TSCODE = new string(' ',11);
        private string m_TSCTLH = new string(' ',2);
        private string m_TSREL = new string(' ',20);
        private string m_TSDCTP = new string(' ',2);
        private string m_TSDCDT = new string(' ',8);
        private string m_TSDCXM = new string(' ',4);
        private string m_TSDG = new string(' ',1);
        private string m_TSDGDT = new string(' ',8);
        private string m_TSCLTX = new string(' ',43);
        private string m_TSCATP = new string(' ',1);
        private string m_TSCAUT = new string(' ',40);
        private string m_TSCRSN = new string(' ',1);
        private string m_TSSRDT = new string(' ',8);
        private string m_TSCTLN = new string(' ',15);
        private string m_ENCRYP = new string('0',1);
        private string m_TXTFMT = "BCS";
        /// <summary>
        /// Five zero characters. Write parses this text with Convert.ToInt32, so it must stay
        /// numeric. While it parses to 0, m_TXSOFL is not written.
        /// </summary>
        private string m_TXSHDL = new string('0',5);
        private string m_TXSOFL = "000";

        public NITFTextSubheader()
        { }

        #region Properties
        public string LTSH
        {
            get { return m_LTSH; }
        }

        public string LT
        {
            get { return m_LT; }
        }

        public string TE
        {
            get { return m_TE; }
        }

        public string TEXTID
        {
            get { return m_TEXTID; }
            set
            {
                // Pad first, then cut. For example, "ABC" becomes "ABC    " and "ABCDEFGHI"
                // becomes "ABCDEFG", so the field is exactly 7 characters either way. A null value
                // throws at PadRight.
                m_TEXTID = value.PadRight(7,' ');
                m_TEXTID = m_TEXTID.Substring(0,7);
            }
        }

        public string TXTALVL
        {
            get { return m_TXTALVL; }
        }

        public string TXTDT
        {
            get { return m_TXTDT; }
        }

        public string TXTITL
        {
            get { return m_TXTITL; }
            set
            {
                // The same pad-then-cut step as TEXTID, at 80 characters. A longer title loses
                // everything past its 80th character.
                m_TXTITL = value.PadRight(80, ' ');
                m_TXTITL = m_TXTITL.Substring(0, 80);
            }
        }

        public string TSCLAS
        {
            get { return m_TSCLAS; }
        }

        public string TSCLSY
        {
            get { return m_TSCLSY; }
        }

        public string TSCODE
        {
            get { return m_TSCODE; }
        }

        public string TSCTLH
        {
            get { return m_TSCTLH; }
        }

        public string TSREL
        {
            get { return m_TSREL; }
        }

        public string TSDCTP
        {
            get { return m_TSDCTP; }
        }

        public string TSDCDT
        {
            get { return m_TSDCDT; }
        }

        public string TSDCXM
        {
            get { return m_TSDCXM; }
        }

        public string TSDG
        {
            get { return m_TSDG; }
        }

        public string TSDGDT
        {
            get { return m_TSDGDT; }
        }

        public string TSCLTX
        {
            get { return m_TSCLTX; }
        }

        public string TSCATP
        {
            get { return m_TSCATP; }
        }

        public string TSCAUT
        {
            get { return m_TSCAUT; }
        }

        public string TSCRSN
        {
            get { return m_TSCRSN; }
        }

        public string TSSRDT
        {
            get { return m_TSSRDT; }
        }

        public string TSCTLN
        {
            get { return m_TSCTLN; }
        }

        public string ENCRYP
        {
            get { return m_ENCRYP; }
        }

        public string TXTFMT
        {
            get { return m_TXTFMT; }
        }

        public string TXSHDL
        {
            get { return m_TXSHDL; }
        }

        public string TXSOFL
        {
            get { return m_TXSOFL; }
        }
        #endregion

        #region IWriter Members
        /// <summary>
        /// Fields are written one after another with no separators, so moving or removing a call
        /// shifts every later field in the output.
        /// </summary>
        public void Write(System.IO.BinaryWriter bw)
        {
            this.Write(bw, m_TE);
            this.Write(bw, m_TEXTID);
            this.Write(bw, m_TXTALVL);
            this.Write(bw, m_TXTDT);
            this.Write(bw, m_TXTITL);
            this.Write(bw, m_TSCLAS);
            this.Write(bw, m_TSCLSY);
            this.Write(bw, m_TSCODE);
            this.Write(bw, m_TSCTLH);
            this.Write(bw, m_TSREL);
            this.Write(bw, m_TSDCTP);
            this.Write(bw, m_TSDCDT);
            this.Write(bw, m_TSDCXM);
            this.Write(bw, m_TSDG);
            this.Write(bw, m_TSDGDT);
            this.Write(bw, m_TSCLTX);
            this.Write(bw, m_TSCATP);
            this.Write(bw, m_TSCAUT);
            this.Write(bw, m_TSCRSN);
            this.Write(bw, m_TSSRDT);
            this.Write(bw, m_TSCTLN);
            this.Write(bw, m_ENCRYP);
            this.Write(bw, m_TXTFMT);
            this.Write(bw, m_TXSHDL);
            // With the default "00000" the output ends at TXSHDL. Any positive value adds the
            // three-character TXSOFL. Text that is not numeric makes Convert.ToInt32 throw
            // FormatException.
            if (System.Convert.ToInt32(m_TXSHDL) > 0)
                this.Write(bw, m_TXSOFL);

        }

        #endregion
    }
}
