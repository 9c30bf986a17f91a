using System.Collections;
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// The BNDPLB extension: the number of boundary points (4 digits), then each point's longitude
    /// and latitude, 15 characters each. Its length follows the point count.
    /// </summary>
    public class BNDPL : TREBase, IWriter
    {
        private ArrayList m_PointList = new ArrayList();

        public BNDPL()
            : base("BNDPLB", "00000")
        {
        }

        public ArrayList PointList { get { return m_PointList; } }

        public new void Write(BinaryWriter bw)
        {
            Write(bw, CETAG);
            Write(bw, (4 + 30 * m_PointList.Count).ToString("00000"));
            Write(bw, m_PointList.Count.ToString("0000"));
            foreach (PolygonPoint point in m_PointList)
            {
                Write(bw, PolygonPoint.Format(point.LON));
                Write(bw, PolygonPoint.FormatLatitude(point.LAT));
            }
        }
    }
}
