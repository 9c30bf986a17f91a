/*
 * Writes the image description subheader as six 16-bit counts followed by four 32-bit values, 6 ×
 * 2 + 4 × 4 = 28 bytes. The defaults describe one spectral group and a grid of 6 × 6 subframes of
 * 256 × 256 pixels, which is a 1536 × 1536 pixel frame. There is no subframe mask or transparency
 * mask table. The properties only hold values; Write emits them in declaration order and does not
 * check that they agree with the other sections.
 */
using System;
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// The 28-byte image description subheader of a CADRG frame: one spectral group, 6 x 6
    /// subframes of 256 x 256 pixels, and the offsets of the subframe and transparency mask
    /// tables (0xFFFFFFFF where there is none).
    /// </summary>
    public class ImageDescriptionSubheader : LittleBigEndianBase, IWriter
    {
        private UInt16 m_NumberOfSpectralGroups = 1;
        private UInt16 m_NumberOfSubframeTables = 1;
        private UInt16 m_NumberOfSpectralBandTables = 1;
        private UInt16 m_NumberOfSpectralBandLinesPerImageRow = 1;
        /// <summary>
        /// 6 × 6 = 36 subframes, the same count as the offsets MaskSubsection writes.
        /// </summary>
        private UInt16 m_NumberOfSubframesEastWest = 6;
        private UInt16 m_NumberOfSubframesNorthSouth = 6;
        /// <summary>
        /// ImageDisplayParametersSubheader declares 64 × 64 codes per subframe, so each code covers
        /// a 256 / 64 = 4 by 4 pixel block.
        /// </summary>
        private UInt32 m_NumberOfOutputColumnsPerSubframe = 256;
        private UInt32 m_NumberOfOutputRowsPerSubframe = 256;
        /// <summary>
        /// The all-ones value stands for no table, as the class summary says. A caller that writes
        /// a mask table has to replace it with the table's real offset.
        /// </summary>
        private UInt32 m_SubframeMaskTableOffset = 0xFFFFFFFF;
        private UInt32 m_TransparencyMaskTableOffset = 0xFFFFFFFF;

        public UInt16 NumberOfSpectralGroups { get { return m_NumberOfSpectralGroups; } set { m_NumberOfSpectralGroups = value; } }
        public UInt16 NumberOfSubframeTables { get { return m_NumberOfSubframeTables; } set { m_NumberOfSubframeTables = value; } }
        public UInt16 NumberOfSpectralBandTables { get { return m_NumberOfSpectralBandTables; } set { m_NumberOfSpectralBandTables = value; } }
        public UInt16 NumberOfSpectralBandLinesPerImageRow { get { return m_NumberOfSpectralBandLinesPerImageRow; } set { m_NumberOfSpectralBandLinesPerImageRow = value; } }
        public UInt16 NumberOfSubframesEastWest { get { return m_NumberOfSubframesEastWest; } set { m_NumberOfSubframesEastWest = value; } }
        public UInt16 NumberOfSubframesNorthSouth { get { return m_NumberOfSubframesNorthSouth; } set { m_NumberOfSubframesNorthSouth = value; } }
        public UInt32 NumberOfOutputColumnsPerSubframe { get { return m_NumberOfOutputColumnsPerSubframe; } set { m_NumberOfOutputColumnsPerSubframe = value; } }
        public UInt32 NumberOfOutputRowsPerSubframe { get { return m_NumberOfOutputRowsPerSubframe; } set { m_NumberOfOutputRowsPerSubframe = value; } }
        public UInt32 SubframeMaskTableOffset { get { return m_SubframeMaskTableOffset; } set { m_SubframeMaskTableOffset = value; } }
        public UInt32 TransparencyMaskTableOffset { get { return m_TransparencyMaskTableOffset; } set { m_TransparencyMaskTableOffset = value; } }

        /// <summary>
        /// The write order is the on-disk layout; reordering these calls shifts every later field.
        /// </summary>
        public void Write(BinaryWriter bw)
        {
            Write(bw, m_NumberOfSpectralGroups);
            Write(bw, m_NumberOfSubframeTables);
            Write(bw, m_NumberOfSpectralBandTables);
            Write(bw, m_NumberOfSpectralBandLinesPerImageRow);
            Write(bw, m_NumberOfSubframesEastWest);
            Write(bw, m_NumberOfSubframesNorthSouth);
            Write(bw, m_NumberOfOutputColumnsPerSubframe);
            Write(bw, m_NumberOfOutputRowsPerSubframe);
            Write(bw, m_SubframeMaskTableOffset);
            Write(bw, m_TransparencyMaskTableOffset);
        }
    }
}
