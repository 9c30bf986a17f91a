/*
 * Maps MgcpMetadataConfiguration.xml onto plain classes for XmlSerializer. The root carries a
 * version attribute, repeated MgcpMetadataConfig entries and two named key/value lists. Each
 * MgcpMetadataConfig holds version and revision attributes, a properties block with a code space
 * version and a SourceFields element of five string attributes, and several MgcpMetadataList
 * tables. Each table is a name plus MgcpMetadataListItem key/value pairs. The classes hold no
 * logic: the serializer fills them through the public setters, and any element or attribute absent
 * from the file leaves the matching property at its field's initial value.
 */
using System.Xml.Serialization;

namespace ESRI.Production.Defense.Engine.XML
{
	/// <summary>
	/// This class is the object representation of the MgcpMetadataConfiguration.xml
	/// </summary>
	[System.Serializable, System.Runtime.InteropServices.ComVisible(false), XmlRoot]
	public class MgcpMetadataConfiguration
	{

		/// <summary>
		/// Starts at 0 in the constructor, so a file without a version attribute reads as version
		/// 0.
		/// </summary>
		private int m_version;

		/// <summary>
		/// Serialized as MgcpMetadataConfig elements placed directly under the root with no
		/// wrapping element, because of the XmlElement name on Configurations.
		/// </summary>
		private System.Collections.Generic.List<MgcpMetadataConfig> m_configs;		

		/// <summary>
		/// Bare XmlElement attributes name these elements after their properties, such as
		/// SourceDfddCodeConversionV2ToV3, and each is read as one MgcpMetadataList.
		/// </summary>
		private MgcpMetadataList m_sourceDfddCodeConversionV2ToV3;	

		private MgcpMetadataList m_imageryDfddCodes;	

		/// <remarks/>
		public MgcpMetadataConfiguration()
		{
			this.m_version = 0;
		}

		/// <remarks/>
		[XmlAttribute()]
		public int version
		{
			get
			{
				return this.m_version;
			}
			set
			{
				this.m_version = value;
			}
		}

		/// <remarks/>
		[XmlElement("MgcpMetadataConfig")]
		public System.Collections.Generic.List<MgcpMetadataConfig> Configurations
		{
			get
			{
				return this.m_configs;
			}
			set
			{
				this.m_configs = value;
			}
		}

		/// <remarks/>
		[XmlElement()]
		public MgcpMetadataList SourceDfddCodeConversionV2ToV3
		{
			get
			{
				return this.m_sourceDfddCodeConversionV2ToV3;
			}
			set
			{
				this.m_sourceDfddCodeConversionV2ToV3 = value;
			}
		}

		/// <remarks/>
		[XmlElement()]
		public MgcpMetadataList ImageryDfddCodes
		{
			get
			{
				return this.m_imageryDfddCodes;
			}
			set
			{
				this.m_imageryDfddCodes = value;
			}
		}
	}

	/// <remarks/>
	[System.Serializable, System.Runtime.InteropServices.ComVisible(false)]
	public class MgcpMetadataConfig
	{

		/// <summary>
		/// version and revision are read from lowercase attributes of the same names on each
		/// MgcpMetadataConfig element.
		/// </summary>
		private int m_version;

		private int m_revision;

		private MgcpMetadataProperties m_properties;

		/// <summary>
		/// Each of these five tables is its own child element named after its property, such as
		/// DfddToSourceId, holding MgcpMetadataListItem children.
		/// </summary>
		private MgcpMetadataList m_dfddSourceId;

		private MgcpMetadataList m_sourceIdDfdd;

		private MgcpMetadataList m_dfddAccuracyEvalId;

		private MgcpMetadataList m_dfddVerticalSourceId;

		private MgcpMetadataList m_agencyCodeConversion;

		/// <remarks/>
		[XmlAttribute()]
		public int version
		{
			get
			{
				return this.m_version;
			}
			set
			{
				this.m_version = value;
			}
		}

		/// <remarks/>
		[XmlAttribute()]
		public int revision
		{
			get
			{
				return this.m_revision;
			}
			set
			{
				this.m_revision = value;
			}
		}

		/// <remarks/>
		[XmlElement()]
		public MgcpMetadataProperties MgcpMetadataProperties
		{
			get
			{
				return this.m_properties;
			}
			set
			{
				this.m_properties = value;
			}
		}

		/// <remarks/>
		[XmlElement()]
		public MgcpMetadataList DfddToSourceId
		{
			get
			{
				return this.m_dfddSourceId;
			}
			set
			{
				this.m_dfddSourceId = value;
			}
		}

		/// <remarks/>
		[XmlElement()]
		public MgcpMetadataList SourceIdToDfdd
		{
			get
			{
				return this.m_sourceIdDfdd;
			}
			set
			{
				this.m_sourceIdDfdd = value;
			}
		}

		/// <remarks/>
		[XmlElement()]
		public MgcpMetadataList DfddToAccuracyEvalMethodId
		{
			get
			{
				return this.m_dfddAccuracyEvalId;
			}
			set
			{
				this.m_dfddAccuracyEvalId = value;
			}
		}

		/// <remarks/>
		[XmlElement()]
		public MgcpMetadataList DfddToVerticalTypeId
		{
			get
			{
				return this.m_dfddVerticalSourceId;
			}
			set
			{
				this.m_dfddVerticalSourceId = value;
			}
		}

		/// <remarks/>
		[XmlElement()]
		public MgcpMetadataList AgencyCodeConversion
		{
			get
			{
				return this.m_agencyCodeConversion;
			}
			set
			{
				this.m_agencyCodeConversion = value;
			}
		}
	}

    /// <remarks/>
    [System.Serializable, System.Runtime.InteropServices.ComVisible(false)]
    public class MgcpMetadataProperties
    {

		/// <summary>
		/// Defaults to an empty string, so a missing CodeSpaceVersion element yields "" rather than
		/// null.
		/// </summary>
		private string m_codeSpaceVersion = "";

		/// <summary>
		/// Left null when the SourceFields element is absent; no default object is created.
		/// </summary>
		private SourceFields m_sourceFields;

        /// <remarks/>
        [XmlElement()]
        public string CodeSpaceVersion
        {
            get
            {
                return this.m_codeSpaceVersion;
            }
            set
            {
                this.m_codeSpaceVersion = value;
            }
        }

        /// <remarks/>
        [XmlElement()]
        public SourceFields SourceFields
        {
            get
            {
                return this.m_sourceFields;
            }
            set
            {
                this.m_sourceFields = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable, System.Runtime.InteropServices.ComVisible(false)]
    public class SourceFields
    {

		/// <summary>
		/// All five SourceFields values are attributes kept as unparsed strings, so sourceDate and
		/// sourceScale are not checked as dates or numbers here.
		/// </summary>
		private string m_source;

		private string m_sourceDate;

		private string m_sourceId;

		private string m_sourceScale;

		private string m_sourceVerticalType;

        /// <remarks/>
        [XmlAttribute()]
        public string source
        {
            get
            {
                return this.m_source;
            }
            set
            {
                this.m_source = value;
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public string sourceDate
        {
            get
            {
                return this.m_sourceDate;
            }
            set
            {
                this.m_sourceDate = value;
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public string sourceId
        {
            get
            {
                return this.m_sourceId;
            }
            set
            {
                this.m_sourceId = value;
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public string sourceScale
        {
            get
            {
                return this.m_sourceScale;
            }
            set
            {
                this.m_sourceScale = value;
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public string sourceVerticalType
        {
            get
            {
                return this.m_sourceVerticalType;
            }
            set
            {
                this.m_sourceVerticalType = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable, System.Runtime.InteropServices.ComVisible(false)]
    public class MgcpMetadataLists
    {

		/// <summary>
		/// Items appear as repeated MgcpMetadataList elements with no wrapper, named after the
		/// property by the bare XmlElement.
		/// </summary>
		private System.Collections.Generic.List<MgcpMetadataList> m_list;

		/// <remarks/>
		public MgcpMetadataLists()
		{
		}

		/// <remarks/>
		[XmlElement()]
		public System.Collections.Generic.List<MgcpMetadataList> MgcpMetadataList
		{
			get
			{
				return this.m_list;
			}
			set
			{
				this.m_list = value;
			}
		}
	}

	/// <remarks/>
	[System.Serializable, System.Runtime.InteropServices.ComVisible(false)]
	public class MgcpMetadataList
	{

		/// <summary>
		/// Read from the name attribute of the list element.
		/// </summary>
		private string m_name;

		/// <summary>
		/// Items are repeated MgcpMetadataListItem children written straight inside the list
		/// element.
		/// </summary>
		private System.Collections.Generic.List<MgcpMetadataListItem> m_listItems;

		/// <remarks/>
		[XmlAttribute()]
		public string name
		{
			get
			{
				return this.m_name;
			}
			set
			{
				this.m_name = value;
			}
		}

		/// <remarks/>
		[XmlElement()]
		public System.Collections.Generic.List<MgcpMetadataListItem> MgcpMetadataListItem
		{
			get
			{
				return this.m_listItems;
			}
			set
			{
				this.m_listItems = value;
			}
		}
	}

	/// <remarks/>
	[System.Serializable, System.Runtime.InteropServices.ComVisible(false)]
	public class MgcpMetadataListItem
	{

		/// <summary>
		/// key and value come from attributes of the same lowercase names; both stay strings, and a
		/// list keeps duplicate keys as separate items.
		/// </summary>
		private string m_key;

		private string m_val;

		/// <remarks/>
		[XmlAttribute()]
		public string key
		{
			get
			{
				return this.m_key;
			}
			set
			{
				this.m_key = value;
			}
		}

		/// <remarks/>
		[XmlAttribute()]
		public string value
		{
			get
			{
				return this.m_val;
			}
			set
			{
				this.m_val = value;
			}
		}
	}
}
