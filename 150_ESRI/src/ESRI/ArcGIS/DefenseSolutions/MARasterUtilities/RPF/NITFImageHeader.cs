/*
 * Holds the fields of a NITF image subheader with fixed-width text defaults and writes them in two
 * calls that bracket a variable-length block written by the caller. WritePartOne emits the fields
 * through magnification and then a placeholder length, remembering where that length sits and
 * where the data after it begins. WritePartTwo emits the extended-header fields, seeks back to
 * patch the placeholder with the measured span, and returns the stream to its end. The stream must
 * be seekable, and both calls must use the same writer in this order.
 */
using System;
using System.Collections;
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    public class NITFImageHeader : LittleBigEndianBase
    {
        // Cache the write locations so we can write these out later
        private long lUDIDLWritePosition;
        private long lUDIDLStartPosition;
        private long lUDIDLEndPosition;

        public string m_IM = "IM";
        /// <summary>
        /// Some defaults are padded here to fixed widths, IID1 to 10 characters and IREP and ICAT
        /// to 8; values assigned later by callers get no padding in this class.
        /// </summary>
        public string m_IID1 = "CADRG".PadRight(10, ' ');
        public string m_IDATIM = "19960825203147";
        public byte[] m_TGTID;
        public byte[] m_IID2;
        public NITF21SecuritySection SecuritySection = new NITF21SecuritySection();
        public byte m_ENCRYP = 48;
        public byte[] m_ISORCE;
        public string m_NROWS = "00001536";
        public string m_NCOLS = "00001536";
        public string m_PVTYPE = "INT";
        public string m_IREP = "RGB/LUT".PadRight(8, ' ');
        public string m_ICAT = "MAP".PadRight(8, ' ');
        public string m_ABPP = "08";
        public string m_PJUST = "R";
        public string m_ICORDS = "D";
        public string m_IGEOLO = "353802N1170528W353802N1165715W353149N1165715W353149N1170528W";

        private ArrayList m_ImageCommentList = new ArrayList();

        public string m_IC = "C4";
        public string m_COMRAT = "0.75";

        private ArrayList m_BandRepresentationList = new ArrayList();

        public byte m_ISYNC = 48;
        public string m_IMODE = "B";
        public string m_NBPR = "0006";
        public string m_NBPC = "0006";
        public string m_NPPBH = "0256";
        public string m_NPPBV = "0256";
        public string m_NBPP = "08";
        public string m_IDLVL = "001";
        public string m_IALVL = "000";
        public byte[] m_ILOC;
        public string m_IMAG = "1.0";
        public string m_UDIDL = "04207";

        public byte[] m_IXSHDL = new byte[] { 48, 48, 48, 48, 48 };

        public string m_IXSOFL = "000";

        public NITFImageHeader()
        {
            m_TGTID = NewByteArray(17, 32);
            m_IID2 = NewByteArray(80, 32);
            m_ILOC = NewByteArray(10, 48);
            m_ISORCE = NewByteArray(42, 32);
        }

        public string NICOM
        {
            // Computed from the list count on each read, so adding comments changes the value
            // written; a count of 3 yields "3", with no zero padding done here.
            get { return m_ImageCommentList.Count.ToString(); }
        }

        public ArrayList ImageCommentList
        {
            get { return m_ImageCommentList; }
        }

        public string NBANDS
        {
            get { return BandRepresentationList.Count.ToString(); }
        }

        public ArrayList BandRepresentationList
        {
            get { return m_BandRepresentationList; }
        }

        public void WritePartOne(BinaryWriter bw)
        {
            Write(bw, m_IM);
            Write(bw, m_IID1);

            // The four-digit year gives the fourteen-character form of the default, so the field
            // width stays fixed. The default value is always replaced here.
            m_IDATIM = DateTime.UtcNow.ToString("yyyyMMddHHmmss");
            Write(bw, m_IDATIM);

            Write(bw, m_TGTID);
            Write(bw, m_IID2);
            SecuritySection.Write(bw);
            Write(bw, m_ENCRYP);
            Write(bw, m_ISORCE);
            Write(bw, m_NROWS);
            Write(bw, m_NCOLS);
            Write(bw, m_PVTYPE);
            Write(bw, m_IREP);
            Write(bw, m_ICAT);
            Write(bw, m_ABPP);
            Write(bw, m_PJUST);
            Write(bw, m_ICORDS);
            Write(bw, m_IGEOLO);
            Write(bw, NICOM);

            string sString;
            foreach (string s in ImageCommentList)
            {
                // Each comment is padded and then cut to exactly 80 characters, so "abc" becomes
                // "abc" plus 77 spaces and longer text is truncated.
                sString = s.PadRight(80, ' ');
                Write(bw, sString.Substring(0, 80));
            }

            Write(bw, m_IC);
            Write(bw, m_COMRAT);
            Write(bw, NBANDS);
            // The list is untyped, and foreach casts each item to BandRepresentation, so an item
            // of another type throws InvalidCastException here.
            foreach (BandRepresentation b in BandRepresentationList)
            {
                b.Write(bw);
            }
            Write(bw, m_ISYNC);
            Write(bw, m_IMODE);
            Write(bw, m_NBPR);
            Write(bw, m_NBPC);
            Write(bw, m_NPPBH);
            Write(bw, m_NPPBV);
            Write(bw, m_NBPP);
            Write(bw, m_IDLVL);
            Write(bw, m_IALVL);
            Write(bw, m_ILOC);
            Write(bw, m_IMAG.PadRight(4, ' '));

            // Position of the length field, which WritePartTwo revisits to overwrite the
            // placeholder.
            lUDIDLWritePosition = bw.BaseStream.Position;

            Write(bw, m_UDIDL);
            lUDIDLStartPosition = bw.BaseStream.Position;
        }

        public void WritePartTwo(BinaryWriter bw)
        {
            // Captured before IXSHDL is written, so the measured span covers only what was written
            // between the two calls.
            lUDIDLEndPosition = bw.BaseStream.Position;

            Write(bw, m_IXSHDL);
            // The length bytes are parsed as ASCII digits. The default five bytes read as 00000,
            // which is 0, so IXSOFL is skipped unless a caller sets a positive length.
            if (Convert.ToInt32(System.Text.Encoding.ASCII.GetString(m_IXSHDL)) > 0)
            {
                Write(bw, m_IXSOFL);
            }

            long lBinaryWriterEndPosition = bw.BaseStream.Position;

            bw.BaseStream.Position = lUDIDLWritePosition;
            // The length is the span after the placeholder minus 14, clamped at zero; for example,
            // 120 bytes written between the calls gives 106, written as "00106".
            long lTotalWritten = lUDIDLEndPosition - lUDIDLStartPosition - 14;
            if (lTotalWritten < 0)
            {
                lTotalWritten = 0;
            }
            string sLength = lTotalWritten.ToString().PadLeft(5, '0');
            Write(bw, sLength);

            // Restoring the end position makes later writes append after the extended-header
            // fields rather than after the patched length.
            bw.BaseStream.Position = lBinaryWriterEndPosition;
        }
    }
}
