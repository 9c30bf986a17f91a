/*
 * Defines a second, separate set of short codes for problems found in a UML model, numbered 1 to
 * 90. Names use the prefix UML_E_ for errors and UML_W_ for the single warning. As in
 * PublicConstants, each member is a const copied into referencing assemblies at compile time, so
 * callers see a changed value only after a rebuild.
 */
using System.Windows.Forms;
using ESRI.ArcGIS.CaseTools;

namespace CaseUI.CaseUICommon
{
	/// <summary>
	/// Many names here resemble ERR_ constants in PublicConstants but do not share their numbers.
	/// WRONG_DOMAINBASEINFO is 3 here and 3022 there (offset 3019), while INVALID_GN_TYPE is 8 here
	/// and 3129 there (offset 3121). No fixed offset converts one set into the other, so any
	/// mapping has to go name by name.
	/// </summary>
	public static class UmlErrors
	{
		/// <summary>
		/// Code 2 has no name. Apart from that gap the values 1 through 90 are all used, 89 names
		/// in all, so the next free number for an addition is 91 unless 2 is taken.
		/// </summary>
		public const short UML_E_MODEL_ELEMENT_NOTFOUND = 1;
		public const short UML_E_WRONG_DOMAINBASEINFO = 3;
		public const short UML_E_INVALID_RANGEDOMAIN = 4;
		public const short UML_E_INVALID_CODEDVALUE_DOMAIN = 5;
		/// <summary>
		/// This is the only name with the W prefix, and its number 6 sits among the errors, so
		/// severity shows in the prefix, not in the numeric range.
		/// </summary>
		public const short UML_W_TAGGEDVALUE_NOTSET = 6;
		public const short UML_E_INVALID_TAGGEDVALUE = 7;
		public const short UML_E_INVALID_GN_TYPE = 8;
		public const short UML_E_FCLASS_OUTSIDEFDS_ASSOC_TO_GN = 9;
		public const short UML_E_NON_NETFCLASS_ASSOC_TO_GN = 10;
		public const short UML_E_ABSTRACT_FCLASS_ASSOC_TO_GN = 11;
		public const short UML_E_FCLASS_ASSOCWITH_MORETHANONE_GN = 12;
		public const short UML_E_SUBTYPE_WO_SUBTYPECODE = 13;
		/// <summary>
		/// The four table-name codes split one kind of failure by cause: no name, reserved keyword,
		/// invalid character and invalid starting character. PublicConstants has no same-named
		/// entries for these, or for the empty-name and subtype-default codes further down, so a
		/// name-based mapping to the 3000-range codes finds no match for them.
		/// </summary>
		public const short UML_E_INVALID_TABLE_NAME_NO_NAME = 14;
		public const short UML_E_INVALID_TABLE_NAME_RESERVED_KEYWORD = 15;
		public const short UML_E_INVALID_TABLE_NAME_INVALID_CHARACTER = 16;
		public const short UML_E_INVALID_TABLE_NAME_INVALID_STARTING_CHARACTER = 17;
		public const short UML_E_INVALID_FIELDTYPE = 18;
		public const short UML_E_INVALID_DEFAULTVALUE = 19;
		public const short UML_E_INVALIDNAME_FOR_CUSTOMFEATURE = 20;
		public const short UML_E_CUSTOM_FEATURE_INHERITSFROM_ESRI_ABSTRACT_CLASS = 21;
		public const short UML_E_CUSTOM_FEATURE_INHERITSFROM_ROW = 22;
		public const short UML_E_INVALID_FIELD_NAME = 23;
		public const short UML_E_NO_OID_FIELD = 24;
		public const short UML_E_NO_SHAPE_FIELD = 25;
		public const short UML_E_NO_ENABLED_FIELD = 26;
		public const short UML_E_NO_ANCILLARYROLE_FIELD = 27;
		public const short UML_E_NETFCLASS_NOTASSOCWITH_GN = 28;
		public const short UML_E_INVALID_GEOMTYPE_FOR_EDGE_FEATURECLASS = 29;
		public const short UML_E_INVALID_GEOMTYPE_FOR_SIMPLEJUNCTION_FEATURECLASS = 30;
		public const short UML_E_MORETHANONE_SHAPEFIELD = 31;
		public const short UML_E_MORETHANONE_OIDFIELD = 32;
		public const short UML_E_FIELDNAME_CLASH = 33;
		public const short UML_E_NONUNIQUE_SUBTYPECODE = 34;
		public const short UML_E_NONUNIQUE_SUBTYPENAME = 35;
		public const short UML_E_ST_DEFINED_WNAMED_ASSOC = 36;
		public const short UML_E_ST_DEFINED_WSTEREOTYPED_ASSOC = 37;
		public const short UML_E_TABLE_DEFINED_UNDER_FDS = 38;
		public const short UML_E_INVALID_FC_NAME = 39;
		public const short UML_E_SUBTYPEFIELD_MUST_BE_INTEGER = 40;
		public const short UML_E_DEFAULTVALUE_NOTINDOMAIN = 41;
		/// <summary>
		/// Spelling differs from PublicConstants here (SCALE_0 versus ERR_SCALE0), and likewise for
		/// JR_ASSOC_NETST_NOTFOUND versus ERR_JR_ASSOCST_NOTFOUND, so matching on exact name text
		/// misses these pairs.
		/// </summary>
		public const short UML_E_SCALE_0_AND_PRECISION_N = 42;
		public const short UML_E_SCALE_LARGERTHAN_PRECISION = 43;
		public const short UML_E_PTOOBIG_FOR_SINGLEFIELD = 44;
		public const short UML_E_PTOOSMALL_FOR_DOUBLEFIELD = 45;
		public const short UML_E_PTOOBIG_FOR_LONGFIELD = 46;
		public const short UML_E_PTOOBIG_FOR_SMALLINTFIELD = 47;
		public const short UML_E_INVALID_GN_NAME = 48;
		public const short UML_E_NOFCLASSES_ASSOC_TO_GN = 49;
		public const short UML_E_HASZ_IS_ALLORNONE_FORFCS_INGN = 50;
		public const short UML_E_DUPLICATE_OBJECT_NAME = 51;
		public const short UML_E_USERCLASSNAME_IS_ESRICLASSNAME = 52;
		public const short UML_E_INVALIDNAME_FOR_ATTRRELCLASS = 53;
		public const short UML_E_NONLEAFCLASS_IN_RELATIONSHIP = 54;
		public const short UML_E_ABSTRACTCLASS_IN_RELATIONSHIP = 55;
		public const short UML_E_RECURSIVE_RELATIONSHIP = 56;
		public const short UML_E_RELCLASS_KEYSARENOTSET = 57;
		public const short UML_E_RELCLASSKEYS_ARENOTCOMPATIBLE = 58;
		public const short UML_E_INVALID_RELATIONSHIP_LABEL = 59;
		public const short UML_E_M2MRELSHIP_WO_EXTRACLASS = 60;
		public const short UML_E_M2M_COMPOSITERELCLASS = 61;
		public const short UML_E_MANYTOONE_RELSHIP = 62;
		public const short UML_E_INVALID_CARDINALITY_RELSHIPCLASS = 63;
		public const short UML_E_DUPLICATE_DOMAIN_NAME = 64;
		public const short UML_E_EMPTY_RELATIONSHIP_NAME = 65;
		public const short UML_E_EMPTY_ST_DEFAULT_VALUE = 66;
		public const short UML_E_INVALID_ST_DEFAULT_VALUE = 67;
		public const short UML_E_WRONG_FIELD_IN_SUBTYPE = 68;
		public const short UML_E_INVALID_STFIELD_TYPE = 69;
		public const short UML_E_INVALID_DOMAIN_IN_SUBTYPE = 70;
		public const short UML_E_INVALID_RELSHIPRULE = 71;
		public const short UML_E_RELRULE_CARD_NOTCONSISTENT_WITH_RELCLASS = 72;
		public const short UML_E_INVALID_RELSHIPRULE_CARDINALITY = 73;
		public const short UML_E_CR_DEFINED_WSTEREOTYPED_ASSOC = 74;
		public const short UML_E_CR_DEFINED_WNAMED_ASSOC = 75;
		public const short UML_E_ER_CONNECTSTO_INVALID_CLASS = 76;
		public const short UML_E_ER_MORETHAN_TWOEDGES = 77;
		public const short UML_E_ER_LESSTHAN_TWOEDGES = 78;
		public const short UML_E_INVALID_JR_CARDINALITY = 79;
		public const short UML_E_JR_ASSOC_NOT_CONNECTED_TO_CLASS = 80;
		public const short UML_E_JR_ASSOC_NETST_NOTFOUND = 81;
		public const short UML_E_JR_MUSTCONNECT_ANEDGE_AND_AJUNCTION = 82;
		public const short UML_E_ER_WITH_NOJUNCTIONS = 83;
		public const short UML_E_STFIELD_BUT_NOSUBTYPES = 84;
		public const short UML_E_SUBTYPES_BUT_NOSTFIELD = 85;
		public const short UML_E_INTERFACE_INHERITS_FROM_NONINTERFACE = 86;
		public const short UML_E_INVALID_REFINEMENT = 87;
		public const short UML_E_NETFCLASS_OUTSIDE_OF_FDS = 88;		
		public const short UML_E_OBJCX_MUST_INHERIT_FROM_OBJCX = 89;
		/// <summary>
		/// 90 is the highest value, and every code fits in a short.
		/// </summary>
		public const short UML_E_FCX_MUST_INHERIT_FROM_FCX = 90;
	}
}
