/*
 * Holds one projection parameter as a fixed 15-character text field. It is blank by default or
 * taken from the string passed to the constructor, and is read back through PRJ.
 */
using System;
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// A class for GEN file header field 4.2.10 PP
    /// </summary>
    public class ProjectionParameter : LittleBigEndianBase, IWriter
    {
        private string m_PRJ = new string(' ', 15);

        public ProjectionParameter() { }
        public ProjectionParameter(string parameter)
        {
            // Pads short input with trailing spaces, and the next line truncates long input, so
            // PRJ is always exactly 15 characters. For example, "ABC" becomes "ABC" plus 12
            // spaces, and a 20-character string keeps its first 15. A null parameter throws here.
            m_PRJ = parameter.PadRight(15, ' ');
            m_PRJ = m_PRJ.Substring(0, 15);
        }

        #region PublicProperties
        public string PRJ
        {
            get { return m_PRJ; }
        }
        #endregion

        #region IWriter Members

        public void Write(BinaryWriter bw)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
} 
