/*
 * Holds the fixed field values of a DE file part header and writes them to a BinaryWriter in one
 * set order. All values are set at construction and exposed only through getters, so every
 * instance writes the same content. The constructor builds the security group with NewByteArray
 * and then changes its first byte. Write emits each field through the inherited Write overloads
 * and ends with the literal RPFDES.
 */
using System;
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    public class DESStructure : LittleBigEndianBase, IWriter
    {
        public int ldshPosition = 0;
        public int ldPosition = 0;

        private string m_FilePartType = "DE";
        /// <summary>
        /// The trailing spaces are part of the value and are written with it; trimming them would
        /// shorten the written field.
        /// </summary>
        private string m_UniqueDESTypeIdentifier = "Registered Extensions    ";
        private string m_Version = "01";
        private byte[] m_SecurityGroup = new byte[167];
        private string m_OverflowedHeaderType = "UDHD  ";
        private string m_DataItemOverflowed = "001";
        private string m_LengthOfUDSubFields = "0000";

        public DESStructure()
        {
            // Replaces the 167-byte array from the field initializer. The first byte is set to 85
            // only after this call, so these two lines must stay in this order.
            m_SecurityGroup = NewByteArray(167, 32);
            m_SecurityGroup[0] = 85;
        }

        public string FilePartType
        {
            get { return m_FilePartType; }
        }

        public string UniqueDESTypeIdentifier
        {
            get { return m_UniqueDESTypeIdentifier; }
        }

        public string Version
        {
            get { return m_Version; }
        }

        public byte[] SecurityGroup
        {
            get { return m_SecurityGroup; }
        }

        public string OverflowedHeaderType
        {
            get { return m_OverflowedHeaderType; }
        }

        public string DataItemOverflowed
        {
            get { return m_DataItemOverflowed; }
        }

        public string LengthOfUDSubFields
        {
            get { return m_LengthOfUDSubFields; }
        }

        /// <summary>
        /// The order of these calls fixes the output layout. The pieces are 2, 25, 2, 167, 6, 3 and
        /// 4 characters or bytes long, followed by the six-character RPFDES; reordering them
        /// changes what a reader finds at each offset.
        /// </summary>
        public void Write(BinaryWriter bw)
        {
            Write(bw, m_FilePartType);
            Write(bw, m_UniqueDESTypeIdentifier);
            Write(bw, m_Version);
            Write(bw, m_SecurityGroup);
            Write(bw, m_OverflowedHeaderType);
            Write(bw, m_DataItemOverflowed);
            Write(bw, m_LengthOfUDSubFields);
            Write(bw, "RPFDES");
        }
    }
}
