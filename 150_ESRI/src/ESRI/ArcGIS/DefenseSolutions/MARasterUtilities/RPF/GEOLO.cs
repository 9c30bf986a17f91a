using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// The GEOLOB extension: pixel density in longitude (ARV) and latitude (BRV), 9 digits each,
    /// and the longitude (LSO) and latitude (PSO) of the image origin, 15 characters each.
    /// </summary>
    public class GEOLO : TREBase, IWriter
    {
        private int m_ARV;
        private int m_BRV;
        private double m_LSO;
        private double m_PSO;

        public GEOLO()
            : base("GEOLOB", "00048")
        {
        }

        public int ARV
        {
            get { return m_ARV; }
            set { m_ARV = value; }
        }

        public int BRV
        {
            get { return m_BRV; }
            set { m_BRV = value; }
        }

        public double LSO
        {
            get { return m_LSO; }
            set { m_LSO = value; }
        }

        public double PSO
        {
            get { return m_PSO; }
            set { m_PSO = value; }
        }

        public new void Write(BinaryWriter bw)
        {
            base.Write(bw);
            Write(bw, m_ARV.ToString("000000000"));
            Write(bw, m_BRV.ToString("000000000"));
            Write(bw, PolygonPoint.Format(m_LSO));
            Write(bw, PolygonPoint.FormatLatitude(m_PSO));
        }
    }
}
