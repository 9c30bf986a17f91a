// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class EnvelopeN : Envelope
    {
        /// <summary>
        /// The four planar extents are always written, with 0 when never set. No check keeps XMin
        /// at or below XMax, or YMin at or below YMax.
        /// </summary>
        private double xMinField;
        private double yMinField;
        private double xMaxField;
        private double yMaxField;
        /// <summary>
        /// Each optional Z or M bound is paired with a Specified flag. The serializer writes the
        /// bound only while its flag is true, and it sets the flag to true when the element appears
        /// on reading. For example, setting ZMin to 5 without also setting ZMinSpecified to true
        /// sends no ZMin at all.
        /// </summary>
        private double zMinField;
        private bool zMinSpecifiedField;
        private double zMaxField;
        private bool zMaxSpecifiedField;
        private double mMinField;
        private bool mMinSpecifiedField;
        private double mMaxField;
        private bool mMaxSpecifiedField;
        /// <summary>
        /// Null leaves the spatial reference out of the XML, so the envelope is then sent without
        /// one.
        /// </summary>
        private SpatialReference spatialReferenceField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double XMin
        {
            get { return this.xMinField; }
            set { this.xMinField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double YMin
        {
            get { return this.yMinField; }
            set { this.yMinField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double XMax
        {
            get { return this.xMaxField; }
            set { this.xMaxField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double YMax
        {
            get { return this.yMaxField; }
            set { this.yMaxField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double ZMin
        {
            get { return this.zMinField; }
            set { this.zMinField = value; }
        }

        /// <summary>
        /// Excluded from XML because it is a control flag for ZMin, not a value of its own.
        /// </summary>
        [XmlIgnore]
        public bool ZMinSpecified
        {
            get { return this.zMinSpecifiedField; }
            set { this.zMinSpecifiedField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double ZMax
        {
            get { return this.zMaxField; }
            set { this.zMaxField = value; }
        }

        /// <summary>
        /// Controls whether ZMax is emitted. It is independent of ZMinSpecified, so either Z bound
        /// can be sent alone.
        /// </summary>
        [XmlIgnore]
        public bool ZMaxSpecified
        {
            get { return this.zMaxSpecifiedField; }
            set { this.zMaxSpecifiedField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double MMin
        {
            get { return this.mMinField; }
            set { this.mMinField = value; }
        }

        /// <summary>
        /// Controls whether MMin is emitted, in the same way as the Z flags.
        /// </summary>
        [XmlIgnore]
        public bool MMinSpecified
        {
            get { return this.mMinSpecifiedField; }
            set { this.mMinSpecifiedField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double MMax
        {
            get { return this.mMaxField; }
            set { this.mMaxField = value; }
        }

        /// <summary>
        /// Controls whether MMax is emitted. When it is left false, a set MMax value is still
        /// dropped from the request.
        /// </summary>
        [XmlIgnore]
        public bool MMaxSpecified
        {
            get { return this.mMaxSpecifiedField; }
            set { this.mMaxSpecifiedField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public SpatialReference SpatialReference
        {
            get { return this.spatialReferenceField; }
            set { this.spatialReferenceField = value; }
        }
    }
}
