/*
 * Builds and writes the RPF header section. The constructor turns every text field into spaces, so
 * fields the caller leaves alone come out as blanks rather than zero bytes. Write emits the ten
 * fields in fixed order: 1 + 2 + 12 + 1 + 15 + 8 + 1 + 2 + 2 + 4 = 48 bytes, matching
 * HeaderSectionLength. Write also saves the stream position of the last field. Once the location
 * section is written, the caller can seek to that position and overwrite LocationSectionLocation.
 */
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// The 48-byte RPF header section. The location section location is usually known only after
    /// the tables are written, so the position of that field is kept for a later back fill.
    /// </summary>
    public class HeaderSection : LittleBigEndianBase, IWriter
    {
        private byte m_LittleBigEndianIndicator = 0x00;
        private ushort m_HeaderSectionLength = 48;
        /// <summary>
        /// Each array's size is its field width. The setters accept any array, and nothing here
        /// pads or trims it, so an array of another length changes the section's size. It then no
        /// longer agrees with the 48 in HeaderSectionLength.
        /// </summary>
        private byte[] m_FileName = new byte[12];
        private byte m_NewReplacementUpdateIndicator = 0;
        private byte[] m_GoverningSpecificationNumber = new byte[15];
        private byte[] m_GoverningSpecificationDate = new byte[8];
        /// <summary>
        /// Written as a single raw byte; it defaults to the character U.
        /// </summary>
        private byte m_SecurityClassification = (byte)'U';
        private byte[] m_SecurityCountryCode = new byte[2];
        private byte[] m_SecurityReleaseMarking = new byte[2];
        /// <summary>
        /// Whatever is set before Write is what gets written, 0 by default. The real value is
        /// normally patched in later at LocationSectionLocationPosition.
        /// </summary>
        private uint m_LocationSectionLocation = 0;
        private long m_LocationSectionLocationPosition = 0;

        public HeaderSection()
        {
            // Only the arrays created here are blanked. An array handed in later through a setter
            // is written exactly as given.
            Fill(m_FileName);
            Fill(m_GoverningSpecificationNumber);
            Fill(m_GoverningSpecificationDate);
            Fill(m_SecurityCountryCode);
            Fill(m_SecurityReleaseMarking);
        }

        /// <summary>
        /// Overwrites every byte of the array with an ASCII space.
        /// </summary>
        private static void Fill(byte[] field)
        {
            for (int i = 0; i < field.Length; i++) field[i] = (byte)' ';
        }

        #region Public Properties
        public byte LittleBigEndianIndicator
        {
            get { return m_LittleBigEndianIndicator; }
            set { m_LittleBigEndianIndicator = value; }
        }

        public ushort HeaderSectionLength
        {
            get { return m_HeaderSectionLength; }
            set { m_HeaderSectionLength = value; }
        }

        public byte[] FileName
        {
            get { return m_FileName; }
            set { m_FileName = value; }
        }

        public byte NewReplacementUpdateIndicator
        {
            get { return m_NewReplacementUpdateIndicator; }
            set { m_NewReplacementUpdateIndicator = value; }
        }

        public byte[] GoverningSpecificationNumber
        {
            get { return m_GoverningSpecificationNumber; }
            set { m_GoverningSpecificationNumber = value; }
        }

        public byte[] GoverningSpecificationDate
        {
            get { return m_GoverningSpecificationDate; }
            set { m_GoverningSpecificationDate = value; }
        }

        public byte SecurityClassification
        {
            get { return m_SecurityClassification; }
            set { m_SecurityClassification = value; }
        }

        public byte[] SecurityCountryCode
        {
            get { return m_SecurityCountryCode; }
            set { m_SecurityCountryCode = value; }
        }

        public byte[] SecurityReleaseMarking
        {
            get { return m_SecurityReleaseMarking; }
            set { m_SecurityReleaseMarking = value; }
        }

        public uint LocationSectionLocation
        {
            get { return m_LocationSectionLocation; }
            set { m_LocationSectionLocation = value; }
        }

        /// <summary>
        /// Stream position of the location section location field, set by Write.
        /// </summary>
        public long LocationSectionLocationPosition
        {
            get { return m_LocationSectionLocationPosition; }
        }
        #endregion

        #region IWriter Members
        public void Write(BinaryWriter bw)
        {
            // Single-byte fields go straight to the BinaryWriter because byte order cannot apply
            // to them. Multi-byte fields go through the base class Write.
            bw.Write(m_LittleBigEndianIndicator);
            Write(bw, m_HeaderSectionLength);
            Write(bw, m_FileName);
            bw.Write(m_NewReplacementUpdateIndicator);
            Write(bw, m_GoverningSpecificationNumber);
            Write(bw, m_GoverningSpecificationDate);
            bw.Write(m_SecurityClassification);
            Write(bw, m_SecurityCountryCode);
            Write(bw, m_SecurityReleaseMarking);
            // Captured just before the field is written, so it marks the field's first byte. It
            // stays 0 until Write has run.
            m_LocationSectionLocationPosition = bw.BaseStream.Position;
            Write(bw, m_LocationSectionLocation);
        }
        #endregion
    }
}
