using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// A pathname record of the frame file index: the pathname length (big-endian) and then the
    /// pathname bytes, which the frame index records point at.
    /// </summary>
    public class PathnameRecord : LittleBigEndianBase, IWriter
    {
        private byte[] m_Pathname = System.Text.Encoding.ASCII.GetBytes("./");

        public byte[] Pathname
        {
            get { return m_Pathname; }
            set { m_Pathname = value; }
        }

        public ushort PathnameLength
        {
            get { return (ushort)m_Pathname.Length; }
        }

        public void Write(BinaryWriter bw)
        {
            Write(bw, PathnameLength);
            Write(bw, m_Pathname);
        }
    }
}
