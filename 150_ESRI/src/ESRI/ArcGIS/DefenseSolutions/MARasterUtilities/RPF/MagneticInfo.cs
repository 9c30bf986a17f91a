/*
 * Holds the text fields of a magnetic record and writes them in order through the inherited Write
 * helper, leaving out the last field when its unit is blank. Fields are set only by their
 * initializers and exposed through getters, so the output is fixed: spaces for the values and
 * "DEG" for two units. As initialized, the blank-unit check skips the final field, giving
 * 8+3+8+3+8+15+15+3 = 63 characters.
 */
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// A class for GEN file header field 4.2.7 MAG
    /// </summary>
    public class MagneticInfo : LittleBigEndianBase, IWriter
    {
        private string m_CDV30 = new string(' ', 8);
        /// <summary>
        /// Unlike the value fields, this unit and the one for GMA start as "DEG" rather than
        /// spaces, and Write passes them on unchanged.
        /// </summary>
        private string m_UNIRAT = "DEG";
        private string m_RAT = new string(' ', 8);
        private string m_UNIGMA = "DEG";
        private string m_GMA = new string(' ', 8);
        private string m_LONGMA = new string(' ', 15);
        private string m_LATGMA = new string(' ', 15);
        private string m_UNIGCA = new string(' ', 3);
        private string m_GCA = new string(' ', 8);
        /// <summary>
        /// Never written itself. It only serves as the blank value that UNIGCA is compared against
        /// in Write.
        /// </summary>
        private string BCS_Spaces = new string(' ', 3);

        public MagneticInfo() { }

        #region PublicProperties
        public string CDV30
        {
            get { return m_CDV30; }
        }

        public string UNIRAT
        {
            get { return m_UNIRAT; }
        }

        public string RAT
        {
            get { return m_RAT; }
        }

        public string UNIGMA
        {
            get { return m_UNIGMA; }
        }

        public string GMA
        {
            get { return m_GMA; }
        }

        public string LONGMA
        {
            get { return m_LONGMA; }
        }

        public string LATGMA
        {
            get { return m_LATGMA; }
        }

        public string UNIGCA
        {
            get { return m_UNIGCA; }
        }

        public string GCA
        {
            get { return m_GCA; }
        }
        #endregion

        #region IWriter Members

        public void Write(BinaryWriter bw)
        {
            Write(bw, m_CDV30);
            Write(bw, m_UNIRAT);
            Write(bw, m_RAT);
            Write(bw, m_UNIGMA);
            Write(bw, m_GMA);
            Write(bw, m_LONGMA);
            Write(bw, m_LATGMA);
            Write(bw, m_UNIGCA);

            // String value comparison. GCA's eight characters are added only when UNIGCA holds
            // something other than exactly three spaces, so with the initial values GCA is left
            // out and the record ends after UNIGCA.
            if (m_UNIGCA != BCS_Spaces)
            {
                Write(bw, m_GCA);
            }
        }

        #endregion
    }
} 
