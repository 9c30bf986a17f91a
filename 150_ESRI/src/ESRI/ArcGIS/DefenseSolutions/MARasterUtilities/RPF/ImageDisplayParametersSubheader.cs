using System;
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// The 9-byte image display parameters subheader: rows of codes per subframe, codes per row
    /// and the bit length of one code (64 x 64 codes of 12 bits for a CADRG subframe).
    /// </summary>
    public class ImageDisplayParametersSubheader : LittleBigEndianBase, IWriter
    {
        private UInt32 m_NumberOfImageRows = 64;
        private UInt32 m_NumberOfImageCodesPerRow = 64;
        private byte m_ImageCodeBitLength = 12;

        public UInt32 NumberOfImageRows
        {
            get { return m_NumberOfImageRows; }
            set { m_NumberOfImageRows = value; }
        }
        public UInt32 NumberOfImageCodesPerRow
        {
            get { return m_NumberOfImageCodesPerRow; }
            set { m_NumberOfImageCodesPerRow = value; }
        }
        public byte ImageCodeBitLength
        {
            get { return m_ImageCodeBitLength; }
            set { m_ImageCodeBitLength = value; }
        }

        public void Write(BinaryWriter bw)
        {
            Write(bw, m_NumberOfImageRows);
            Write(bw, m_NumberOfImageCodesPerRow);
            bw.Write(m_ImageCodeBitLength);
        }
    }
}
