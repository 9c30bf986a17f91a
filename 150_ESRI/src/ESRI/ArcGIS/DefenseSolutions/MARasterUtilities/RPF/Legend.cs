/*
 * Holds one ten-space identifier, set only by its initializer and read through a getter. Write
 * emits it as the whole record through the inherited helper.
 */
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// A class for GEN file header field 4.2.9 LND
    /// </summary>
    public class Legend : LittleBigEndianBase, IWriter
    {
        private string m_ID = new string(' ', 10);

        public Legend() { }

        #region PublicProperties
        public string ID
        {
            get { return m_ID; }
        }
        #endregion

        #region IWriter Members

        public void Write(BinaryWriter bw)
        {
            Write(bw, m_ID);
        }

        #endregion
    }
} 
