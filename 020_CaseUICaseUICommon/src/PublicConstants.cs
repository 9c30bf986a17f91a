/*
 * Gathers compile-time values shared across the program: upper-case class-kind names, sentinel
 * numbers that mark unset settings, and numeric codes in the 3000 range that name error
 * conditions. Nothing here runs or holds state. Every member is a const, so the C# compiler copies
 * its value into each assembly that references it, and a changed value reaches callers only after
 * they are rebuilt. The groups are independent of one another, although several sentinels share
 * the value -1.
 */
using System.Windows.Forms;
using ESRI.ArcGIS.CaseTools;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace CaseUI.CaseUICommon
{
	public static class PublicConstants
	{
		/// <summary>
		/// Class-kind names are all upper case, so an ordinal, case-sensitive comparison matches
		/// only upper-case text; for example "Feature" is not equal to ESRICLASSNAME_FEATURE under
		/// such a comparison.
		/// </summary>
		public const string ESRICLASSNAME_ROW = "ROW";
		public const string ESRICLASSNAME_OBJECT = "OBJECT";
		public const string ESRICLASSNAME_FEATURE = "FEATURE";
		public const string ESRICLASSNAME_NETWORKFEATURE = "NETWORKFEATURE";
		public const string ESRICLASSNAME_JUNCTIONFEATURE = "JUNCTIONFEATURE";
		public const string ESRICLASSNAME_EDGEFEATURE = "EDGEFEATURE";
		/// <summary>
		/// The simple and complex names attach their qualifier with no separator, so
		/// "SIMPLEJUNCTIONFEATURE" ends with "JUNCTIONFEATURE". A suffix or substring test for
		/// ESRICLASSNAME_JUNCTIONFEATURE would therefore also match the simple and complex junction
		/// names, and the same holds for the edge names.
		/// </summary>
		public const string ESRICLASSNAME_SIMPLE_JUNCTION = "SIMPLEJUNCTIONFEATURE";
		public const string ESRICLASSNAME_SIMPLE_EDGE = "SIMPLEEDGEFEATURE";
		public const string ESRICLASSNAME_COMPLEX_JUNCTION = "COMPLEXJUNCTIONFEATURE";
		public const string ESRICLASSNAME_COMPLEX_EDGE = "COMPLEXEDGEFEATURE";
		public const string ESRICLASSNAME_CLASSEXTENSION = "CLASSEXTENSION";
		public const string ESRICLASSNAME_OBJECTCLASSEXTENSION = "OBJECTCLASSEXTENSION";
		public const string ESRICLASSNAME_FEATURECLASSEXTENSION = "FEATURECLASSEXTENSION";

		/// <summary>
		/// NOLIMITFORGRIDSIZE (-1) and DEFAULT_GRID_SIZE (0) have different values, so an unlimited
		/// grid size can be told apart from a default one; a test written as "size &lt;= 0" would
		/// treat both alike.
		/// </summary>
		public const short NOLIMITFORGRIDSIZE = -1;
		public const short DEFAULT_GRID_SIZE = 0; 
		/// <summary>
		/// GRIDSIZEDIVISOR is a short, and dividing a short by it promotes both operands to int
		/// with truncating integer division, so 25 / 10 gives 2.
		/// </summary>
		public const short GRIDSIZEDIVISOR = 10;
		/// <summary>
		/// The unset markers for cardinality, bit gate size and weight type are all -1, below any
		/// non-negative setting, so a check for "specified" has to compare against -1 or a negative
		/// value rather than against zero.
		/// </summary>
		public const short NO_CARDINALITY_SPECIFIED = -1;
		public const short NO_BITGATESIZE_SPECIFIED = -1;
		public const short NO_WEIGHTTYPE_SPECIFIED = -1;
		/// <summary>
		/// Unset labels are marked by fixed text rather than by null or an empty string, so a real
		/// label whose text equals "NOFORWARDLABEL" or "NOBACKWARDLABEL" cannot be told apart from
		/// an unset one.
		/// </summary>
		public const string NO_FLABEL_SPECIFIED = "NOFORWARDLABEL";
		public const string NO_BLABEL_SPECIFIED = "NOBACKWARDLABEL";
		/// <summary>
		/// The value 2147483647 equals int.MaxValue but is declared as a double. Comparing it with
		/// an int subtype code converts the int to double exactly, so the equality test behaves as
		/// a check against int.MaxValue.
		/// </summary>
		public const double INVALID_SUBTYPECODE = 2147483647;
		/// <summary>
		/// This is an int because 1000000 exceeds short.MaxValue (32767). Casting it to short, the
		/// type of NO_CARDINALITY_SPECIFIED, needs an explicit cast and in an unchecked context
		/// yields 16960 (1000000 mod 65536).
		/// </summary>
		public const int CARDINALITY_MANY_VALUE = 1000000;
		public const string CASEKEYWORD_IUNKNONW_INTERFACE = "IUNKNOWN";
		public const string ORPHAN_JUNCTION_FCLASS_NM = "GENERICJUNCTION";
		public const string ORPHAN_JUNCTION_ST_NM = "GENERICJUNCTIONST";
		/// <summary>
		/// Subtype code 0 is an ordinary value here, not a sentinel like the -1 markers above.
		/// </summary>
		public const short ORPHAN_JUNCTION_ST_CODE = 0;

		/// <summary>
		/// Codes run from 3000 to 3151 with gaps (3003, 3005 and 3006 have no name, for example),
		/// so a table indexed by "code - 3000" must allow for empty slots. The compiler accepts two
		/// names with the same value, so a new code's number has to be checked by hand against this
		/// list.
		/// </summary>
		public const short ERR_NOROOT_FOUND = 3000;
		public const short ERR_DUPLICATE_OBJECT_NAME = 3001;
		public const short ERR_DUPLICATE_DOMAIN_NAME = 3002;
		public const short ERR_UNRECKONTYPE_IN_INTERFACEATTRIBUTE = 3004;
		public const short ERR_REUSETYPE_LOCKED = 3007;
		public const short ERR_GO_INHERITSFROM_ESRI_ABSTRACTESRICLASS = 3010;
		public const short ERR_CANTWRITETAGGED_VALUE = 3011;
		public const short ERR_WRONG_FIELD_IN_SUBTYPE = 3015;
		public const short ERR_SUBTYPE_WOSUBTYPECODE = 3017;
		public const short ERR_NODEFAULTVALUE = 3019;
		public const short ERR_GO_INHERITSFROM_ROW = 3020;
		public const short ERR_WRONG_DOMAINBASEINFO = 3022;
		public const short ERR_INVALID_RANGEDOMAIN = 3023;
		public const short ERR_INVALID_CODEDVALUEDOMAIN = 3024;
		public const short ERR_NONUNIQUE_SUBTYPECODE = 3029;
		public const short ERR_NONUNIQUE_SUBTYPENAME = 3030;
		public const short ERR_DOMAIN_NOTFOUND = 3031;
		/// <summary>
		/// ILL_FORMED_OBJECT has no ERR_ prefix yet sits in the same numbered range, so the prefix
		/// alone does not find every code in the set.
		/// </summary>
		public const short ILL_FORMED_OBJECT = 3032;
		public const short ERR_CO_DOESNTIMPLEMENT_PARENTINTERFACE = 3033;
		public const short ERR_INVALID_FIELDTYPE = 3034;
		public const short ERR_INVALID_FIELDTYPE_FOR_DEFAULTVALUE = 3037;
		public const short ERR_INVALID_DATEFORMAT = 3038;
		public const short ERR_MANYTOONE_RELSHIP = 3041;
		public const short ERR_INVALID_CARDINALITY_RELSHIPCLASS = 3042;
		public const short ERR_INVALID_RELSHIPRULE = 3048;
		public const short ERR_INVALID_RELSHIPRULE_CARDINALITY = 3049;
		public const short ERR_JR_ST_ISNOT_NETFEAT = 3053;
		public const short ERR_JR_ASSOCST_NOTFOUND = 3054;
		public const short ERR_ER_CONNECTSTO_INVALID_CLASS = 3055;
		public const short ERR_ER_MORETHAN_TWOEDGES = 3056;
		public const short ERR_INVALID_JR_CARDINALITY = 3057;
		public const short ERR_ER_WITH_NOJUNCTIONS = 3058;
		public const short ERR_NOUMLPACKAGE_FOR_CLASS = 3059;
		public const short ERR_ABSTRACTCLASS_IN_RELATIONSHIP = 3062;
		public const short ERR_INVALID_RELATIONSHIP_LABEL = 3063;
		public const short ERR_NONLEAFCLASS_IN_RELATIONSHIP = 3064;
		public const short ERR_M2MRELSHIP_WO_EXTRACLASS = 3069;
		public const short ERR_CANTASSIGN_DOMAIN_TOFIELD = 3070;
		public const short ERR_INVALID_DEFAULTVALUE = 3071;
		public const short ERR_NO_SHAPE_FIELD = 3072;
		public const short ERR_NO_OID_FIELD = 3073;
		public const short ERR_NO_ENABLED_FIELD = 3074;
		public const short ERR_NO_ANCILLARYROLE_FIELD = 3075;
		public const short ERR_SUBTYPEFIELD_MUST_BE_INTEGER = 3076;
		public const short ERR_OBJCX_MUST_INHERIT_FROM_OBJCX = 3078;
		public const short ERR_FCX_MUST_INHERIT_FROM_FCX = 3079;
		public const short ERR_RELRULE_CARD_NOTCONSISTENT_WITH_RELCLASS = 3080;
		public const short ERR_ER_LESSTHAN_TWOEDGES = 3082;
		public const short ERR_FIELDNAME_CLASH = 3083;
		public const short ERR_UMLGO_RESOURCES_UNAVAILABLE = 3085;
		public const short ERR_NOTCONNECTED_TOREPOSITORY = 3086;
		public const short ERR_SCALE_LARGERTHAN_PRECISION = 3087;
		public const short ERR_MORETHANONE_SHAPEFIELD = 3088;
		public const short ERR_MORETHANONE_OIDFIELD = 3089;
		public const short ERR_INVALIDOMAIN_INSUBTYPEFIELD = 3091;
		public const short ERR_DEFAULTVALUE_NOTINDOMAIN = 3092;
		public const short ERR_INVALIDTAGGEDVALUE = 3093;
		/// <summary>
		/// This warning, 3095, shares the numeric range with the errors, so a value between 3000
		/// and 3151 does not by itself mean failure; telling the warning apart takes a comparison
		/// with this constant.
		/// </summary>
		public const short WARNING_TAGGEDVALUE_NOTSET = 3095;
		public const short ERR_JR_ASSOC_NOT_CONNECTED_TO_CLASS = 3097;
		public const short ERR_JR_MUSTCONNECT_ANEDGE_AND_AJUNCTION = 3098;
		public const short ERR_UNSUPPORTED_MODEL_VERSION = 3099;
		public const short ERR_WORKSPACEPACKAGE_NOTFOUND = 3100;
		public const short ERR_NETWEIGHT_WO_NETWORKTYPE = 3101;
		public const short ERR_WEIGHT_REQUIRES_BITGATESIZE = 3102;
		public const short ERR_EXISTINGFDS_NOTSET = 3103;
		public const short ERR_EXISTINGFCLASS_NOTSET = 3104;
		public const short ERR_EXISTINGRELCLASS_NOTSET = 3105;
		public const short ERR_NOINTERFACESINMODEL = 3106;
		public const short ERR_INTERFACE_INHERITS_FROM_NONINTERFACE = 3107;
		public const short ERR_INVALIDREFINEMENT = 3108;
		public const short ERR_RELCLASS_KEYSARENOTSET = 3109;
		public const short ERR_RELCLASSKEYS_ARENOTCOMPATIBLE = 3110;
		public const short ERR_CANTSET_GNNAME_FORMODELVERSION = 3112;
		public const short ERR_CANTSET_GNNAME_WHENEXISTINGGNISSET = 3113;
		public const short ERR_CANTSET_EXISTINGFDS_FORMODELVERSION = 3114;
		public const short ERR_CANTMODIFYSR_FOREXISTINGFDS = 3115;
		public const short ERR_EXISTINGDOMAIN_NOTSET = 3116;
		public const short ERR_FEATURETYPE_INVALIDATWSLEVEL = 3117;
		public const short ERR_MORETHANONE_DEFAULTJUNCTION_INCR = 3118;
		public const short ERR_NONNETFCLASS_ASSOC_TO_GN = 3119;
		public const short ERR_FCLASSOUTSIDEFDS_ASSOC_TO_GN = 3120;
		public const short ERR_NOFCLASSES_ASSOC_TO_GN = 3121;
		public const short ERR_FCLASS_ASSOCWITH_MORETHANONE_GN = 3122;
		public const short ERR_NETFCLASS_NOTASSOCWITH_GN = 3123;
		public const short ERR_SCALE0_AND_PRECISION_N = 3124;
		public const short ERR_PTOOBIG_FOR_SINGLEFIELD = 3125;
		public const short ERR_PTOOSMALL_FOR_DOUBLEFIELD = 3126;
		public const short ERR_PTOOBIG_FOR_LONGFIELD = 3127;
		public const short ERR_ABSTRACTFCLASS_ASSOC_TO_GN = 3128;
		public const short ERR_INVALID_GN_TYPE = 3129;
		public const short ERR_ENETFC_DOESNT_BELONG_TO_SET_GEOMETRICNETWORK = 3130;
		public const short ERR_EFCHASINCORRECT_FEATURETYPE = 3131;
		public const short ERR_INVALIDNAME_FOR_CUSTOMFEATURE = 3132;
		public const short ERR_INVALIDNAME_FOR_ATTRRELCLASS = 3133;
		public const short ERR_INVALID_FC_NAME = 3134;
		public const short ERR_INVALID_GN_NAME = 3135;
		public const short ERR_STFIELD_BUT_NOSUBTYPES = 3136;
		public const short ERR_SUBTYPES_BUT_NOSTFIELD = 3137;
		public const short ERR_ST_DEFINED_WNAMED_ASSOC = 3138;
		public const short ERR_ST_DEFINED_WSTEREOTYPED_ASSOC = 3139;
		public const short ERR_CR_DEFINED_WNAMED_ASSOC = 3140;
		public const short ERR_CR_DEFINED_WSTEREOTYPED_ASSOC = 3141;
		/// <summary>
		/// At 3142, this sits apart from the other precision codes 3125 to 3127, so the precision
		/// checks do not form one contiguous block of numbers.
		/// </summary>
		public const short ERR_PTOOBIG_FOR_SMALLINTFIELD = 3142;
		public const short ERR_M2M_COMPOSITERELCLASS = 3143;
		public const short ERR_USERCLASSNAME_IS_ESRICLASSNAME = 3144;
		public const short ERR_HASZ_IS_ALLORNONE_FORFCS_INGN = 3145;
		public const short ERR_RECURSIVE_RELATIONSHIP = 3146;
		public const short ERR_INVALID_GEOMTYPE_FOR_EDGE_FEATURECLASS = 3147;
		public const short ERR_INVALID_GEOMTYPE_FOR_SIMPLEJUNCTION_FEATURECLASS = 3148;
		public const short ERR_TABLE_DEFINED_UNDER_FDS = 3149;
		public const short ERR_INVALID_FIELD_NAME = 3150;
		/// <summary>
		/// 3151 is the highest code listed, and every value fits well within short's maximum of
		/// 32767.
		/// </summary>
		public const short ERR_INCOMPATIBLE_EXISTINGDOMAIN = 3151;
	}
}
