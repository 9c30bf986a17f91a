using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// The 8-byte boundary rectangle section subheader: table offset, number of records and
    /// record length. The table of contents holds one 132-byte boundary rectangle record.
    /// </summary>
    public class BoundaryRectangleSectionSubheader : LittleBigEndianBase, IWriter
    {
        private uint m_BoundaryRectangleTableOffset = 0;
        private ushort m_NumberOfBoundaryRectangleRecords = 1;
        private ushort m_BoundaryRectangleRecordLength = 132;

        public uint BoundaryRectangleTableOffset
        {
            get { return m_BoundaryRectangleTableOffset; }
            set { m_BoundaryRectangleTableOffset = value; }
        }

        public ushort NumberOfBoundaryRectangleRecords
        {
            get { return m_NumberOfBoundaryRectangleRecords; }
            set { m_NumberOfBoundaryRectangleRecords = value; }
        }

        public ushort BoundaryRectangleRecordLength
        {
            get { return m_BoundaryRectangleRecordLength; }
            set { m_BoundaryRectangleRecordLength = value; }
        }

        public void Write(BinaryWriter bw)
        {
            Write(bw, m_BoundaryRectangleTableOffset);
            Write(bw, m_NumberOfBoundaryRectangleRecords);
            Write(bw, m_BoundaryRectangleRecordLength);
        }
    }
}
