/*
 * Holds a block of security fields as fixed-width, space-padded strings plus one classification
 * byte, and writes them in a fixed order. Each setter fits its value to the width of its field.
 * LoadSecuritySegmentMetadata fills every field from a SecuritySegmentType through those setters
 * and turns its three dates into eight-character strings. Write then emits SCLAS followed by the
 * backing fields.
 */
namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
	public class NITF21SecuritySection: LittleBigEndianBase, IWriter
	{
        /// <summary>
        /// SCLAS is written as a single byte ahead of the strings, and nothing checks its value the
        /// way the setters fit the strings.
        /// </summary>
        public byte SCLAS = 0x55;
        string m_SCLSY = "  ";
        string m_SCODE = "           ";
        string m_SCTLH = "  ";
        string m_SREL = "                    ";
        string m_SDCTP = "  ";
        string m_SDCDT = "        ";
        string m_SDCXM = "    ";
        string m_SDG = " ";
        string m_SDGDT = "        ";
        string m_SCLTX = "                                           ";
        string m_SCATP = " ";
        string m_SCAUT = "                                        ";
        string m_SCRSN = " ";
        string m_SSRDT = "        ";
        string m_SCTLN = "               ";

        public string SCLSY
        {
            get
            {
                return m_SCLSY;
            }
            set
            {
                // PadLeft adds leading spaces to a short value, and Substring(0, 2) cuts a long
                // one to its first two characters, so the field is always exactly two wide: "X"
                // becomes " X" and "ABC" becomes "AB". A null value throws NullReferenceException.
                // The other setters follow the same pattern with their own widths.
                m_SCLSY = value.PadLeft(2," ".ToCharArray()[0]).Substring(0,2);
            }
        }
        public string SCODE
        {
            get
            {
                return m_SCODE;
            }
            set
            {
                // Unlike most fields, SCODE is padded on the right, so the text stays
                // left-aligned: "AB" becomes "AB" followed by nine spaces.
                m_SCODE = value.PadRight(11, " ".ToCharArray()[0]).Substring(0, 11);
            }
        }
        public string SCTLH
        {
            get
            {
                return m_SCTLH;
            }
            set
            {
                m_SCTLH = value.PadLeft(2, " ".ToCharArray()[0]).Substring(0, 2);
            }
        }
        public string SREL
        {
            get
            {
                return m_SREL;
            }
            set
            {
                m_SREL = value.PadLeft(20, " ".ToCharArray()[0]).Substring(0, 20);
            }
        }
        public string SDCTP
        {
            get
            {
                return m_SDCTP;
            }
            set
            {
                m_SDCTP = value.PadLeft(2, " ".ToCharArray()[0]).Substring(0, 2);
            }
        }
        public string SDCDT
        {
            get
            {
                return m_SDCDT;
            }
            set
            {
                m_SDCDT = value.PadLeft(8, " ".ToCharArray()[0]).Substring(0, 8);
            }
        }
        public string SDCXM
        {
            get
            {
                return m_SDCXM;
            }
            set
            {
                m_SDCXM = value.PadLeft(4, " ".ToCharArray()[0]).Substring(0, 4);
            }
        }
        public string SDG
        {
            get
            {
                return m_SDG;
            }
            set
            {
                m_SDG = value.PadLeft(1, " ".ToCharArray()[0]).Substring(0, 1);
            }
        }
        public string SDGDT
        {
            get
            {
                return m_SDGDT;
            }
            set
            {
                m_SDGDT = value.PadLeft(8, " ".ToCharArray()[0]).Substring(0, 8);
            }
        }
        public string SCLTX
        {
            get
            {
                return m_SCLTX;
            }
            set
            {
                // SCLTX is also padded on the right, keeping free text left-aligned in 43
                // characters; longer text is cut to its first 43.
                m_SCLTX = value.PadRight(43, " ".ToCharArray()[0]).Substring(0, 43);
            }
        }
        public string SCATP
        {
            get
            {
                return m_SCATP;
            }
            set
            {
                m_SCATP = value.PadLeft(1, " ".ToCharArray()[0]).Substring(0, 1);
            }
        }
        public string SCAUT
        {
            get
            {
                return m_SCAUT;
            }
            set
            {
                m_SCAUT = value.PadLeft(40, " ".ToCharArray()[0]).Substring(0, 40);
            }
        }
        public string SCRSN
        {
            get
            {
                return m_SCRSN;
            }
            set
            {
                m_SCRSN = value.PadLeft(1, " ".ToCharArray()[0]).Substring(0, 1);
            }
        }
        public string SSRDT
        {
            get
            {
                return m_SSRDT;
            }
            set
            {
                m_SSRDT = value.PadLeft(8, " ".ToCharArray()[0]).Substring(0, 8);
            }
        }
        public string SCTLN
        {
            get
            {
                return m_SCTLN;
            }
            set
            {
                m_SCTLN = value.PadLeft(15, " ".ToCharArray()[0]).Substring(0, 15);
            }
        }
        
        public void LoadSecuritySegmentMetadata(SecuritySegmentType sst)
        {
            // Only the first character of the classification is kept, cast to a byte. An empty
            // string throws IndexOutOfRangeException, and a character above 255 loses its high
            // bits in the default unchecked context.
            SCLAS = (byte)sst.FileSecurityClassification[0];
            // Assigning through the properties, not the backing fields, makes every loaded value
            // pass through the width fitting above.
            SCLSY = sst.FileSecurityClassificationSystem;
            SCODE = sst.FileCodewords;
            SCTLH = sst.FileControlAndHandling;
            SREL = sst.FileReleasingInstructions;
            SDCTP = sst.FileDeclassificationType;
            // Dates become eight characters, matching the width kept by the SDCDT, SDGDT and SSRDT
            // setters.
            SDCDT = GetStringFromDate(sst.FileDeclassificationDate);
            SDCXM = sst.FileDeclassificationExemption;
            SDG = sst.FileDowngrade;
            SDGDT = GetStringFromDate(sst.FileDowngradeDate);
            SCLTX = sst.FileClassificationText;
            SCATP = sst.FileClassificationAuthorityType;
            SCAUT = sst.FileClassificationAuthority;
            SCRSN = sst.FileClassificationReason;
            SSRDT = GetStringFromDate(sst.FileSecuritySourceDate);
            SCTLN = sst.FileSecurityControlNumber;
        }

        private string GetStringFromDate(DateTimeGroup dtg)
        {
            string sd = "{0}{1}{2}{3}";
            // Each part is space-padded on the left to two characters and cut to its first two,
            // then the four parts are joined: century "20", year "6", month "7" and day "10" give
            // "20 6 710".
            sd = string.Format(sd, dtg.Century.PadLeft(2, " ".ToCharArray()[0]).Substring(0, 2),
                dtg.Year.PadLeft(2, " ".ToCharArray()[0]).Substring(0, 2),
                dtg.Month.PadLeft(2, " ".ToCharArray()[0]).Substring(0, 2),
                dtg.Day.PadLeft(2, " ".ToCharArray()[0]).Substring(0, 2));
            return sd;
        }
		#region IWriter Members
        public void Write(System.IO.BinaryWriter bw)
        {
            // This order is the layout in the stream. The setter widths add up to 166 characters
            // after this byte, so reordering the calls or changing a width shifts every later
            // field.
            Write(bw, SCLAS);
            Write(bw,m_SCLSY);
            Write(bw,m_SCODE);
            Write(bw,m_SCTLH);
            Write(bw,m_SREL);
            Write(bw,m_SDCTP);
            Write(bw,m_SDCDT);
            Write(bw,m_SDCXM);
            Write(bw,m_SDG);
            Write(bw,m_SDGDT);
            Write(bw,m_SCLTX);
            Write(bw,m_SCATP);
            Write(bw,m_SCAUT);
            Write(bw,m_SCRSN);
            Write(bw,m_SSRDT);
            Write(bw,m_SCTLN);
        }

		#endregion
	}
}
