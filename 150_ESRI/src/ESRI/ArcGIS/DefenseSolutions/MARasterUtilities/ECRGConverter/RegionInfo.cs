using System.Collections;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.ECRGConverter
{
    /// <summary>
    /// One accuracy region of the ACCPO extension: absolute horizontal accuracy (AAH) and
    /// point-to-point horizontal accuracy (APH), each with its unit, and the region's boundary.
    /// An empty boundary means the whole image.
    /// </summary>
    public class RegionInfo
    {
        private string m_UNIAAH = "M";
        private int m_AAH;
        private string m_UNIAPH = "M";
        private int m_APH;
        private ArrayList m_PointList = new ArrayList();

        public string UNIAAH
        {
            get { return m_UNIAAH; }
            set { m_UNIAAH = value; }
        }

        public int AAH
        {
            get { return m_AAH; }
            set { m_AAH = value; }
        }

        public string UNIAPH
        {
            get { return m_UNIAPH; }
            set { m_UNIAPH = value; }
        }

        public int APH
        {
            get { return m_APH; }
            set { m_APH = value; }
        }

        public ArrayList PointList { get { return m_PointList; } }
    }
}
