using System.Collections;
using System.IO;
using ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.ECRGConverter;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// The ACCPOB extension: the number of accuracy regions (2 digits), then for each region its
    /// absolute horizontal and vertical and point-to-point horizontal and vertical accuracy, each
    /// with its unit, and its boundary points.
    /// Its length follows the regions.
    /// </summary>
    public class ACCPO : TREBase, IWriter
    {
        private ArrayList m_RegionList = new ArrayList();

        public ACCPO()
            : base("ACCPOB", "00000")
        {
        }

        public ArrayList RegionList { get { return m_RegionList; } }

        public new void Write(BinaryWriter bw)
        {
            int length = 2;
            foreach (RegionInfo region in m_RegionList)
                length += 4 * (3 + 5) + 3 + 30 * region.PointList.Count;

            Write(bw, CETAG);
            Write(bw, length.ToString("00000"));
            Write(bw, m_RegionList.Count.ToString("00"));
            foreach (RegionInfo region in m_RegionList)
            {
                Write(bw, region.UNIAAH.PadRight(3, ' ').Substring(0, 3));
                Write(bw, region.AAH.ToString("00000"));
                Write(bw, region.UNIAAV.PadRight(3, ' ').Substring(0, 3));
                Write(bw, region.AAV.ToString("00000"));
                Write(bw, region.UNIAPH.PadRight(3, ' ').Substring(0, 3));
                Write(bw, region.APH.ToString("00000"));
                Write(bw, region.UNIAPV.PadRight(3, ' ').Substring(0, 3));
                Write(bw, region.APV.ToString("00000"));
                Write(bw, region.PointList.Count.ToString("000"));
                foreach (PolygonPoint point in region.PointList)
                {
                    Write(bw, PolygonPoint.Format(point.LON));
                    Write(bw, PolygonPoint.FormatLatitude(point.LAT));
                }
            }
        }
    }
}
