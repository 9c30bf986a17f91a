/*
 * Holds the color/grayscale section subheader fields and serializes them in a fixed order: two
 * single-byte record counts followed by the external file name bytes. Because the fields are
 * single bytes and a raw array, the inherited IsReversed flag has no effect on what is written.
 */
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    public class ColorGrayscaleSectionSubheader :LittleBigEndianBase, IWriter
    {
        byte m_NumberOfColorGrayscaleOffsetRecords = 3;
        byte m_NumberOfColorConverterOffsetRecords = 2;

        /// <summary>
        /// Defaults to twelve bytes, each of value 32. The setter accepts any array, and Write
        /// emits it as is, so the written length follows the array length.
        /// </summary>
        byte[] m_ExternalColorGrayscaleFileName = new byte[] { 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32 };


        public ColorGrayscaleSectionSubheader()
        {

        }

        #region Public Properties

        public byte NumberOfColorGrayscaleOffsetRecords
        {
            get { return m_NumberOfColorGrayscaleOffsetRecords; }
            set { m_NumberOfColorGrayscaleOffsetRecords = value; }
        }

        public byte NumberOfColorConverterOffsetRecords
        {
            get { return m_NumberOfColorConverterOffsetRecords; }
            set { m_NumberOfColorConverterOffsetRecords = value; }
        }

        public byte[] ExternalColorGrayscaleFileName
        {
            get { return m_ExternalColorGrayscaleFileName; }
            set { m_ExternalColorGrayscaleFileName = value; }
        }
        #endregion

        #region IWriter Members

        public void Write(BinaryWriter bw)
        {
            Write(bw, m_NumberOfColorGrayscaleOffsetRecords);
            Write(bw, m_NumberOfColorConverterOffsetRecords);
            // With the default name the subheader totals 14 bytes: one byte per count plus the
            // twelve name bytes.
            Write(bw, m_ExternalColorGrayscaleFileName);
        }

        #endregion

    }
}
