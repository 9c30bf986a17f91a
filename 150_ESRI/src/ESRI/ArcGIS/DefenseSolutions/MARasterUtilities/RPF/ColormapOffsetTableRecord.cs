using System;
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// One 17-byte colormap offset record: table id, number of colour records, element length,
    /// histogram record length, and the offsets of the colour table and its histogram. The
    /// defaults describe the 216-colour table that follows the three records (offset 57,
    /// histogram at 1113); ColormapSubsection sets the 32 and 16 colour ones.
    /// </summary>
    public class ColormapOffsetTableRecord : LittleBigEndianBase, IWriter
    {
        private UInt16 m_ColorGrayscaleTableID = 2;
        private UInt32 m_NumberOfColorGrayscaleRecords = 216;
        private byte m_ColorGrayscaleElementLength = 4;
        private UInt16 m_HistogramRecordLength = 4;
        private UInt32 m_ColorGrayscaleTableOffset = 57;
        private UInt32 m_HistogramTableOffset = 1113;

        public UInt16 ColorGrayscaleTableID
        {
            get { return m_ColorGrayscaleTableID; }
            set { m_ColorGrayscaleTableID = value; }
        }
        public UInt32 NumberOfColorGrayscaleRecords
        {
            get { return m_NumberOfColorGrayscaleRecords; }
            set { m_NumberOfColorGrayscaleRecords = value; }
        }
        public byte ColorGrayscaleElementLength
        {
            get { return m_ColorGrayscaleElementLength; }
            set { m_ColorGrayscaleElementLength = value; }
        }
        public UInt16 HistogramRecordLength
        {
            get { return m_HistogramRecordLength; }
            set { m_HistogramRecordLength = value; }
        }
        public UInt32 ColorGrayscaleTableOffset
        {
            get { return m_ColorGrayscaleTableOffset; }
            set { m_ColorGrayscaleTableOffset = value; }
        }
        public UInt32 HistogramTableOffset
        {
            get { return m_HistogramTableOffset; }
            set { m_HistogramTableOffset = value; }
        }

        public void Write(BinaryWriter bw)
        {
            Write(bw, m_ColorGrayscaleTableID);
            Write(bw, m_NumberOfColorGrayscaleRecords);
            bw.Write(m_ColorGrayscaleElementLength);
            Write(bw, m_HistogramRecordLength);
            Write(bw, m_ColorGrayscaleTableOffset);
            Write(bw, m_HistogramTableOffset);
        }
    }
}
