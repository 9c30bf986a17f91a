using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// The per-band part of a NITF image subheader: IREPBAND (2), ISUBCAT (6), IFC (1), IMFLT (3),
    /// NLUTS (1), and when NLUTS is not 0, NELUT (5) followed by the LUT bytes: NLUTS planes of
    /// NELUT entries, one plane after another.
    /// </summary>
    public class BandRepresentation : LittleBigEndianBase, IWriter
    {
        private string m_IREPBAND;
        private string m_ISUBCAT = "      ";
        private string m_IFC = "N";
        private string m_IMFLT = "   ";
        private int m_NLUTS;
        private int m_NELUT = 216;
        private byte[] m_LUT;

        public BandRepresentation(string irepband, int nluts)
        {
            m_IREPBAND = irepband.PadRight(2, ' ').Substring(0, 2);
            m_NLUTS = nluts;
            m_LUT = new byte[nluts * m_NELUT];
        }

        public string IREPBAND { get { return m_IREPBAND; } }

        public int NLUTS { get { return m_NLUTS; } }

        public int NELUT { get { return m_NELUT; } }

        public byte[] LUT { get { return m_LUT; } }

        public void Write(BinaryWriter bw)
        {
            Write(bw, m_IREPBAND);
            Write(bw, m_ISUBCAT);
            Write(bw, m_IFC);
            Write(bw, m_IMFLT);
            Write(bw, m_NLUTS.ToString("0"));
            if (m_NLUTS > 0)
            {
                Write(bw, m_NELUT.ToString("00000"));
                Write(bw, m_LUT);
            }
        }
    }
}
