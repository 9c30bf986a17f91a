/*
 * Writes the compression section subheader as three 16-bit fields, in the order of its properties.
 * It carries no offsets of its own; only the counts of offset records that follow it.
 */
using System;
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// The 6-byte compression section subheader: algorithm id and the numbers of lookup and
    /// parameter offset records.
    /// </summary>
    public class CompressionSectionSubheader : LittleBigEndianBase, IWriter
    {
        private UInt16 m_CompressionAlgorithmID = 1;
        /// <summary>
        /// With the defaults of CompressionLookupTableOffsetRecord, 4 means four lookup tables of
        /// 4096 records each.
        /// </summary>
        private UInt16 m_NumberOfCompressionLookupOffsetRecords = 4;
        /// <summary>
        /// 0 means no parameter offset records follow the lookup offset records.
        /// </summary>
        private UInt16 m_NumberOfCompressionParameterOffsetRecords = 0;

        public UInt16 CompressionAlgorithmID
        {
            get { return m_CompressionAlgorithmID; }
            set { m_CompressionAlgorithmID = value; }
        }
        public UInt16 NumberOfCompressionLookupOffsetRecords
        {
            get { return m_NumberOfCompressionLookupOffsetRecords; }
            set { m_NumberOfCompressionLookupOffsetRecords = value; }
        }
        public UInt16 NumberOfCompressionParameterOffsetRecords
        {
            get { return m_NumberOfCompressionParameterOffsetRecords; }
            set { m_NumberOfCompressionParameterOffsetRecords = value; }
        }

        public void Write(BinaryWriter bw)
        {
            Write(bw, m_CompressionAlgorithmID);
            Write(bw, m_NumberOfCompressionLookupOffsetRecords);
            Write(bw, m_NumberOfCompressionParameterOffsetRecords);
        }
    }
}
