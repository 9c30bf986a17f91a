/*
 * Holds one frame file index record and serializes it in a fixed field order through the base
 * class's Write overloads. The properties only store values, and the byte arrays are passed to
 * Write as they are. The defaults size those arrays at 12 bytes for the filename, 6 for the
 * location and 2 each for the country code and release, so callers replacing them should keep
 * those sizes.
 */
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    public class FrameFileIndexRecord : LittleBigEndianBase, IWriter
    {
        private ushort m_RecordNumber;
        private ushort m_FrameLocationRowNumber;
        private ushort m_FrameLocationColumnNumber;
        private uint m_PathnameRecordOffset;
        private byte[] m_FrameFilename = new byte[12];
        private byte[] m_GeographicLocation = new byte[6];
        private byte m_FrameFileClassification = 85;
        private byte[] m_FrameFileCountryCode = new byte[] { 32, 32 };
        private byte[] m_FrameFileSecurityRelease = new byte[] { 32, 32 };

        public FrameFileIndexRecord()
        {
            // Only the geographic location gets a filled default here; the filename stays as
            // twelve zero bytes from its initializer unless a caller assigns it.
            m_GeographicLocation = NewByteArray(6, 32);
        }

        public ushort RecordNumber
        {
            get { return m_RecordNumber; }
            set { m_RecordNumber = value; }
        }

        public ushort FrameLocationRowNumber
        {
            get { return m_FrameLocationRowNumber; }
            set { m_FrameLocationRowNumber = value; }
        }

        public ushort FrameLocationColumnNumber
        {
            get { return m_FrameLocationColumnNumber; }
            set { m_FrameLocationColumnNumber = value; }
        }

        public uint PathnameRecordOffset
        {
            get { return m_PathnameRecordOffset; }
            set { m_PathnameRecordOffset = value; }
        }

        public byte[] FrameFilename
        {
            get { return m_FrameFilename; }
            set { m_FrameFilename = value; }
        }

        public byte[] GeographicLocation
        {
            get { return m_GeographicLocation; }
            set { m_GeographicLocation = value; }
        }

        public byte FrameFileClassification
        {
            get { return m_FrameFileClassification; }
            set { m_FrameFileClassification = value; }
        }

        public byte[] FrameFileCountryCode
        {
            get { return m_FrameFileCountryCode; }
            set { m_FrameFileCountryCode = value; }
        }

        public byte[] FrameFileSecurityRelease
        {
            get { return m_FrameFileSecurityRelease; }
            set { m_FrameFileSecurityRelease = value; }
        }

        /// <summary>
        /// The order of these calls defines the record layout, so reordering them changes the bytes
        /// written. Any RecordNumber a caller assigned is overwritten, and the property reads zero
        /// after a Write.
        /// </summary>
        public void Write(BinaryWriter bw)
        {
            m_RecordNumber = 0; // Note:  This field is defined in the Compressed Raster Product Format Specification (ADRG/CADRG/CIb) MIL-C-89041 as reserved
            Write(bw, m_RecordNumber);
            Write(bw, m_FrameLocationRowNumber);
            Write(bw, m_FrameLocationColumnNumber);
            Write(bw, m_PathnameRecordOffset);
            Write(bw, m_FrameFilename);
            Write(bw, m_GeographicLocation);
            Write(bw, m_FrameFileClassification);
            Write(bw, m_FrameFileCountryCode);
            Write(bw, m_FrameFileSecurityRelease);
        }
    }
}
