/*
 * Writes the compression lookup subsection: two header values, a caller-supplied list of offset
 * records, then four codebook tables. Nothing here computes the header values, and both default to
 * zero, so callers must set them. Each codebook starts as 16384 zero bytes but can be replaced
 * with an array of any length, which changes how many bytes Write emits.
 */
using System.Collections;
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    public class CompressionLookupSubsection : LittleBigEndianBase, IWriter
    {
        private uint m_CompressionLookupOffsetTableOffset;
        private ushort m_CompressionLookupTableOffsetRecordLength;
        /// <summary>
        /// Must hold only CompressionLookupTableOffsetRecord objects: Write casts each element in
        /// its foreach, and an element of another type throws InvalidCastException.
        /// </summary>
        private ArrayList m_LUTOffsetRecordList = new ArrayList();
        private byte[] m_CodebookTable0 = new byte[16384];
        private byte[] m_CodebookTable1 = new byte[16384];
        private byte[] m_CodebookTable2 = new byte[16384];
        private byte[] m_CodebookTable3 = new byte[16384];

        public CompressionLookupSubsection()
        {
        }
        public uint CompressionLookupOffsetTableOffset
        {
            get { return m_CompressionLookupOffsetTableOffset; }
            set { m_CompressionLookupOffsetTableOffset = value; }
        }
        public ushort CompressionLookupTableOffsetRecordLength
        {
            get { return m_CompressionLookupTableOffsetRecordLength; }
            set { m_CompressionLookupTableOffsetRecordLength = value; }
        }
        public ArrayList LUTOffsetRecordList
        {
            get { return m_LUTOffsetRecordList; }
            set { m_LUTOffsetRecordList = value; }
        }
        public byte[] CodebookTable0
        {
            get { return m_CodebookTable0; }
            set { m_CodebookTable0 = value; }
        }
        public byte[] CodebookTable1
        {
            get { return m_CodebookTable1; }
            set { m_CodebookTable1 = value; }
        }
        public byte[] CodebookTable2
        {
            get { return m_CodebookTable2; }
            set { m_CodebookTable2 = value; }
        }
        public byte[] CodebookTable3
        {
            get { return m_CodebookTable3; }
            set { m_CodebookTable3 = value; }
        }
        public void Write(BinaryWriter bw)
        {
            Write(bw, m_CompressionLookupOffsetTableOffset);
            Write(bw, m_CompressionLookupTableOffsetRecordLength);
            // An empty list writes no records, so the codebooks follow directly after the two
            // header values.
            foreach(CompressionLookupTableOffsetRecord ClutRecord in m_LUTOffsetRecordList)
            {
                ClutRecord.Write(bw);
            }
            // Codebooks follow the records in fixed order, 0 to 3, each written whole.
            Write(bw, m_CodebookTable0);
            Write(bw, m_CodebookTable1);
            Write(bw, m_CodebookTable2);
            Write(bw, m_CodebookTable3);
        }
    }
}
