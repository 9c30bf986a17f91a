/*
 * Collects an index subsection's frame index records and pathname records, and writes them to a
 * binary stream. All frame index records go first, then all pathname records, each in list order.
 */
using System.IO;
using msDefense=ESRI.ArcGIS.DefenseSolutions;
using msGeo=ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    public class FrameFileIndexSubsection: LittleBigEndianBase, IWriter
	{
        System.Collections.ArrayList m_FrameIndexRecordList = new System.Collections.ArrayList();
        System.Collections.ArrayList m_PathnameRecordList = new System.Collections.ArrayList();

        public FrameFileIndexSubsection()
        {
            // A pathname record is added up front, so the pathname list starts with one entry
            // before callers add any.
            PathnameRecord pnr = new PathnameRecord();
            this.m_PathnameRecordList.Add(pnr);
        }

        #region Properties
        public System.Collections.ArrayList FrameIndexRecordList
        {
            get
            {
                return m_FrameIndexRecordList;
            }
        }

        public System.Collections.ArrayList PathnameRecordList
        {
            get
            {
                return m_PathnameRecordList;
            }
        }
        #endregion

		#region IWriter Members
        public void Write(BinaryWriter bw)
        {
            // The lists are untyped, so an element of another type makes the foreach cast throw
            // InvalidCastException.
            foreach (FrameFileIndexRecord fir in this.m_FrameIndexRecordList)
            {
                fir.Write(bw);
            }
            foreach (PathnameRecord pnr in this.m_PathnameRecordList)
            {
                pnr.Write(bw);
            }
        }

		#endregion
	}
}
