/*
 * Writes one component location record and remembers where its length and location fields landed
 * in the stream. A caller can then seek back and overwrite those fields once the component's real
 * size and position are known. LocationSection.UpdateComponentLocation uses LocationPosition this
 * way, and LocationSection.Write keeps LengthPosition of the record with id 151.
 */
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// One 10-byte component location record: component id, length and location.
    /// </summary>
    public class ComponentLocationTableItem : LittleBigEndianBase, IWriter
    {
        private ushort m_ComponentID = 0;
        private uint m_ComponentLength = 0;
        private uint m_ComponentLocation = 0;
        /// <summary>
        /// Both positions stay 0 until Write runs, so reading them earlier gives the start of the
        /// stream.
        /// </summary>
        private long m_LengthPosition = 0;
        private long m_LocationPosition = 0;

        public ushort ComponentID
        {
            get { return m_ComponentID; }
            set { m_ComponentID = value; }
        }

        public uint ComponentLength
        {
            get { return m_ComponentLength; }
            set { m_ComponentLength = value; }
        }

        public uint ComponentLocation
        {
            get { return m_ComponentLocation; }
            set { m_ComponentLocation = value; }
        }

        /// <summary>
        /// Stream positions of the length and location fields, set by Write.
        /// </summary>
        public long LengthPosition
        {
            get { return m_LengthPosition; }
        }

        public long LocationPosition
        {
            get { return m_LocationPosition; }
        }

        public void Write(BinaryWriter bw)
        {
            Write(bw, m_ComponentID);
            // The position is taken before each field is written, so it points at the field's
            // first byte.
            m_LengthPosition = bw.BaseStream.Position;
            Write(bw, m_ComponentLength);
            m_LocationPosition = bw.BaseStream.Position;
            Write(bw, m_ComponentLocation);
        }
    }
}
