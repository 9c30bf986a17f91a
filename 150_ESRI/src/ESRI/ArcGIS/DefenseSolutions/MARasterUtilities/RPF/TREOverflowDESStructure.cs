/*
 * Writes a fixed data extension segment for header overflow, built entirely from constant values.
 * Every field is read-only, and Write emits them in declaration order. The security group is 167
 * bytes, all spaces except the first.
 */
using System;
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    public class TREOverflowDESStructure : LittleBigEndianBase, IWriter
    {

        #region "Member Variables"
        private string m_FilePartType = "DE";
        private string m_UniqueDESTypeIdentifier = "Registered Extensions    ";
        private string m_Version = "01";
        private byte[] m_SecurityGroup = new byte[167];
        private string m_OverflowedHeaderType = "UDID  ";
        private string m_DataItemOverflowed = "001";
        private string m_LengthOfUDSubFields = "0000";
        #endregion

        #region "Constructors"
        public TREOverflowDESStructure()
        {
            // Replaces the zeroed array from the field initializer, so the group written is never
            // all zeros.
            m_SecurityGroup = NewByteArray(167, 32);//space
            m_SecurityGroup[0] = 85;//"U";
        }
        #endregion

        #region Properties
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
        #endregion

        #region "Methods"
        /// <summary>
        /// Seven fixed-width fields of 2, 25, 2, 167, 6, 3 and 4 positions, 209 bytes in all when
        /// each string character takes one byte.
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
        }
        #endregion
    }
}
