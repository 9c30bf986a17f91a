/*
 * Models an RPF table of contents file as six sections written one after another to a
 * BinaryWriter. The constructor fills the header file name and a location section with fixed
 * lengths and offsets, and leaves the remaining sections for callers to fill through the getters,
 * which return the same instances so changes are made in place. Write emits the sections in a
 * fixed order and recomputes nothing.
 */
using System.Text;
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    public class TableOfContents : LittleBigEndianBase, IWriter
    {
        private HeaderSection m_HeaderSection = new HeaderSection();
        private LocationSection m_LocationSection = new LocationSection();
        private BoundaryRectangleSectionSubheader m_BoundaryRectangleSectionSubheader = new BoundaryRectangleSectionSubheader();
        private BoundaryRectangleTable m_BoundaryRectangleTable = new BoundaryRectangleTable();
        private FrameFileIndexSectionSubheader m_FrameFileIndexSectionSubheader = new FrameFileIndexSectionSubheader();
        private FrameFileIndexSubsection m_FrameFileIndexSubsection = new FrameFileIndexSubsection();

        /// <summary>
        /// Create a TOC with all the hard coded values except start location and end location.
        /// </summary>
        public TableOfContents()
        {
            // The name is padded with leading spaces to a fixed width before being stored as ASCII
            // bytes.
            this.m_HeaderSection.FileName = Encoding.ASCII.GetBytes("       A.TOC");

            // The length follows from the table layout: a 14 byte offset plus 4 records of 10
            // bytes each gives 14 + 40 = 54.
            this.m_LocationSection.LocationSectionLength = 54;
            this.m_LocationSection.ComponentLocationTableOffset = 14;
            this.m_LocationSection.NumberOfComponentLocationRecords = 4;
            this.m_LocationSection.ComponentLocationRecordLength = 10;
            // The aggregate equals the four component lengths added up: 8 + 132 + 13 + 664 = 817.
            this.m_LocationSection.ComponentAggregateLength = 817;
            ComponentLocationTableItem item = new ComponentLocationTableItem();
            item.ComponentID = 148;
            item.ComponentLength = 8;
            // The components are contiguous, since each location is the previous location plus its
            // length: 102 + 8 = 110, 110 + 132 = 242, 242 + 13 = 255.
            item.ComponentLocation = 102;
            this.m_LocationSection.ComponentLocationTableList.Add(item);
            item = new ComponentLocationTableItem();
            item.ComponentID = 149;
            item.ComponentLength = 132;
            item.ComponentLocation = 110;
            this.m_LocationSection.ComponentLocationTableList.Add(item);
            item = new ComponentLocationTableItem();
            item.ComponentID = 150;
            item.ComponentLength = 13;
            item.ComponentLocation = 242;
            this.m_LocationSection.ComponentLocationTableList.Add(item);
            item = new ComponentLocationTableItem();
            item.ComponentID = 151;
            item.ComponentLength = 664;
            item.ComponentLocation = 255;
            this.m_LocationSection.ComponentLocationTableList.Add(item);
        }

        #region Public Members

        public HeaderSection HeaderSection
        {
            get { return m_HeaderSection; }
        }

        public LocationSection LocationSection
        {
            get { return m_LocationSection; }
        }

        public BoundaryRectangleSectionSubheader BoundaryRectangleSectionSubheader
        {
            get { return m_BoundaryRectangleSectionSubheader; }
        }

        public BoundaryRectangleTable BoundaryRectangleTable
        {
            get { return m_BoundaryRectangleTable; }
        }

        public FrameFileIndexSectionSubheader FrameFileIndexSectionSubheader
        {
            get { return m_FrameFileIndexSectionSubheader; }
        }

        public FrameFileIndexSubsection FrameFileIndexSubsection
        {
            get { return m_FrameFileIndexSubsection; }
        }

        #endregion

        #region IWriter Members

        /// <summary>
        /// The order of these calls fixes the byte layout; because the location values are hard
        /// coded, a caller that changes a section's size must also update LocationSection to keep
        /// the stored offsets and lengths correct.
        /// </summary>
        public void Write(BinaryWriter bw)
        {
            this.m_HeaderSection.Write(bw);
            this.m_LocationSection.Write(bw);
            this.m_BoundaryRectangleSectionSubheader.Write(bw);
            this.m_BoundaryRectangleTable.Write(bw);
            this.m_FrameFileIndexSectionSubheader.Write(bw);
            this.m_FrameFileIndexSubsection.Write(bw);
        }

        #endregion
    }
}
