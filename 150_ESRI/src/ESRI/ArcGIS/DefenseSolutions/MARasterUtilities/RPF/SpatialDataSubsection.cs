using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// The spatial data subsection: the packed vector-quantized codes of the 36 subframes,
    /// 36 * 64 * 64 codes of 12 bits = 221184 bytes, written as they are.
    /// </summary>
    public class SpatialDataSubsection : LittleBigEndianBase, IWriter
    {
        private byte[] m_VQImageData = new byte[221184];

        public byte[] VQImageData
        {
            get { return m_VQImageData; }
        }

        public void Write(BinaryWriter bw)
        {
            Write(bw, m_VQImageData);
        }
    }
}
