using System;
using System.Text;

namespace ESRI.Production.Defense.Engine.Classes {
    /// <summary>
	/// Defines the Geoname schema
	/// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Geoname {
	
		/// <summary>
		/// Every field is held as a string whatever its declared type. The static *_FieldType and
		/// *_Length members describe the target column, and no setter checks a value against them.
		/// </summary>
		private string m_RCField;
		
		private string m_UFIField;
		
		private string m_UNIField;
		
		private string m_LATField;
		
		private string m_LONGField;
		
		private string m_DMS_LATField;
		
		private string m_DMS_LONGField;
		
		private string m_MGRSField;
		
		private string m_UTMField;
		
		private string m_JOGField;
		
		private string m_FCField;
		
		private string m_DSGField;
		
		private string m_PCField;
		
		private string m_CC1Field;
		
		private string m_ADM1Field;
		
		private string m_ADM2Field;
		
		private string m_DIMField;
		
		private string m_POPField;

		private string m_ELEVField;

		private string m_CC2Field;

		private string m_NTField;

		private string m_LCField;

		private string m_SHORT_FORMField;

		private string m_GENERICField;

		private string m_SORT_NAMEField;

		private string m_FULL_NAMEField;

		private string m_FULL_NAME_NDField;

		private string m_MODIFY_DATEField;

		private string m_MFField;

		private string m_NAME_ON_SRCField;

		private string m_SOURCE_IDField;

		private string m_PRODUCERField;

		private string m_COMMENTSField;

		private string m_DISPLAYField;

		private string m_NAME_RANKField;

		private string m_NAME_LINKField;

		private string m_TRANSL_CDField;

		private string m_NM_MODIFY_DATEField;

		
		/// <summary>
		/// All fields start as null. Null and empty are written the same way, as an empty column.
		/// </summary>
		public Geoname()  {
		}


		/// <summary>
        /// Record Number field
		/// </summary>
		/// <value>int</value>
		public string RC {
			get {
				return this.m_RCField;
			}
			set {
					// RC is stored as given; it is not parsed against the Int32 type reported by
					// RC_FieldType.
					this.m_RCField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Integer, OID)
		/// </summary>
		public static System.Type RC_FieldType {
			get {
				// Type.GetType with a bare "System." name resolves from the core library, so these
				// lookups do not depend on the loaded assemblies.
				return System.Type.GetType("System.Int32");
			}
		}
		
		/// <summary>
        /// Unique Feature Identifier field
		/// </summary>
		/// <value>string</value>
		public string UFI {
			get {
				return this.m_UFIField;
			}
			set {
					this.m_UFIField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Text, Length:18)
		/// </summary>
		public static System.Type UFI_FieldType {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
        /// The maximum length for UFI is 18
		/// </summary>
		public static int UFI_Length {
			get {
				// This length is not enforced here. A longer UFI is kept and written out in full.
				return 18;
			}
		}
		
		/// <summary>
        /// Unique Name Identifier field
		/// </summary>
		/// <value>string</value>
		public string UNI {
			get {
				return this.m_UNIField;
			}
			set {
					this.m_UNIField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Text, Length:18)
		/// </summary>
		public static System.Type UNI_FieldType {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
        /// The maximum length for UNI is 18
		/// </summary>
		public static int UNI_Length {
			get {
				return 18;
			}
		}
		
		/// <summary>
        /// Latitude field
		/// </summary>
		/// <value>double</value>
		public string LAT {
			get {
				return this.m_LATField;
			}
			set {
					// Latitude stays text. It is written in whatever format the caller supplied,
					// because no numeric conversion happens.
					this.m_LATField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Double, Nullable, NumericPrecision:15, NumericScale:11)
		/// </summary>
		public static System.Type LAT_FieldType {
			get {
				return System.Type.GetType("System.Double");
			}
		}
		
		/// <summary>
        /// Longitude field
		/// </summary>
		/// <value>double</value>
		public string LONG {
			get {
				return this.m_LONGField;
			}
			set {
					this.m_LONGField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Double, Nullable, NumericPrecision:15, NumericScale:11)
		/// </summary>
		public static System.Type LONG_FieldType {
			get {
				return System.Type.GetType("System.Double");
			}
		}
		
		/// <summary>
        /// Degrees, minutes, and seconds of latitude; Format:DDDMMSSx
		/// </summary>
		/// <value>string</value>
		public string DMS_LAT {
			// DMS_LAT is plain text. Its format and its 7-character length are not checked
			// anywhere in this class.
			get {
				return this.m_DMS_LATField;
			}
			set {
					this.m_DMS_LATField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Text, Length:7)
		/// </summary>
		public static System.Type DMS_LAT_FieldType {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
        /// The maximum length for DMS_LAT is 7
		/// </summary>
		public static int DMS_LAT_Length {
			get {
				return 7;
			}
		}
		
		/// <summary>
        /// Degrees, minutes, and seconds of longitude; Format:DDDMMSSx
		/// </summary>
		/// <value>string</value>
		public string DMS_LONG {
			get {
				return this.m_DMS_LONGField;
			}
			set {
					this.m_DMS_LONGField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Text, Length:8)
		/// </summary>
		public static System.Type DMS_LONG_FieldType {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
        /// The maximum length for DMS_LONG is 8
		/// </summary>
		public static int DMS_LONG_Length {
			get {
				return 8;
			}
		}
		
		/// <summary>
        /// MGRS coordinates
		/// </summary>
		/// <value>string</value>
		public string MGRS {
			get {
				return this.m_MGRSField;
			}
			set {
					this.m_MGRSField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Text, Length:32)
		/// </summary>
		public static System.Type MGRS_FieldType {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
        /// The maximum length for MGRS is 32
		/// </summary>
		public static int MGRS_Length {
			get {
				return 32;
			}
		}
		
		/// <summary>
        /// UTM coordinates
		/// </summary>
		/// <value>string</value>
		public string UTM {
			get {
				return this.m_UTMField;
			}
			set {
					this.m_UTMField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Text, Length:4)
		/// </summary>
		public static System.Type UTM_FieldType {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
        /// The maximum length for UTM is 4
		/// </summary>
		public static int UTM_Length {
			get {
				return 4;
			}
		}
		
		/// <summary>
        /// JOG coordinates
		/// </summary>
		/// <value>string</value>
		public string JOG {
			get {
				return this.m_JOGField;
			}
			set {
					this.m_JOGField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Text, Length:50)
		/// </summary>
		public static System.Type JOG_FieldType {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
        /// The maximum length for JOG is 50
		/// </summary>
		public static int JOG_Length {
			get {
				return 50;
			}
		}
		
		/// <summary>
        /// Feature Classification
		/// </summary>
		/// <value>string</value>
		public string FC {
			get {
				return this.m_FCField;
			}
			set {
					this.m_FCField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Text, Length:1)
		/// </summary>
		public static System.Type FC_FieldType {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
        /// The maximum length for FC is 1
		/// </summary>
		public static int FC_Length {
			get {
				return 1;
			}
		}
		
		/// <summary>
        /// Descriptive term for a feature
		/// </summary>
		/// <value>string</value>
		public string DSG {
			get {
				return this.m_DSGField;
			}
			set {
					this.m_DSGField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Text, Length:5)
		/// </summary>
		public static System.Type DSG_FieldType {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
        /// The maximum length for DSG is 5
		/// </summary>
		public static int DSG_Length {
			get {
				return 5;
			}
		}
		
		/// <summary>
        /// Code indicating the source of the name, creating organization/agency
		/// </summary>
		/// <value>int</value>
		public string PC {
			get {
				return this.m_PCField;
			}
			set {
					// PC is reported as Int32 but held as text, so a non-numeric code is kept and
					// written as is.
					this.m_PCField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Integer, Nullable)
		/// </summary>
		public static System.Type PC_FieldType {
			get {
				return System.Type.GetType("System.Int32");
			}
		}
		
		/// <summary>
        /// Alpha-numeric code assigned to first-order administrative division
		/// </summary>
		/// <value>string</value>
		public string CC1 {
			get {
				return this.m_CC1Field;
			}
			set {
					this.m_CC1Field = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Text, Length:3)
		/// </summary>
		public static System.Type CC1_FieldType {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
        /// The maximum length for CC1 is 3
		/// </summary>
		public static int CC1_Length {
			get {
				return 3;
			}
		}
		
		/// <summary>
        /// Alpha-numeric code assigned to the first-order administrative division which contains the feature
		/// </summary>
		/// <value>string</value>
		public string ADM1 {
			get {
				return this.m_ADM1Field;
			}
			set {
					this.m_ADM1Field = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Text, Length:2)
		/// </summary>
		public static System.Type ADM1_FieldType {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
        /// The maximum length for ADM1 is 2
		/// </summary>
		public static int ADM1_Length {
			get {
				return 2;
			}
		}
		
		/// <summary>
        /// Name of feature Administrative Divisions
		/// </summary>
		/// <value>string</value>
		public string ADM2 {
			get {
				return this.m_ADM2Field;
			}
			set {
					this.m_ADM2Field = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Text, Length:50)
		/// </summary>
		public static System.Type ADM2_FieldType {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
        /// The maximum length for ADM2 is 50
		/// </summary>
		public static int ADM2_Length {
			get {
				return 50;
			}
		}
		
		/// <summary>
        /// Number of Dimensions
		/// </summary>
		/// <value>int</value>
		public string DIM {
			get {
				return this.m_DIMField;
			}
			set {
					this.m_DIMField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Integer, Nullable)
		/// </summary>
		public static System.Type DIM_FieldType {
			get {
				return System.Type.GetType("System.Int32");
			}
		}
		
		/// <summary>
        /// Number reflecting the population, ranged from 500 to 20,000,000
		/// </summary>
		/// <value>int</value>
		public string POP {
			get {
				return this.m_POPField;
			}
			set {
					// The 500 to 20,000,000 range in the summary is not checked; any text is
					// accepted.
					this.m_POPField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Integer, Nullable)
		/// </summary>
		public static System.Type POP_FieldType {
			get {
				return System.Type.GetType("System.Int32");
			}
		}
		
		/// <summary>
        /// Elevation of feature above mean sea level
		/// </summary>
		/// <value>double</value>
		public string ELEV {
			get {
				return this.m_ELEVField;
			}
			set {
					this.m_ELEVField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Double, Nullable, NumericPrecision:15, NumericScale:11)
		/// </summary>
		public static System.Type ELEV_FieldType {
			get {
				return System.Type.GetType("System.Double");
			}
		}
		
		/// <summary>
        /// Alpha-numeric code assigned to the country with ejurisdicational control over the location in question
		/// </summary>
		/// <value>string</value>
		public string CC2 {
			get {
				return this.m_CC2Field;
			}
			set {
					this.m_CC2Field = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Text, Length:3)
		/// </summary>
		public static System.Type CC2_FieldType {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
        /// The maximum length for CC2 is 3
		/// </summary>
		public static int CC2_Length {
			get {
				return 3;
			}
		}
		
		/// <summary>
        /// Identifies whether the feature has multiple names
		/// </summary>
		/// <value>string</value>
		public string NT {
			get {
				return this.m_NTField;
			}
			set {
					this.m_NTField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Text, Length:2)
		/// </summary>
		public static System.Type NT_FieldType {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
        /// The maximum length for NT is 2
		/// </summary>
		public static int NT_Length {
			get {
				return 2;
			}
		}
		
		/// <summary>
        /// Language Code
		/// </summary>
		/// <value>string</value>
		public string LC {
			get {
				return this.m_LCField;
			}
			set {
					this.m_LCField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Text, Length:3)
		/// </summary>
		public static System.Type LC_FieldType {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
        /// The maximum length for LC is 3
		/// </summary>
		public static int LC_Length {
			get {
				return 3;
			}
		}
		
		/// <summary>
        /// yes if SHORT_FORM is the preferred name and not the generic form
		/// </summary>
		/// <value>string</value>
		public string SHORT_FORM {
			get {
				return this.m_SHORT_FORMField;
			}
			set {
					this.m_SHORT_FORMField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Text, Length:128)
		/// </summary>
		public static System.Type SHORT_FORM_FieldType {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
        /// The maximum length for SHORT_FORM is 128
		/// </summary>
		public static int SHORT_FORM_Length {
			get {
				return 128;
			}
		}
		
		/// <summary>
        /// The generic form of the name; the part of the name that can be supplied from the generic vocabulary
		/// </summary>
		/// <value>string</value>
		public string GENERIC {
			get {
				return this.m_GENERICField;
			}
			set {
					this.m_GENERICField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Text, Length:128)
		/// </summary>
		public static System.Type GENERIC_FieldType {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
        /// The maximum length for GENERIC is 128
		/// </summary>
		public static int GENERIC_Length {
			get {
				return 128;
			}
		}
		
		/// <summary>
        /// A simplified form of the SHORT_FORM name with diacritics and other non-English characters removed
		/// </summary>
		/// <value>string</value>
		public string SORT_NAME {
			get {
				return this.m_SORT_NAMEField;
			}
			set {
					this.m_SORT_NAMEField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Text, Length:200)
		/// </summary>
		public static System.Type SORT_NAME_FieldType {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
        /// The maximum length for SORT_NAME is 200
		/// </summary>
		public static int SORT_NAME_Length {
			get {
				return 200;
			}
		}
		
		/// <summary>
        /// A name with both the SHORT_FORM and GENERIC in a fully expanded form with designators and connecting terms
		/// </summary>
		/// <value>string</value>
		public string FULL_NAME {
			get {
				return this.m_FULL_NAMEField;
			}
			set {
					this.m_FULL_NAMEField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Text, Length:200)
		/// </summary>
		public static System.Type FULL_NAME_FieldType {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
        /// The maximum length for FULL_NAME is 200
		/// </summary>
		public static int FULL_NAME_Length {
			get {
				return 200;
			}
		}
		
		/// <summary>
        /// A simplified form of the FULL_NAME name with diacritics and other non-English characters removed
		/// </summary>
		/// <value>string</value>
		public string FULL_NAME_ND {
			get {
				return this.m_FULL_NAME_NDField;
			}
			set {
					this.m_FULL_NAME_NDField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](Text, Length:200)
		/// </summary>
		public static System.Type FULL_NAME_ND_FieldType {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
        /// The maximum length for FULL_NAME_ND is 200
		/// </summary>
		public static int FULL_NAME_ND_Length {
			get {
				return 200;
			}
		}
		
		/// <summary>
        /// Date of last modification, specified to a minimum value of calendar month
		/// </summary>
		/// <value>date</value>
		public string MODIFY_DATE {
			get {
				return this.m_MODIFY_DATEField;
			}
			set {
					// Held as text. ReturnAllProperties reformats it and drops it if it does not
					// parse as a date.
					this.m_MODIFY_DATEField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](DateTime)
		/// </summary>
		public static System.Type MODIFY_DATE_FieldType {
			get {
				return System.Type.GetType("System.DateTime");
			}
		}
		
		/// <summary>
        /// Abbreviation for the name on the map or other graphic depiction of the feature
		/// </summary>
		/// <value>string</value>
		public string MF {
			get {
				return this.m_MFField;
			}
			set {
					// Unlike most fields, MF and the fields after it have no _FieldType or _Length
					// member.
					this.m_MFField = ((string)(value));
			}
		}
		
		/// <summary>
        /// The spelling of the name on the source
		/// </summary>
		/// <value>string</value>
		public string NAME_ON_SRC {
			get {
				return this.m_NAME_ON_SRCField;
			}
			set {
					this.m_NAME_ON_SRCField = ((string)(value));
			}
		}
		
		/// <summary>
        /// The identification number of the source from which the feature was incorporated
		/// </summary>
		/// <value>string</value>
		public string SOURCE_ID {
			get {
				return this.m_SOURCE_IDField;
			}
			set {
					this.m_SOURCE_IDField = ((string)(value));
			}
		}
		
		/// <summary>
        /// The source of the geographical information given in the message
		/// </summary>
		/// <value>string</value>
		public string PRODUCER {
			get {
				return this.m_PRODUCERField;
			}
			set {
					this.m_PRODUCERField = ((string)(value));
			}
		}
		
		/// <summary>
        /// Additional remarks/information
		/// </summary>
		/// <value>string</value>
		public string COMMENTS {
			get {
				return this.m_COMMENTSField;
			}
			set {
					this.m_COMMENTSField = ((string)(value));
			}
		}
		
		/// <summary>
        /// Indicates which names should display on a process (default = yes)
		/// </summary>
		/// <value>string</value>
		public string DISPLAY {
			get {
				return this.m_DISPLAYField;
			}
			set {
					this.m_DISPLAYField = ((string)(value));
			}
		}
		
		/// <summary>
        /// Indicates the offset positions for a name for display in a map
		/// </summary>
		/// <value>string</value>
		public string NAME_RANK {
			get {
				return this.m_NAME_RANKField;
			}
			set {
					this.m_NAME_RANKField = ((string)(value));
			}
		}
		
		/// <summary>
        /// Link field within NameFile, links the correct offset name rank for maps
		/// </summary>
		/// <value>string</value>
		public string NAME_LINK {
			get {
				return this.m_NAME_LINKField;
			}
			set {
					this.m_NAME_LINKField = ((string)(value));
			}
		}
		
		/// <summary>
        /// The transliteration system used to format the name on source
		/// </summary>
		/// <value>string</value>
		public string TRANSL_CD {
			get {
				return this.m_TRANSL_CDField;
			}
			set {
					this.m_TRANSL_CDField = ((string)(value));
			}
		}
		
		/// <summary>
        /// Record change date in NameFile
		/// </summary>
		/// <value>date</value>
		public string NM_MODIFY_DATE {
			get {
				return this.m_NM_MODIFY_DATEField;
			}
			set {
					this.m_NM_MODIFY_DATEField = ((string)(value));
			}
		}
		
		/// <summary>
        /// [Type](DateTime)
		/// </summary>
		public static System.Type NM_MODIFY_DATE_FieldType {
			get {
				return System.Type.GetType("System.DateTime");
			}
		}
		/// <summary>
        /// Returns all Properties as a string for use in an output text file
		/// </summary>
		/// <value>string</value>
		public string ReturnAllProperties() {
			// Column order is RC through MODIFY_DATE, then DISPLAY, NAME_RANK, NAME_LINK,
			// TRANSL_CD, NM_MODIFY_DATE, then MF, NAME_ON_SRC, SOURCE_ID, PRODUCER, COMMENTS. This
			// differs from the declaration order. Any reader of the file depends on this order, so
			// moving a block shifts every later column.
			try
			{
				// All 38 fields are written, giving 37 tabs and one trailing CRLF per record.
				// Values are appended as they are, with no quoting or escaping.
				StringBuilder returnValue = new StringBuilder();
				
				if (!string.IsNullOrEmpty(m_RCField)) {
					returnValue.Append(m_RCField);
				}
                // The tab is appended even when the field is empty, so later fields keep their
                // column positions.
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_UFIField)) {
					returnValue.Append(m_UFIField);
				}
                returnValue.Append("\t");

				if (!string.IsNullOrEmpty(m_UNIField)) {
					returnValue.Append(m_UNIField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_LATField)) {
					returnValue.Append(m_LATField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_LONGField)) {
					returnValue.Append(m_LONGField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_DMS_LATField)) {
					returnValue.Append(m_DMS_LATField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_DMS_LONGField)) {
					returnValue.Append(m_DMS_LONGField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_MGRSField)) {
					returnValue.Append(m_MGRSField);
				}
                returnValue.Append("\t");

                if (!string.IsNullOrEmpty(m_UTMField)) {
					returnValue.Append(m_UTMField);
				}
                returnValue.Append("\t");

                if (!string.IsNullOrEmpty(m_JOGField)) {
					returnValue.Append(m_JOGField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_FCField)) {
					returnValue.Append(m_FCField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_DSGField)) {
					returnValue.Append(m_DSGField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_PCField)) {
					returnValue.Append(m_PCField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_CC1Field)) {
					returnValue.Append(m_CC1Field);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_ADM1Field)) {
					returnValue.Append(m_ADM1Field);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_ADM2Field)) {
					returnValue.Append(m_ADM2Field);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_DIMField)) {
					returnValue.Append(m_DIMField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_POPField)) {
					returnValue.Append(m_POPField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_ELEVField)) {
					returnValue.Append(m_ELEVField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_CC2Field)) {
					returnValue.Append(m_CC2Field);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_NTField)) {
					returnValue.Append(m_NTField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_LCField)) {
					returnValue.Append(m_LCField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_SHORT_FORMField)) {
					returnValue.Append(m_SHORT_FORMField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_GENERICField)) {
					returnValue.Append(m_GENERICField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_SORT_NAMEField)) {
					returnValue.Append(m_SORT_NAMEField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_FULL_NAMEField)) {
					returnValue.Append(m_FULL_NAMEField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_FULL_NAME_NDField)) {
					returnValue.Append(m_FULL_NAME_NDField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_MODIFY_DATEField)) {
					DateTime MODIFY_DATE;
					// DateTime.TryParse follows the current culture. A value it cannot parse is
					// dropped silently and leaves an empty column rather than failing the record.
					bool MODIFY_DATE_TryParse = DateTime.TryParse(m_MODIFY_DATEField, out MODIFY_DATE);
					if (MODIFY_DATE_TryParse) {
								// Only the date part is written as yyyy-MM-dd; any time of day is
								// discarded.
								returnValue.Append(MODIFY_DATE.ToString("yyyy-MM-dd"));
					}
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_DISPLAYField)) {
					returnValue.Append(m_DISPLAYField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_NAME_RANKField)) {
					returnValue.Append(m_NAME_RANKField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_NAME_LINKField)) {
					returnValue.Append(m_NAME_LINKField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_TRANSL_CDField)) {
					returnValue.Append(m_TRANSL_CDField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_NM_MODIFY_DATEField)) {
					DateTime NM_MODIFY_DATE;
					// Same handling as MODIFY_DATE: unparsable text becomes an empty column, and
					// the time of day is discarded.
					bool NM_MODIFY_DATE_TryParse = DateTime.TryParse(m_NM_MODIFY_DATEField, out NM_MODIFY_DATE);
					if (NM_MODIFY_DATE_TryParse) {
								returnValue.Append(NM_MODIFY_DATE.ToString("yyyy-MM-dd"));
					}
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_MFField)) {
					returnValue.Append(m_MFField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_NAME_ON_SRCField)) {
					returnValue.Append(m_NAME_ON_SRCField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_SOURCE_IDField)) {
					returnValue.Append(m_SOURCE_IDField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_PRODUCERField)) {
					returnValue.Append(m_PRODUCERField);
				}
                returnValue.Append("\t");
				
				if (!string.IsNullOrEmpty(m_COMMENTSField)) {
					returnValue.Append(m_COMMENTSField);
				}
                // The last column ends with CRLF instead of a tab, so each record occupies exactly
                // one line.
                returnValue.Append("\r\n");
				
				return returnValue.ToString();
			}
			catch (Exception ex)
			{
				// Any exception is passed to the shared handler, and the method returns null
				// instead of a line. Callers appending the result must allow for null.
				ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Name, ex);
				return null;
			}
		}
	}
}
