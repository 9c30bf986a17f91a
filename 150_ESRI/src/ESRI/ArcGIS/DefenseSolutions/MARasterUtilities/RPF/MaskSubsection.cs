/*
 * Writes the mask subsection: three 16-bit record lengths, one raw pixel-code byte and 36
 * four-byte subframe offsets. The constructor fills the offsets on the assumption that the
 * subframes are stored back to back, in index order. Each subframe takes 64 × 64 codes × 12 bits /
 * 8 = 6144 bytes.
 */
using System;
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// The 151-byte mask subsection: record lengths (6 bytes), the 8-bit transparent output pixel
    /// code (1 byte) and the subframe table of 36 four-byte offsets into the spatial data, each
    /// subframe taking 64 x 64 codes of 1.5 bytes = 6144 bytes.
    /// </summary>
    public class MaskSubsection : LittleBigEndianBase, IWriter
    {
        private UInt16 m_SubframeSequenceRecordLength = 4;
        private UInt16 m_TransparencySequenceRecordLength = 0;
        private UInt16 m_TransparentOutputPixelCodeLength = 8;
        /// <summary>
        /// 216 is the first value past the indexes 0 to 215 of a 216-colour table.
        /// </summary>
        private byte m_TransparentOutputPixelCode = 216;
        private UInt32[] m_SubframeOffsets = new UInt32[36];

        public MaskSubsection()
        {
            // Offset of subframe i is i × 6144. For example, subframe 7 starts at 43008 and the
            // last one, 35, at 215040.
            for (int i = 0; i < m_SubframeOffsets.Length; i++)
                m_SubframeOffsets[i] = (UInt32)(i * 6144);
        }

        public UInt16 SubframeSequenceRecordLength { get { return m_SubframeSequenceRecordLength; } set { m_SubframeSequenceRecordLength = value; } }
        public UInt16 TransparencySequenceRecordLength { get { return m_TransparencySequenceRecordLength; } set { m_TransparencySequenceRecordLength = value; } }
        public UInt16 TransparentOutputPixelCodeLength { get { return m_TransparentOutputPixelCodeLength; } set { m_TransparentOutputPixelCodeLength = value; } }
        public byte TransparentOutputPixelCode { get { return m_TransparentOutputPixelCode; } set { m_TransparentOutputPixelCode = value; } }
        /// <summary>
        /// Returns the array itself, so a caller can change individual offsets in place before
        /// Write.
        /// </summary>
        public UInt32[] SubframeOffsets { get { return m_SubframeOffsets; } }

        public void Write(BinaryWriter bw)
        {
            Write(bw, m_SubframeSequenceRecordLength);
            Write(bw, m_TransparencySequenceRecordLength);
            Write(bw, m_TransparentOutputPixelCodeLength);
            // A single byte, so it bypasses the byte-order handling of the base Write.
            bw.Write(m_TransparentOutputPixelCode);
            for (int i = 0; i < m_SubframeOffsets.Length; i++)
                Write(bw, m_SubframeOffsets[i]);
        }
    }
}
