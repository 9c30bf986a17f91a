/*
 * Builds and writes a table-of-contents file, with or without a leading NITF wrapper. PrepObjects
 * must run before Write: it records the layout choice that Write branches on, and it fills the
 * header fields and the four component location items. Write emits headers and tables in sequence,
 * with placeholders for lengths and locations that depend on where data lands. Once the end of the
 * tables is known, it seeks back to saved positions and overwrites those placeholders. The stream
 * must therefore allow setting Position, and Write leaves it inside earlier data rather than at
 * the end.
 */
using System;
using System.IO;
using System.Text;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    public class NITFTableOfContents : LittleBigEndianBase, IWriter
    {
        #region "Member Variables"
        /// <summary>
        /// Stays false until PrepObjects sets it, so Write without PrepObjects takes the non-NITF
        /// path and finds no component item to back-fill.
        /// </summary>
        private bool IsNITF;
        private NITFHeader m_NITFHeader = new NITFHeader();
        private DESStructure m_DESStructure = new DESStructure();
        private HeaderSection m_HeaderSection =new HeaderSection();
        private LocationSection m_LocationSection = new LocationSection();
        private BoundaryRectangleSectionSubheader m_BoundaryRectangleSectionSubheader = new BoundaryRectangleSectionSubheader();
        private BoundaryRectangleTable m_BoundaryRectangleTable = new BoundaryRectangleTable();
        private FrameFileIndexSectionSubheader m_FrameFileIndexSectionSubheader = new FrameFileIndexSectionSubheader();
        private FrameFileIndexSubsection m_FrameFileIndexSubsection = new FrameFileIndexSubsection();
        #endregion

        #region "Constructors"
        public NITFTableOfContents()
        {
        }
        #endregion

        #region "Properties"

        public NITFHeader NITFHeader
        {
            get
            {
                return m_NITFHeader;
            }
        }
        public DESStructure DESStructure
        {
            get
            {
                return m_DESStructure;                
            }
        }
        public HeaderSection HeaderSection
        {
            get
            {
                return m_HeaderSection;
            }
        }
        public LocationSection LocationSection
        {
            get
            {
                return m_LocationSection;
            }

        }
        public BoundaryRectangleSectionSubheader BoundaryRectangleSectionSubheader
        {
            get
            {
                return m_BoundaryRectangleSectionSubheader;
            }

        }
        public BoundaryRectangleTable BoundaryRectangleTable
        {
            get
            {
                return m_BoundaryRectangleTable;
            }

        }
        public FrameFileIndexSectionSubheader FrameFileIndexSectionSubheader
        {
            get
            {
                return m_FrameFileIndexSectionSubheader;
            }

        }
        public FrameFileIndexSubsection FrameFileIndexSubsection
        {
            get
            {
                return m_FrameFileIndexSubsection;
            }
        }

        #endregion







        /// <summary>
        /// Calling this again appends another four location items, because the list is never
        /// cleared; Write's back-fill then uses the last item with ID 151.
        /// </summary>
        public void PrepObjects(bool nitf)
        {
            IsNITF = nitf;
            

            //NITF specific
            m_NITFHeader.m_CLEVEL = "03";//no header section, no option frame section. 
            m_NITFHeader.m_FL="000000002187";
            m_NITFHeader.m_HL="000463";//NI
            m_NITFHeader.m_NUMDES=new byte[]{0x30, 0x30, 0x31};//NI
            m_NITFHeader.m_LDSH = new byte[4];//NI
            m_NITFHeader.m_LD = new byte[9];//NI
            m_NITFHeader.m_NUMI= NewByteArray(3,0x30);

            // Puts the five characters at offset 7 of the title field, the same place they take in
            // the twelve-byte FileName below, after seven spaces.
            Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes("A.TOC"), 0, m_NITFHeader.m_FTITLE, 7, 5);
            


            //common to both
            m_HeaderSection.FileName = System.Text.Encoding.ASCII.GetBytes("       A.TOC");
            m_HeaderSection.NewReplacementUpdateIndicator = 0;//NI
            //m_headerData.ExtentSecurityGroup is an empty byte[167] fields.. no support for security groups
            Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes("MIL-STD-2411"), 0, m_HeaderSection.GoverningSpecificationNumber, 0, 12);
            // Local date as eight ASCII characters in yyyyMMdd form, copied into the first eight
            // bytes of the date field.
            string curDate = System.DateTime.Now.ToString("yyyyMMdd");
            Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes(curDate), 0, m_HeaderSection.GoverningSpecificationDate, 0, 8);//NI
            //m_headerData.ExtentAdditionalSecurityGroup is an empty byte[167] fields.. no support for security groups
            //.. end - common
            

            //TOC components
            m_LocationSection.LocationSectionLength = 54;
            // A 14-byte table offset plus four 10-byte records gives the section length 14 + 4 *
            // 10 = 54.
            m_LocationSection.ComponentLocationTableOffset = 14;  //temporarily populate the offset variables
            m_LocationSection.NumberOfComponentLocationRecords = 4;
            m_LocationSection.ComponentLocationRecordLength = 10;
            m_LocationSection.ComponentAggregateLength = 817;
            ComponentLocationTableItem cItem = new ComponentLocationTableItem();
            cItem.ComponentID = 148;//148 x94 boundary rectangle section subheader
            cItem.ComponentLength = (uint)8;
            // Each location is the previous location plus the previous length: 102 + 8 = 110, 110
            // + 132 = 242, and 242 + 13 = 255. The NITF layout shifts all four by the same 635
            // (737 - 102).
            cItem.ComponentLocation = (uint)(IsNITF ? 737 : 102);
            m_LocationSection.ComponentLocationTableList.Add(cItem);
            cItem = new ComponentLocationTableItem();
            cItem.ComponentID = 149;//x95 boundary rectangle table
            cItem.ComponentLength = 132;
            cItem.ComponentLocation = (uint)(IsNITF ? 745 : 110);
            m_LocationSection.ComponentLocationTableList.Add(cItem);
            cItem = new ComponentLocationTableItem();
            cItem.ComponentID = 150;//x96 frame file index section subheader
            cItem.ComponentLength = (uint)13;
            cItem.ComponentLocation = (uint)(IsNITF ? 877 : 242);
            m_LocationSection.ComponentLocationTableList.Add(cItem);
            cItem = new ComponentLocationTableItem();
            cItem.ComponentID = 151;//x97 frame file index subsection
            cItem.ComponentLength = 796;
            cItem.ComponentLocation = (uint)(IsNITF ? 890 : 255);
            m_LocationSection.ComponentLocationTableList.Add(cItem);
        }

        public void Write(BinaryWriter bw)
        {
            long NITFTOCStartPos=0;
            long NITFTOCendPos=0;
            long LengthOfTOCUD=0;
            if (IsNITF)
            {
                m_NITFHeader.WritePartOne(bw);
                Write( bw,  "001");
                Write(bw, "RPFHDR"); 
                Write(bw, "00048"); 
            }
                      
            
            // Placeholder only; the back-fill near the end of Write overwrites it with the actual
            // start of the location section.
            m_HeaderSection.LocationSectionLocation = 0x0000065F; 
            m_HeaderSection.Write(bw);
            
            
            if (IsNITF)
            {
                m_NITFHeader.WritePartTwo(bw);
                m_DESStructure.Write(bw);
                // The overall user-defined length computed later starts six bytes back from here,
                // while the five-digit placeholder written next starts at the current position.
                NITFTOCStartPos=bw.BaseStream.Position - 6;
                NITFTOCendPos = bw.BaseStream.Position;
                //when known these need to be back filled
                Write(bw, "00000");
            }
            
            //ToC tables
            long tablestart = bw.BaseStream.Position;
            // tablestart, captured just above, is where the location section begins, and it is the
            // value later written into the header's location field.
            m_LocationSection.Write(bw);     
            // The components start here, so the aggregate length covers the four components but
            // not the location section.
            long tablestartPos=bw.BaseStream.Position;
            m_BoundaryRectangleSectionSubheader.Write(bw);
            m_BoundaryRectangleTable.Write(bw);
            m_FrameFileIndexSectionSubheader.Write(bw);
            m_FrameFileIndexSubsection.Write(bw);
            long TablesEndPos = bw.BaseStream.Position;

            if (IsNITF)
            {
                //back fill
                uint LengthOfTableOfContentsUserDefinedDataInBytes=(uint) (TablesEndPos -tablestart);
                bw.BaseStream.Position = NITFTOCendPos;
                string temp = (LengthOfTableOfContentsUserDefinedDataInBytes).ToString();
                temp = temp.PadLeft(5, '0');
                Write(bw, temp);
               

                //NITF file length
                temp = TablesEndPos.ToString();
                temp=temp.PadLeft(12, '0');
                bw.BaseStream.Position = m_NITFHeader.flPosition; 
                Write(bw,temp);
               
                // Counted from six bytes before the placeholder, so it also covers those six bytes
                // and the placeholder itself. For example, 1000 bytes of tables give 1000 + 5 + 6
                // = 1011, with one byte per placeholder character.
                LengthOfTOCUD=TablesEndPos-NITFTOCStartPos;
                temp=LengthOfTOCUD.ToString();
                temp=temp.PadLeft(9, '0');
                bw.BaseStream.Position = m_NITFHeader.ldPosition; 
                Write(bw, temp);

                temp = "0207";//index.- hardcoded because we only have so many entries and the swell the length of LD.
                bw.BaseStream.Position = m_NITFHeader.ldshPosition;
                Write(bw, temp);
            }

            //back fill values that are not available before tables are written
            //LSL
            UInt32 LocationSectionLocation = (uint)tablestart; 
            // Replaces the 0x0000065F placeholder with the real start of the location section,
            // which in the non-NITF layout comes right after the header section.
            bw.BaseStream.Position = m_HeaderSection.LocationSectionLocationPosition;
            Write(bw,LocationSectionLocation);          
            //CLL - aggregate length   
            UInt32 ComponentAggregateLength = (uint)(TablesEndPos - tablestartPos);
            bw.BaseStream.Position = m_LocationSection.aggPosition; 
            Write(bw,ComponentAggregateLength);
            //DERL - find the subsection in LSL and subtract it's index number
            UInt32 FFILocation=0  ;       
            // Finds the fixed location PrepObjects gave component 151 (890 or 255), not a measured
            // position. If no item has that ID, FFILocation stays 0 and no length is written.
            foreach (ComponentLocationTableItem cItem in m_LocationSection.ComponentLocationTableList)
            {
                if (cItem.ComponentID == 151)   FFILocation= cItem.ComponentLocation;
            }
            if (FFILocation > 0)
            {
                // End position minus the fixed location: in the non-NITF layout an end at 1051
                // gives 1051 - 255 = 796, matching the component length set in PrepObjects.
                UInt32 l = (uint)(TablesEndPos - FFILocation);
                bw.BaseStream.Position = m_LocationSection.FrameFileIndexSubsectionLengthPosition;
                Write(bw, l);
            }
        }
    }
}
