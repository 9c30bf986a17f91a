using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// The RPF data extension segment that closes a frame file: the DES subheader ("DE",
    /// identifier "RPFDES", version, security group, no user subheader) and then the frame's
    /// boundary as five latitude/longitude pairs (the first corner repeated), big-endian doubles.
    /// </summary>
    public class RPFDES : LittleBigEndianBase, IWriter
    {
        private string m_FilePartType = "DE";
        private string m_UniqueDESTypeIdentifier = "RPFDES".PadRight(25, ' ');
        private string m_Version = "01";
        private byte[] m_SecurityGroup;
        private string m_LengthOfUserDefinedSubheader = "0000";
        private double[] m_LatLongs = new double[10];

        public RPFDES()
        {
            m_SecurityGroup = NewByteArray(167, 32);
            m_SecurityGroup[0] = 85;
        }

        public double[] LatLongs { get { return m_LatLongs; } }

        public void Write(BinaryWriter bw)
        {
            Write(bw, m_FilePartType);
            Write(bw, m_UniqueDESTypeIdentifier);
            Write(bw, m_Version);
            Write(bw, m_SecurityGroup);
            Write(bw, m_LengthOfUserDefinedSubheader);
            foreach (double value in m_LatLongs)
                Write(bw, value);
        }
    }
}
