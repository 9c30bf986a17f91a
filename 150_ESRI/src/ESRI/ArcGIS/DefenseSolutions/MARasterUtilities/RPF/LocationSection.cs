using System.Collections;
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// The RPF location section: a 14-byte subheader followed by the component location records.
    /// Locations that are known only once a component is written are filled in afterwards by
    /// UpdateComponentLocation.
    /// </summary>
    public class LocationSection : LittleBigEndianBase, IWriter
    {
        private ushort m_LocationSectionLength = 0;
        private uint m_ComponentLocationTableOffset = 14;
        private ushort m_NumberOfComponentLocationRecords = 0;
        private ushort m_ComponentLocationRecordLength = 10;
        private uint m_ComponentAggregateLength = 0;
        private ArrayList m_ComponentLocationTableList = new ArrayList();

        /// <summary>
        /// Stream position of the component aggregate length field, set by Write.
        /// </summary>
        public long aggPosition = 0;

        /// <summary>
        /// Stream position of the length field of the frame file index subsection (component 151),
        /// set by Write.
        /// </summary>
        public long FrameFileIndexSubsectionLengthPosition = 0;

        #region Public Properties
        public ushort LocationSectionLength
        {
            get { return m_LocationSectionLength; }
            set { m_LocationSectionLength = value; }
        }

        public uint ComponentLocationTableOffset
        {
            get { return m_ComponentLocationTableOffset; }
            set { m_ComponentLocationTableOffset = value; }
        }

        public ushort NumberOfComponentLocationRecords
        {
            get { return m_NumberOfComponentLocationRecords; }
            set { m_NumberOfComponentLocationRecords = value; }
        }

        public ushort ComponentLocationRecordLength
        {
            get { return m_ComponentLocationRecordLength; }
            set { m_ComponentLocationRecordLength = value; }
        }

        public uint ComponentAggregateLength
        {
            get { return m_ComponentAggregateLength; }
            set { m_ComponentAggregateLength = value; }
        }

        public ArrayList ComponentLocationTableList
        {
            get { return m_ComponentLocationTableList; }
        }
        #endregion

        /// <summary>
        /// Takes the writer's current position as the location of the component with this id and
        /// writes it into that component's record, already written by Write. The writer is left
        /// where it was.
        /// </summary>
        public void UpdateComponentLocation(BinaryWriter bw, ushort componentID)
        {
            long current = bw.BaseStream.Position;
            foreach (ComponentLocationTableItem item in m_ComponentLocationTableList)
            {
                if (item.ComponentID != componentID) continue;
                item.ComponentLocation = (uint)current;
                bw.BaseStream.Position = item.LocationPosition;
                Write(bw, item.ComponentLocation);
                bw.BaseStream.Position = current;
            }
        }

        #region IWriter Members
        public void Write(BinaryWriter bw)
        {
            Write(bw, m_LocationSectionLength);
            Write(bw, m_ComponentLocationTableOffset);
            Write(bw, m_NumberOfComponentLocationRecords);
            Write(bw, m_ComponentLocationRecordLength);
            aggPosition = bw.BaseStream.Position;
            Write(bw, m_ComponentAggregateLength);
            foreach (ComponentLocationTableItem item in m_ComponentLocationTableList)
            {
                item.IsReversed = IsReversed;
                item.Write(bw);
                if (item.ComponentID == 151) FrameFileIndexSubsectionLengthPosition = item.LengthPosition;
            }
        }
        #endregion
    }
}
