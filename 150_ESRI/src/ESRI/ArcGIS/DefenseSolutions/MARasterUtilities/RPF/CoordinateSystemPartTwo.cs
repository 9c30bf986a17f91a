using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// Second part of coordinate system definition.  (Grid section).
    /// </summary>
    public class CoordinateSystemPartTwo : LittleBigEndianBase, IWriter
    {
        /// <summary>
        /// Widths are GRD 3, GRN 80 and ZNA 4, so this part writes 87 bytes. That count is part of
        /// GEOPS' 00443.
        /// </summary>
        private string m_GRD = new string(' ', 3);
        private string m_GRN = new string(' ', 80);
        private string m_ZNA = "0000"; // always 0000 for distributed datasets

        #region Public properties.
        /// <summary>
        /// Grid code.  3 blanks.
        /// </summary>
        public string GRD { get { return m_GRD; } }

        /// <summary>
        /// Grid System Name.  80 Blanks.
        /// </summary>
        public string GRN { get { return m_GRN.ToString(); } }

        /// <summary>
        /// Zone number, 0000.  Distributed client would set at 0000.
        /// </summary>
        public string ZNA { get { return m_ZNA; } }
        #endregion


        #region IWriter Members
        /// <summary>
        /// Write.
        /// </summary>
        /// <param name="bw"></param>
        public void Write(BinaryWriter bw)
        {
            // Write order is GRD, GRN, ZNA. Changing it or any width breaks the enclosing GEOPS
            // length.
            Write(bw, m_GRD);
            Write(bw, m_GRN);
            Write(bw, m_ZNA);
        }
        #endregion
    }
}
