/*
 * Builds one boundary-rectangle record and serialises it to a BinaryWriter. BoundaryRectangleTable
 * holds text and byte fields, a zone byte, two frame counts and a CoverageSection with four corner
 * coordinates plus resolution and interval values. Each class's Write emits its fields in a fixed
 * order through the Write overloads inherited from LittleBigEndianBase. The table's Write calls
 * the section's Write partway through its own sequence, so the section's twelve doubles sit
 * between the producer bytes and the two frame counts. Callers set properties first, then call
 * Write.
 */
using System.Text;
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// Holds a rectangle's four geographic corners and its spacing values; the corner fields start
    /// at zero, while the resolution and interval fields carry non-zero defaults until a setter
    /// replaces them.
    /// </summary>
    public class CoverageSection : LittleBigEndianBase, IWriter
    {
        private double m_UpperLeftLat;
        private double m_UpperLeftLon;
        private double m_LowerLeftLat;
        private double m_LowerLeftLon;
        private double m_UpperRightLat;
        private double m_UpperRightLon;
        private double m_LowerRightLat;
        private double m_LowerRightLon;
        /// <summary>
        /// These defaults are written unchanged when no caller sets them, so a record with only its
        /// corners filled still carries these four values.
        /// </summary>
        private double m_VerticalResolution = 37.45;
        private double m_HorizontalResolution = 37.46;
        private double m_VerticalInterval = 0.00033706855;
        private double m_HorizontalInterval = 0.0004461453; 

        public CoverageSection()
        {
        }

        public double UpperLeftLat
        {
            get
            {
                return m_UpperLeftLat;
            }
            set
            {
                m_UpperLeftLat = value;
            }
        }

        public double UpperLeftLon
        {
            get
            {
                return m_UpperLeftLon;
            }
            set
            {
                m_UpperLeftLon = value;
            }
        }

        public double LowerLeftLat
        {
            get
            {
                return m_LowerLeftLat;
            }
            set
            {
                m_LowerLeftLat = value;
            }
        }

        public double LowerLeftLon
        {
            get
            {
                return m_LowerLeftLon;
            }
            set
            {
                m_LowerLeftLon = value;
            }
        }

        public double UpperRightLat
        {
            get
            {
                return m_UpperRightLat;
            }
            set
            {
                m_UpperRightLat = value;
            }
        }

        public double UpperRightLon
        {
            get
            {
                return m_UpperRightLon;
            }
            set
            {
                m_UpperRightLon = value;
            }
        }

        public double LowerRightLat
        {
            get
            {
                return m_LowerRightLat;
            }
            set
            {
                m_LowerRightLat = value;
            }
        }

        public double LowerRightLon
        {
            get
            {
                return m_LowerRightLon;
            }
            set
            {
                m_LowerRightLon = value;
            }
        }

        public double VerticalResolution
        {
            get
            {
                return m_VerticalResolution;
            }
            set
            {
                m_VerticalResolution = value;
            }
        }

        public double HorizontalResolution
        {
            get
            {
                return m_HorizontalResolution;
            }
            set
            {
                m_HorizontalResolution = value;
            }
        }

        public double VerticalInterval
        {
            get
            {
                return m_VerticalInterval;
            }
            set
            {
                m_VerticalInterval = value;
            }
        }

        public double HorizontalInterval
        {
            get
            {
                return m_HorizontalInterval;
            }
            set
            {
                m_HorizontalInterval = value;
            }
        }

        /// <summary>
        /// Writes twelve doubles in a fixed order: each corner as latitude then longitude, corners
        /// upper-left, lower-left, upper-right, lower-right, then vertical before horizontal for
        /// resolution and interval. Reordering these calls changes the byte layout a reader
        /// expects.
        /// </summary>
        public void Write(BinaryWriter bw)
        {
            Write(bw, m_UpperLeftLat);
            Write(bw, m_UpperLeftLon);
            Write(bw, m_LowerLeftLat);
            Write(bw, m_LowerLeftLon);
            Write(bw, m_UpperRightLat);
            Write(bw, m_UpperRightLon);
            Write(bw, m_LowerRightLat);
            Write(bw, m_LowerRightLon);
            Write(bw, m_VerticalResolution);
            Write(bw, m_HorizontalResolution);
            Write(bw, m_VerticalInterval);
            Write(bw, m_HorizontalInterval);
        }
    }

    /// <summary>
    /// Holds one boundary rectangle's header fields, frame counts and coverage, and writes them as
    /// a single record.
    /// </summary>
    public class BoundaryRectangleTable : LittleBigEndianBase, IWriter
    {
        private uint m_NumFramesNS;
        private uint m_NumFramesEW;
        /// <summary>
        /// The constructor replaces these sized initialisers, so the arrays actually written are
        /// the ones it or the setters assign.
        /// </summary>
        private byte[] m_ProductDataType = new byte[5];
        private byte[] m_CompressionRatio = new byte[5];
        private byte[] m_Scale = new byte[12];
        private byte m_Zone = 50;
        private byte[] m_Producer = new byte[5];
        private CoverageSection m_CoverageSection = new CoverageSection();


        /// <summary>
        /// Fills defaults a caller need not set: product type and compression ratio become 5 ASCII
        /// bytes each, while scale and producer come from NewByteArray with lengths 12 and 5.
        /// </summary>
        public BoundaryRectangleTable()
        {
            m_ProductDataType = System.Text.Encoding.ASCII.GetBytes("CADRG");
            m_CompressionRatio = System.Text.Encoding.ASCII.GetBytes("VAR  ");
            m_Scale = NewByteArray(12, 32);          
            m_Producer = NewByteArray(5, 32);
        }

        public byte[] ProductDataType
        {
            get
            {
                return m_ProductDataType;
            }
            // Like the other byte-array setters, this stores the caller's array reference without
            // copying or checking its length, so later changes to that array appear in the next
            // Write.
            set
            {
                m_ProductDataType = value;
            }
        }

        public byte[] CompressionRatio
        {
            get
            {
                return m_CompressionRatio;
            }
            set
            {
                m_CompressionRatio = value;
            }
        }

        public byte[] Scale
        {
            get
            {
                return m_Scale;
            }
            set
            {
                m_Scale = value;
            }
        }

        public byte Zone
        {
            get
            {
                return m_Zone;
            }
            set
            {
                m_Zone = value;
            }
        }

        public byte[] Producer
        {
            get
            {
                return m_Producer;
            }
            set
            {
                m_Producer = value;
            }
        }

        /// <summary>
        /// Has no setter, so the table keeps the one CoverageSection created with it; callers fill
        /// its corners through this reference before calling Write.
        /// </summary>
        public CoverageSection CoverageSection
        {
            get
            {
                return m_CoverageSection;
            }
        }

        public uint NumFramesNS
        {
            get
            {
                return m_NumFramesNS;
            }
            set
            {
                m_NumFramesNS = value;
            }
        }

        public uint NumFramesEW
        {
            get
            {
                return m_NumFramesEW;
            }
            set
            {
                m_NumFramesEW = value;
            }
        }

        /// <summary>
        /// Emits the header fields, then the coverage section's twelve doubles, then the
        /// north-south and east-west frame counts; this sequence is the record layout, so
        /// reordering or adding a call shifts every later field.
        /// </summary>
        public void Write(BinaryWriter bw)
        {
            Write(bw, m_ProductDataType);
            Write(bw, m_CompressionRatio);
            Write(bw, m_Scale);
            Write(bw, m_Zone);   
            Write(bw, m_Producer);
            m_CoverageSection.Write(bw);
            Write(bw, m_NumFramesNS);
            Write(bw, m_NumFramesEW);   
        }
    }
}
