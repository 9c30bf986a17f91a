using System.Collections;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.ECRGConverter
{
    /// <summary>
    /// One accuracy region of the ACCPOB extension: absolute horizontal and vertical accuracy
    /// (AAH, AAV) and point-to-point horizontal and vertical accuracy (APH, APV), each with its
    /// unit, and the region's boundary.
    /// An empty boundary means the whole image.
    /// </summary>
    public class RegionInfo
    {
        private string m_UNIAAH = "M";
        private int m_AAH;
        private string m_UNIAAV = "M";
        private int m_AAV;
        private string m_UNIAPH = "M";
        private int m_APH;
        private string m_UNIAPV = "M";
        private int m_APV;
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

        public string UNIAAV
        {
            get { return m_UNIAAV; }
            set { m_UNIAAV = value; }
        }

        public int AAV
        {
            get { return m_AAV; }
            set { m_AAV = value; }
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

        public string UNIAPV
        {
            get { return m_UNIAPV; }
            set { m_UNIAPV = value; }
        }

        public int APV
        {
            get { return m_APV; }
            set { m_APV = value; }
        }

        public ArrayList PointList { get { return m_PointList; } }
    }
}
