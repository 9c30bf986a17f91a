/*
 * Writes one record of the compression lookup offset table as five fields in a fixed order. The
 * defaults describe a table of 4096 records with 4 values of 8 bits each, which is 4096 × 4 =
 * 16384 bytes. 4096 is also the number of distinct 12-bit codes that
 * ImageDisplayParametersSubheader declares.
 */
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// One 14-byte record of the compression lookup offset table: table ID, number of records,
    /// values per record, bits per value, and the table's offset, all big-endian.
    /// </summary>
    public class CompressionLookupTableOffsetRecord : LittleBigEndianBase, IWriter
    {
        /// <summary>
        /// There is no initializer, so the table ID is 0 unless the caller sets it.
        /// </summary>
        private ushort m_CompressionLookupTableID;
        private uint m_NumberOfCompressionLookupRecords = 4096;
        private ushort m_NumberOfValuesPerCompressionLookupRecord = 4;
        private ushort m_CompressionLookupValueBitLength = 8;
        /// <summary>
        /// Stays 0 unless the caller sets it once the position of its lookup table is known.
        /// </summary>
        private uint m_CompressionLookupTableOffset;

        public ushort CompressionLookupTableID
        {
            get { return m_CompressionLookupTableID; }
            set { m_CompressionLookupTableID = value; }
        }

        public uint NumberOfCompressionLookupRecords
        {
            get { return m_NumberOfCompressionLookupRecords; }
            set { m_NumberOfCompressionLookupRecords = value; }
        }

        public ushort NumberOfValuesPerCompressionLookupRecord
        {
            get { return m_NumberOfValuesPerCompressionLookupRecord; }
            set { m_NumberOfValuesPerCompressionLookupRecord = value; }
        }

        public ushort CompressionLookupValueBitLength
        {
            get { return m_CompressionLookupValueBitLength; }
            set { m_CompressionLookupValueBitLength = value; }
        }

        public uint CompressionLookupTableOffset
        {
            get { return m_CompressionLookupTableOffset; }
            set { m_CompressionLookupTableOffset = value; }
        }

        public void Write(BinaryWriter bw)
        {
            // The order of these calls is the record layout: ID, record count, values per record,
            // bit length, offset. Reordering them changes what a reader sees.
            Write(bw, m_CompressionLookupTableID);
            Write(bw, m_NumberOfCompressionLookupRecords);
            Write(bw, m_NumberOfValuesPerCompressionLookupRecord);
            Write(bw, m_CompressionLookupValueBitLength);
            Write(bw, m_CompressionLookupTableOffset);
        }
    }
}
