/*
 * Writes a file header in two passes and patches its length fields in place afterwards.
 * WritePartOne emits the fixed fields, the security section and the segment counts, and records
 * the stream position of each length field it writes. WritePartTwo adds the extended header, then
 * seeks back to overwrite the header length. UpdateImageSubheaderSize and
 * UpdateImageSegmentDataSize later rewrite the image lengths at the recorded positions, so they
 * rely on WritePartOne having run first on the same stream.
 */
using System;
using System.IO;
using msDefense=ESRI.ArcGIS.DefenseSolutions;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
	public class NITFHeader: LittleBigEndianBase
	{
        /// <summary>
        /// Stream offsets of the length fields, filled in by WritePartOne. Each stays 0 until its
        /// field has been written.
        /// </summary>
        public long flPosition = 0;
        public long hlPosition = 0;
        public long ldshPosition = 0;
        public long ldPosition = 0;
        public long LISH_Position = 0;
        public long LI_Position = 0;

		public byte[] m_STYPE;
        public byte[] m_OSTAID;
        public byte[] m_FTITLE;
        public byte[] m_FSCOP;
        public byte[] m_FSCPYS;
        public byte[] m_ONAME;
        public byte[] m_OPHONE;

        public string m_FHDR = "NITF";
        public string m_FVER = "02.10";
        public string m_CLEVEL = "03";
        public string m_FDT = "20060710103200";
        public NITF21SecuritySection SecuritySection = new NITF21SecuritySection();
        public byte m_ENCRYP = 0x30;
        public byte[] m_FBKGC = new byte[3];
        public string m_FL = "000000293170";
        public string m_HL = "000466";
        public byte[] m_NUMI = {0x30, 0x30, 0x31};
        public string m_LISH001 = "003153";
        public string m_LI001 = "0000286801";
        public byte[] m_NUMS = {0x30, 0x30,0x30};
        public byte[] m_NUMX = { 0x30, 0x30, 0x30 };
        System.Collections.ArrayList m_TextSegmentList = new System.Collections.ArrayList();
        public byte[] m_NUMDES = { 0x30, 0x30, 0x31 };
        public byte[] m_LDSH = { 0x30,0x32,0x30,0x39 };
        public byte[] m_LD = { 0x30,0x30,0x30,0x30,0x30,0x30,0x31,0x36,0x37 };
        public byte[] m_NUMRES = { 0x30, 0x30, 0x30 };
        public string m_UDHDL = "00062";
        public byte[] m_SequenceNumber = { 0x30, 0x30, 0x30 };

        private string m_XHDL = new string('0',5);
        private string m_XHDLOFL = new string('0', 3);
        private GEOPS m_ExtendedHeaderData = new GEOPS();


        public NITFHeader()
        {
            this.m_STYPE = NewByteArray(4, (byte)' ');
            string s = "CADRG";
            // The station id is right-padded with spaces to ten characters before it is turned
            // into ASCII bytes.
            s = s.PadRight(10, " ".ToCharArray()[0]);
            byte[] bb = System.Text.Encoding.ASCII.GetBytes(s);
            m_OSTAID = bb;
            m_FTITLE = NewByteArray(80, (byte)' ');
            m_FSCOP = NewByteArray(5, (byte)'0');
            m_FSCPYS = NewByteArray(5, (byte)'0');
            m_ONAME = NewByteArray(24,(byte)' ');
            m_OPHONE = NewByteArray(18,(byte)' ');
        }

        public string NUMT
        {
            get
            {
                // The text segment count as three zero-padded digits, so two segments give "002".
                // Above 999 the string grows past three characters.
                return m_TextSegmentList.Count.ToString().PadLeft(3,'0');
            }
        }

        public System.Collections.ArrayList TextSegmentList
        {
            get
            {
                return m_TextSegmentList;
            }
        }
         public int XHDL
        {
            get
            {
                return Convert.ToInt32(m_XHDL);
            }
            set
            {
                // Stored as five zero-padded digits, so 62 becomes "00062"; the getter parses it
                // back.
                m_XHDL = value.ToString().PadLeft(5, '0');
            }
        }
         public string XHDLOFL
         {
             get
             {
                 return m_XHDLOFL;
             }
         }

         public GEOPS ExtendedHeaderData
         {
             get
             {
                 return m_ExtendedHeaderData;
             }
         }
        #region Standard Header Part 1 Write

        /// <summary>
        /// Fits each of century, year, month and day to two characters, padding on the left with
        /// spaces and cutting to the first two, which gives an eight-character string.
        /// </summary>
        public string GetStringFromDate(DateTimeGroup dtg)
        {
            string sd = "{0}{1}{2}{3}";
            sd = string.Format(sd, dtg.Century.PadLeft(2, " ".ToCharArray()[0]).Substring(0, 2),
                dtg.Year.PadLeft(2, " ".ToCharArray()[0]).Substring(0, 2),
                dtg.Month.PadLeft(2, " ".ToCharArray()[0]).Substring(0, 2),
                dtg.Day.PadLeft(2, " ".ToCharArray()[0]).Substring(0, 2));
            return sd;
        }

        public void WritePartOne(BinaryWriter bw)
        {
            long pos = bw.BaseStream.Position;

            this.Write(bw, this.m_FHDR);
            this.Write(bw, this.m_FVER);
            this.Write(bw, this.m_CLEVEL);
            this.Write(bw, this.m_STYPE);
            this.Write(bw, this.m_OSTAID);
            // Overwritten with the UTC time on every write. It is always 14 characters from the
            // format.
            m_FDT = System.DateTime.UtcNow.ToString("yyyyMMddHHmmss");
            this.Write(bw, this.m_FDT);
            this.Write(bw, this.m_FTITLE);
            SecuritySection.Write(bw);
            this.Write(bw, this.m_FSCOP);
            this.Write(bw, this.m_FSCPYS);
            this.Write(bw, this.m_ENCRYP);
            this.Write(bw, this.m_FBKGC);
            this.Write(bw, this.m_ONAME);
            this.Write(bw, this.m_OPHONE);

            // Each position is taken just before its length field is written, so later code can
            // seek back and overwrite that field with the real value.
            flPosition = bw.BaseStream.Position;
            this.Write(bw, this.m_FL);
            hlPosition = bw.BaseStream.Position;
            this.Write(bw, this.m_HL);
            
            this.Write(bw, this.m_NUMI);
            // The image count is read back from its ASCII digits, padded to four with '0' and
            // parsed. The image length fields are written, and their positions recorded, only when
            // the count is above zero.
            string rr = System.Text.Encoding.ASCII.GetString(m_NUMI);
            rr = rr.PadLeft(4, '0');
            int imageCnt = System.Convert.ToInt32(rr);
            if (imageCnt > 0)
            {
                LISH_Position = bw.BaseStream.Position;
                this.Write(bw, this.m_LISH001);
                LI_Position = bw.BaseStream.Position;
                this.Write(bw, this.m_LI001);
            }
            this.Write(bw, this.m_NUMS);
            this.Write(bw, this.m_NUMX);
            this.Write(bw, NUMT);
            // After the count, each text segment adds its subheader length and its data length, in
            // list order.
            foreach (NITFTextSubheader nts in this.TextSegmentList)
            {
                this.Write(bw, nts.LTSH);
                this.Write(bw, nts.LT);
            }
            this.Write(bw, this.m_NUMDES);
            // The same parse decides whether the data extension length fields follow.
            string des = System.Text.Encoding.ASCII.GetString(m_NUMDES);
            des = des.PadLeft(4, '0');
            imageCnt = System.Convert.ToInt32(des);
            if (imageCnt > 0)
            {
                ldshPosition = bw.BaseStream.Position;
                this.Write(bw, this.m_LDSH);
                ldPosition = bw.BaseStream.Position;
                this.Write(bw, this.m_LD);
            }
            this.Write(bw, this.m_NUMRES);

            this.Write(bw, m_UDHDL);
        }
        #endregion

        public void WritePartTwo(BinaryWriter bw)
        {
            this.Write(bw, m_XHDL);
            // The overflow field and the extended data are written only when XHDL is nonzero;
            // otherwise the five zeros alone are written.
            if (Convert.ToInt32(m_XHDL) > 0)
            {
                this.Write(bw, m_XHDLOFL);
                m_ExtendedHeaderData.Write(bw);
            }

            //Need to write the HL length
            long currPos = bw.BaseStream.Position;
            // The current absolute position is used as the header length, which matches only when
            // the header began at stream offset 0. It is padded to six digits and written at
            // hlPosition, then the position is restored so writing continues at the end.
            string hlNew = currPos.ToString();
            hlNew = hlNew.PadLeft(6, '0');
            bw.BaseStream.Position = hlPosition;
            this.Write(bw, hlNew);

            bw.BaseStream.Position = currPos;
        }

        public void UpdateImageSubheaderSize(BinaryWriter bw, long size)
        {
            // The size must fit in six digits, since PadLeft only widens and never cuts. The write
            // lands at LISH_Position, which WritePartOne sets only when the image count is above
            // zero.
            m_LISH001 = size.ToString().PadLeft(6, '0');

            // The position is saved and restored so that a patch made partway through writing
            // later data does not move the write point.
            long currentpos = bw.BaseStream.Position;
            bw.BaseStream.Position = LISH_Position;
            Write(bw, m_LISH001);
            bw.BaseStream.Position = currentpos;
        }

        public void UpdateImageSegmentDataSize(BinaryWriter bw, long size)
        {
            // Same patching for the ten-digit image data length at LI_Position. A size longer than
            // ten digits is not cut.
            m_LI001 = size.ToString().PadLeft(10, '0');
            long currentpos = bw.BaseStream.Position;
            bw.BaseStream.Position = LI_Position;
            Write(bw, m_LI001);
            bw.BaseStream.Position = currentpos;
        }
    }
}
