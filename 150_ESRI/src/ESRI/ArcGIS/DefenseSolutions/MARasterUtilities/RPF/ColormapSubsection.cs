/*
 * Holds one colormap subsection and writes it out in a fixed order. The order is a header made of
 * the table offset and record length, then three offset records, then the 216-, 32- and 16-entry
 * color lookup tables, then their three histograms. The constructor fills in the offsets of the
 * second and third records, and those offsets assume exactly this write order and these array
 * sizes. Resizing an array or reordering Write shifts every later offset. Callers fill the arrays
 * in place through the read-only properties and then call Write.
 */
using System;
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    public class ColormapSubsection : LittleBigEndianBase, IWriter
    {
        /// <summary>
        /// Matches the bytes Write puts ahead of the offset table, a UInt32 and a UInt16 at their
        /// natural sizes: 4 + 2 = 6.
        /// </summary>
        private UInt32 m_ColormapOffsetTableOffset = 6;
        private UInt16 m_ColorGrayscaleOffsetRecordLength = 17;
        private ColormapOffsetTableRecord[] m_ColormapOffsetTable = new ColormapOffsetTableRecord[] { 
                                                                        new ColormapOffsetTableRecord(), 
                                                                        new ColormapOffsetTableRecord(), 
                                                                        new ColormapOffsetTableRecord()};
        /// <summary>
        /// Four bytes per entry; the 32-entry table below is sized 16 * 8 = 128 bytes, which is
        /// also four per entry.
        /// </summary>
        private byte[] m_LUT216 = new byte[216 * 4];
        private UInt32[] m_Histogram216 =new UInt32[216];
        private byte[] m_LUT32 = new byte[ 16 * 8];
        private UInt32[] m_Histogram32 = new UInt32[32];
        private byte[] m_LUT16 = new byte[ 16 * 4];
        private UInt32[] m_Histogram16 = new UInt32[16];

        public ColormapSubsection()
        {
            // Offsets count from the start of the subsection, assuming 17-byte records. 6 + 3 * 17
            // = 57 starts LUT216, 57 + 864 = 921 starts LUT32, and 921 + 128 = 1049 starts LUT16.
            // 1049 + 64 = 1113 starts Histogram216, 1113 + 864 = 1977 starts Histogram32, and 1977
            // + 128 = 2105 starts Histogram16. Record 0 keeps its default values.
            m_ColormapOffsetTable[1].NumberOfColorGrayscaleRecords = 32;
            m_ColormapOffsetTable[1].ColorGrayscaleTableOffset = 921;
            m_ColormapOffsetTable[1].HistogramTableOffset = 1977;

            m_ColormapOffsetTable[2].NumberOfColorGrayscaleRecords = 16;
            m_ColormapOffsetTable[2].ColorGrayscaleTableOffset = 1049;
            m_ColormapOffsetTable[2].HistogramTableOffset = 2105;
        }
        public uint ColormapOffsetTableOffset
        {
            get { return m_ColormapOffsetTableOffset; }
            set { m_ColormapOffsetTableOffset = value; }
        }
        public UInt16 ColorGrayscaleOffsetRecordLength
        {
            get { return m_ColorGrayscaleOffsetRecordLength; }
            set { m_ColorGrayscaleOffsetRecordLength = value; }
        }
        public ColormapOffsetTableRecord[] ColormapOffsetTable
        {
            get { return m_ColormapOffsetTable; }
        }
        public byte[] LUT216
        {
            get { return m_LUT216; }
        }
        public UInt32[] Histogram216
        {
            get { return m_Histogram216; }
        }
        public byte[] LUT32
        {
            get { return m_LUT32; }
        }
        public UInt32[] Histogram32
        {
            get { return m_Histogram32; }
        }
        public byte[] LUT16
        {
            get { return m_LUT16; }
        }
        public UInt32[] Histogram16
        {
            get { return m_Histogram16; }
        }
        /// <summary>
        /// Writes everything to disk
        /// </summary>
        /// <param name="bw"></param>
        public void Write(BinaryWriter bw)
        {
            Write(bw, m_ColormapOffsetTableOffset);
            Write(bw, m_ColorGrayscaleOffsetRecordLength);

            m_ColormapOffsetTable[0].Write(bw);
            m_ColormapOffsetTable[1].Write(bw);
            m_ColormapOffsetTable[2].Write(bw);
            
            Write(bw, m_LUT216);
            Write(bw, m_LUT32);
            Write(bw, m_LUT16);

            // Histograms go out entry by entry as UInt32 values after all three lookup tables,
            // which is the layout the constructor's offsets expect.
            for (int index = 0; index < m_Histogram216.Length; index++)
            {
                Write(bw, m_Histogram216[index]);
            }
            for (int index = 0; index < m_Histogram32.Length; index++)
            {
                Write(bw, m_Histogram32[index]);
            }
            for (int index = 0; index < m_Histogram16.Length; index++)
            {
                Write(bw, m_Histogram16[index]);
            }
        }
    }
}
