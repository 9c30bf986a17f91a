/*
 * Holds the blank-filled text fields of an inset record and writes them in a fixed sequence
 * through the inherited Write(bw, string) helper. Each field is set only by its initializer and
 * exposed through a getter with no setter, so the values written are always the spaces created
 * here. To produce the record, a caller constructs an instance and passes an open BinaryWriter to
 * Write. No other setup or call order is needed.
 */
using System;
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// A class for GEN file header field 4.2.5 INSET
    /// </summary>
    public class Inset : LittleBigEndianBase, IWriter
    {
        /// <summary>
        /// Ten spaces wide. The width is the only content this field ever has, so it fixes how many
        /// characters Write passes on for it.
        /// </summary>
        private string m_INT = new String(' ', 10);
        /// <summary>
        /// Nine spaces, one fewer than the field above, so the two leading fields take 19
        /// characters together.
        /// </summary>
        private string m_INS_SCA = new String(' ', 9);
        /// <summary>
        /// This field and the fifteen below it are each 15 spaces. That gives 16 × 15 = 240
        /// characters, or 259 for the whole record with the two leading fields.
        /// </summary>
        private string m_NTL = new String(' ', 15);
        private string m_TTL = new String(' ', 15);
        private string m_NVL = new String(' ', 15);
        private string m_TVL = new String(' ', 15);
        private string m_NTR = new String(' ', 15);
        private string m_TTR = new String(' ', 15);
        private string m_NVR = new String(' ', 15);
        private string m_TVR = new String(' ', 15);
        private string m_NRL = new String(' ', 15);
        private string m_TRL = new String(' ', 15);
        private string m_NSL = new String(' ', 15);
        private string m_TSL = new String(' ', 15);
        private string m_NRR = new String(' ', 15);
        private string m_TRR = new String(' ', 15);
        private string m_NSR = new String(' ', 15);
        private string m_TSR = new String(' ', 15);

        public Inset() { }

        #region PublicProperties
        public string INT
        {
            get { return m_INT; }
        }

        public string INS_SCA
        {
            get { return m_INS_SCA; }
        }

        public string NTL
        {
            get { return m_NTL; }
        }

        public string TTL
        {
            get { return m_TTL; }
        }

        public string NVL
        {
            get { return m_NVL; }
        }

        public string TVL
        {
            get { return m_TVL; }
        }

        public string NTR
        {
            get { return m_NTR; }
        }

        public string TTR
        {
            get { return m_TTR; }
        }
        public string NVR
        {
            get { return m_NVR; }
        }

        public string TVR
        {
            get { return m_TVR; }
        }

        public string NRL
        {
            get { return m_NRL; }
        }

     
        public string TRL
        {
            get { return m_TRL; }
        }

        public string NSL
        {
            get { return m_NSL; }
        }

        public string TSL
        {
            get { return m_TSL; }
        }

        public string NRR
        {
            get { return m_NRR; }
        }

        public string TRR
        {
            get { return m_TRR; }
        }
        public string NSR
        {
            get { return m_NSR; }
        }

        public string TSR
        {
            get { return m_TSR; }
        }

        #endregion

        #region IWriter Members

        /// <summary>
        /// The calls follow declaration order. A reader expecting this layout finds each field at
        /// an offset set by the widths written before it, so reordering these calls or changing any
        /// width moves every later field.
        /// </summary>
        public void Write(BinaryWriter bw)
        {
            Write(bw, m_INT);
            Write(bw, m_INS_SCA);
            Write(bw, m_NTL);
            Write(bw, m_TTL);
            Write(bw, m_NVL);
            Write(bw, m_TVL);
            Write(bw, m_NTR);
            Write(bw, m_TTR);
            Write(bw, m_NVR);
            Write(bw, m_TVR);
            Write(bw, m_NRL);
            Write(bw, m_TRL);
            Write(bw, m_NSL);
            Write(bw, m_TSL);
            Write(bw, m_NRR);
            Write(bw, m_TRR);
            Write(bw, m_NSR);
            Write(bw, m_TSR);
        }

        #endregion
    }
} 
