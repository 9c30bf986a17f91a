/*
 * Converts geodatabase enumeration values to and from their enum-member spellings and their
 * display names. It also answers type questions about model tables, feature classes, fields and
 * connectivity rules. Most name-to-value parsers upper-case their input and fall back to one of
 * the -1 sentinels declared at the top, cast into the target enum. Most value-to-name methods
 * return "Invalid Value" or null for members they do not list. The classification helpers test the
 * object's interface and feature type, and JunctionFeatureClasses, ConnRulesForSubtype and
 * MaxGridSize build on them. Every member is static or const, so the class keeps no state between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;   //DllImport
using ESRI.ArcGIS.esriSystem;   //UID
using ESRI.ArcGIS.Geodatabase;  //esriFieldType
using ESRI.ArcGIS.Geometry;     //esriGeometryType
using ESRI.ArcGIS.CaseTools;    //IUGeometricNetwork, IUFeatureClass, 
using System.Windows.Forms;     //MessageBox

namespace CaseUI.CaseUICommon {
    public static class ConversionUtils {
        /// <summary>
        /// Sentinel that EsriEnumNameToPrimTypeConst casts to esriFieldType for names it does not
        /// recognise, so callers compare the result against -1 rather than against a real field
        /// type.
        /// </summary>
        public const short NOT_AN_ESRI_FIELDTYPE = -1;
        /// <summary>
        /// Returned only by GeomTypeEnumNameToGeomTypeConst. GeomTypeNameToGeomTypeConst instead
        /// falls back to esriGeometryNull for unknown text.
        /// </summary>
        public const short NOT_A_GEOMETRY_TYPE_ENUM_NAME = -1;
        public const short NOT_A_REL_NOTIFICATION_ENUM_NAME = -1;
        /// <summary>
        /// Shared by both ancillary role parsers, the display-name one and the enum-spelling one,
        /// as their result for unknown text.
        /// </summary>
        public const short NOT_A_CLASS_ANCILLARY_ROLE = -1;
        /// <summary>
        /// Returned by PrimTypeNameToPrimTypeConst, whose results are System.TypeCode numbers held
        /// in a short, so -1 cannot collide with a real TypeCode.
        /// </summary>
        public const short NOT_A_PRIMTYPENAME = -1;
        /// <summary>
        /// Text returned by PrimTypeConstToPrimTypeName and PrimTypeConstToEsriEnumName for field
        /// types they do not list.
        /// </summary>
        public const string NOT_A_PRIMTYPECONST = "Invalid Value";
        /// <summary>
        /// MergePolNameToMergePolConst casts this to esriMergePolicyType for unknown names. The
        /// string below is what MergePolConstToMergePolName returns for unlisted values.
        /// </summary>
        public const short NOT_A_MERGEPOLICY_NAME = -1;
        public const string NOT_A_MERGEPOLICY = "Invalid Value";
        /// <summary>
        /// Same pairing as the merge-policy sentinels, used by SplitPolNameToSplitPolConst and
        /// SplitPolConstToSplitPolName.
        /// </summary>
        public const short NOT_A_SPLITPOLICY_NAME = -1;
        public const string NOT_A_SPLITPOLICY = "Invalid Value";
        /// <summary>
        /// NetTypeEnumNameToNetTypeEnumConst returns this cast to esriNetworkType for unknown
        /// names. The string below is NetTypeEnumConstToNetTypeEnumName's result for unlisted
        /// values.
        /// </summary>
        public const short NOT_A_NETWORKTYPE = -1;
        public const string NOT_A_NETTYPE_CONSTANT = "Invalid Value";
        /// <summary>
        /// WTypeEnumNameToWTypeEnumConst returns this cast to esriWeightType. The string below is
        /// returned by both weight-type-to-text methods for unlisted values.
        /// </summary>
        public const short NOT_A_WEIGHTTYPE_NAME = -1;
        public const string NOT_A_WEIGHTTYPE_CONSTANT = "Invalid Value";
        /// <summary>
        /// Value that GetEsriCLSID writes into the UID for the network, junction, edge and
        /// extension class names, which have no specific class of their own there.
        /// </summary>
        public const string NULL_CLSID = "{00000000-0000-0000-0000-000000000000}";
        // Root-origin and sink fields a model's network classes carry; IDs compare in upper case.
        public const string ROOTORIGIN_FIELDID = "ROOTORIGIN";
        public const string ROOTORIGIN_FIELDNAME = "RootOrigin";
        public const string SINK_FIELDID = "SINK";
        public const string SINK_FIELDNAME = "Sink";
        /// <summary>
        /// Kept beside the names that FieldErrorConstToFieldErrorName returns. That method returns
        /// the constant names as text, for example "FN_DUPLICATE_FIELDNAME", not these numbers.
        /// </summary>
        public const short FN_SQLRESERVED_KEYWORD = 513;
        public const short FN_DUPLICATE_FIELDNAME = 514;
        public const short FN_INVALID_CHARACTER = 515;

        /// <summary>
        /// Display names for network class ancillary roles. AncillaryRoleNameToAncillaryRoleConst
        /// matches them after ToUpper, so "source or sink" also parses.
        /// </summary>
        public const string NETFCLASS_ANCROLE_NONE = "None";         // esriNCARNone                 
        public const string NETFCLASS_ANCROLE_SOURCEORSINK = "Source Or Sink"; // esriNCARSourceSink

        [DllImport("SHLWAPI", EntryPoint = "StrSpnW", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        private static extern int StrSpn(int psz, int pszSet);

        //alphanumeric chars only valid chars in an object name
        private const string ALPHA_NUM =
            "abcdefgihjklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890";

        /// <summary>
        /// Counts only Double, Integer, Single and SmallInteger as numeric. Date, String, OID and
        /// every other type count as non-numeric, which lets a matching non-numeric pair pass the
        /// first branch of FieldsCanBeMatched.
        /// </summary>
        private static bool FieldTypeIsNumeric(esriFieldType iFieldType) {
            return ((iFieldType == esriFieldType.esriFieldTypeDouble) |
                     (iFieldType == esriFieldType.esriFieldTypeInteger) |
                     (iFieldType == esriFieldType.esriFieldTypeSingle) |
                     (iFieldType == esriFieldType.esriFieldTypeSmallInteger));
        }

        /// <summary>
        /// Decides whether a field from the UML model (pUmlField) can be paired with an existing
        /// field (pEField) by type, precision and scale. The branches are tried in order, the first
        /// one that applies sets the result, and the result is false when none applies, for example
        /// a String against a Date.
        /// </summary>
        public static bool FieldsCanBeMatched(IField pUmlField, IField pEField) {
            bool result = false;
            esriFieldType iUMLType = esriFieldType.esriFieldTypeOID;
            int iUMLPrec = 0;
            int iUMLScale = 0;
            esriFieldType iEType = esriFieldType.esriFieldTypeOID;
            int iEPrec = 0;
            int iEScale = 0;
            // The OID values above are placeholders that are overwritten here, so every comparison
            // below uses the two fields' real type, precision and scale.
            iUMLType = pUmlField.Type;
            iUMLPrec = pUmlField.Precision;
            iUMLScale = pUmlField.Scale;
            iEType = pEField.Type;
            iEPrec = pEField.Precision;
            iEScale = pEField.Scale;
            //Ok if types match and the UML field is a short integer, is non-numeric, or the E field is numeric without precision
            if (((iUMLType == esriFieldType.esriFieldTypeSmallInteger) |
                 (!FieldTypeIsNumeric(iUMLType)) |
                 (FieldTypeIsNumeric(iEType) & (iEPrec == 0))) && (iUMLType == iEType)) {
                // Reached when the types are equal and the pair is SmallInteger, non-numeric, or
                // has an existing precision of 0. Example: UML Double with precision 10 against E
                // Double with precision 0 lands here, as does any String pair, whatever its
                // precision.
                result = true;
            } else if ((iEType == esriFieldType.esriFieldTypeDouble) && ((iUMLType == esriFieldType.esriFieldTypeSmallInteger) |
                                                                         (iUMLType == esriFieldType.esriFieldTypeInteger) |
                                                                         (iUMLType == esriFieldType.esriFieldTypeSingle))) {
                // A UML SmallInteger, Integer or Single always fits an existing Double, whatever
                // the precisions. Example: UML Integer with precision 9 against E Double with
                // precision 5 fails the first branch (E precision is not 0) and is true here.
                result = true;
            } else if ((iEType == esriFieldType.esriFieldTypeSingle) && ((iUMLType == esriFieldType.esriFieldTypeSmallInteger) |
                                                                         (iUMLType == esriFieldType.esriFieldTypeInteger))) {
                // Integers into a Single are accepted in the same way. A UML Single against an E
                // Single with a precision set skips this branch and reaches the precision test
                // below.
                result = true;
            } else if ((iUMLType == esriFieldType.esriFieldTypeDouble) |
                       (iUMLType == esriFieldType.esriFieldTypeSingle)) {
                if ((iEType == esriFieldType.esriFieldTypeDouble) | (iEType == esriFieldType.esriFieldTypeSingle)) {
                    // For a floating-point pair, the existing field must be at least as wide and
                    // keep at least as many decimals. Example: UML 10/2 against E 12/2 is true,
                    // and UML 10/3 against E 12/2 is false.
                    result = (((iUMLPrec <= iEPrec)) & ((iUMLScale <= iEScale)));
                } else if ((iEType == esriFieldType.esriFieldTypeInteger) | (iEType == esriFieldType.esriFieldTypeSmallInteger)) {
                    // A floating UML field fits an integer field only when it has no decimals.
                    // Example: UML Double 8/0 against E Integer with precision 9 is true, and 8/1
                    // is false. Any other E type leaves the result false.
                    result = ((iUMLScale == 0) & ((iUMLPrec <= iEPrec)));
                }
            } else if ((iUMLType == esriFieldType.esriFieldTypeInteger) | (iUMLType == esriFieldType.esriFieldTypeSmallInteger) && (FieldTypeIsNumeric(iEType))) {
                // The condition groups as (Integer or SmallInteger) and (E numeric), because |
                // binds tighter than &&. Example: UML Integer with precision 9 against E Integer
                // with precision 5 fails the first branch and gives 9 <= 5, false.
                result = (iUMLPrec <= iEPrec);
            }
            return result;
        }

        /// <summary>
        /// Treats eight built-in names as primitive, matched case-insensitively. Any other name
        /// counts as primitive only when its first character is unchanged by lower-casing, so
        /// "esriFeatureType" gives true and "MyEnum" gives false. An empty name reaches
        /// Substring(0, 1) and throws ArgumentOutOfRangeException.
        /// </summary>
        public static bool IsPrimitiveType(string sTypeName, bool bIsEnum) {
            bool result = false;
            switch (sTypeName.ToLower()) {
                case "int":
                case "long":
                case "float":
                case "double":
                case "date":
                case "bstr":
                case "variant":
                case "variant_bool":
                    result = true;
                    bIsEnum = false; //make sure it's false
                    break;
                default:
                    //It's an enumeration if it begins with an upper-case character
                    result = ((sTypeName.ToLower()).Substring(0, 1) == sTypeName.Substring(0, 1));
                    bIsEnum = true;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Checks whether text parses as a value of the given field type, using TryParse with the
        /// current culture and discarding the parsed number. Only String, SmallInteger, Integer and
        /// Double are handled, and every string is accepted.
        /// </summary>
        public static bool TextIsPrimType(string sText, esriFieldType iPrimTypeConst) {
            bool result = false;
            short iRetval = 0;
            int nRetval = 0;
            double dblRetval = 0;
            string sType = null;
            string s = null;

            switch (iPrimTypeConst) {
                case esriFieldType.esriFieldTypeString:
                    result = true;  // all strings are okay...
                    break;
                case esriFieldType.esriFieldTypeSmallInteger:
                    iRetval = 0;
                    // Int16 limits the range to -32768..32767, so "40000" fails here but passes
                    // the Integer case below.
                    result = Int16.TryParse(sText, out iRetval);
                    break;
                case esriFieldType.esriFieldTypeInteger:
                    nRetval = 0;
                    result = Int32.TryParse(sText, out nRetval);
                    break;
                case esriFieldType.esriFieldTypeDouble:
                    dblRetval = 0;
                    // Double.TryParse without explicit styles accepts exponent forms such as "1e3"
                    // and the current culture's thousands separators.
                    result = Double.TryParse(sText, out dblRetval);
                    break;
                default:
                    // Every other type, including Date and Single, shows a modal message naming
                    // the type and returns false. The call waits until the user dismisses the box.
                    sType = PrimTypeConstToPrimTypeName(iPrimTypeConst);
                    s = "Type not supported: " + sType;
                    MessageBox.Show(s, "Information");
                    break;
            }
            return result;
        }

        //JunctionFeatureClasses - returns a keyed collection
        public static Dictionary<string, IUFeatureClass> JunctionFeatureClasses(IUGeometricNetwork pGN) {
            IEnumUFeatureClass pEnumFC = null;
            IUFeatureClass pFC = null;
            IUTable pTable = null;
            Dictionary<string, IUFeatureClass> col = new Dictionary<string, IUFeatureClass>();
            pEnumFC = pGN.FeatureClasses();
            // Reset positions the enumerator before the first class, so Next starts from the
            // beginning even if the enumerator was read before.
            pEnumFC.Reset();
            pFC = pEnumFC.Next();
            while (pFC != null) {
                // If the class does not expose IUTable, the as-cast gives null and
                // IsJunctionFeatureClass returns false, so that class is skipped.
                if (IsJunctionFeatureClass(pFC as IUTable)) {
                    pTable = pFC as IUTable;
                    col.Add(pTable.ID, pFC);
                }
                pFC = pEnumFC.Next();
            }
            return col;
        }

        /// <summary>
        /// Adds the rule under its ID. Dictionary.Add throws ArgumentException when that ID is
        /// already a key. Both parameters are ref, so callers must pass variables rather than
        /// expressions.
        /// </summary>
        private static void SafeAddConnRuleToCollection(ref Dictionary<string, IUConnectivityRule> col,
                                                        ref IUConnectivityRule pCR) {
            col.Add(pCR.ID, pCR);
        }

        //ConnRulesForSubtype - returns a collection of connectivity rules
        public static Dictionary<string, IUConnectivityRule> ConnRulesForSubtype(IUSubtype pST) {
            Dictionary<string, IUConnectivityRule> col = null;
            IUNetworkFeatureClass pUNFC = null;
            IUGeometricNetwork pGN = null;
            IUConnectivityRule pBaseCR = null;
            IUEdgeRule pEdgeCR = null;
            IUJunctionRule pJctCR = null;
            IUSubtype pUST = null;
            IUConnectivityRules pAllCRs = null;
            int i = 0;
            IEnumUSubtype pEnumJctSubtypes = null;
            IUTable pUTable = pST.Table;
            if (!IsNetworkFeatureClass(pUTable)) {
                return col;
            }
            pUNFC = pST.Table as IUNetworkFeatureClass;
            pGN = pUNFC.GeometricNetwork;
            // The dictionary is created only after the network-class check, which is why the early
            // return above yields null rather than an empty collection.
            col = new Dictionary<string, IUConnectivityRule>();
            if (pGN == null) {
                return col;
            }
            pAllCRs = pGN as IUConnectivityRules;
            // Rules are read by index from 0 to ConnectivityRuleCount - 1. A count of 0 skips the
            // loop and returns the empty dictionary.
            for (i = 0; i <= (pAllCRs.ConnectivityRuleCount - 1); i++) {
                pBaseCR = pAllCRs.get_ConnectivityRule(i);
                if (pBaseCR is IUEdgeRule) {
                    pEdgeCR = pBaseCR as IUEdgeRule;
                    // ReferenceEquals compares object identity, not subtype codes or names, so a
                    // different object that describes the same subtype does not match.
                    if ((Object.ReferenceEquals(pEdgeCR.FromEdgeSubtype, pST) | (Object.ReferenceEquals(pEdgeCR.ToEdgeSubtype, pST)))) {
                        SafeAddConnRuleToCollection(ref col, ref pBaseCR);
                    } else {
                        // Reached only when neither edge end matched. Each junction subtype in the
                        // list that is the same object as pST triggers an Add under this rule's
                        // ID.
                        pEnumJctSubtypes = pEdgeCR.Junctions;
                        pEnumJctSubtypes.Reset();
                        pUST = pEnumJctSubtypes.Next();
                        while (pUST != null) {
                            if (Object.ReferenceEquals(pUST, pST)) {
                                SafeAddConnRuleToCollection(ref col, ref pBaseCR);
                            }
                            pUST = pEnumJctSubtypes.Next();
                        }
                    }
                } else {
                    // Any rule that is not an edge rule is handled here as a junction rule.
                    pJctCR = pBaseCR as IUJunctionRule;
                    if (Object.ReferenceEquals(pJctCR.EdgeSubtype, pST) | Object.ReferenceEquals(pJctCR.JunctionSubtype, pST)) {
                        SafeAddConnRuleToCollection(ref col, ref pBaseCR);
                    }
                }
            }
            return col;
        }

        /// <summary>
        /// A feature class whose FeatureDataset is null counts as stand-alone. Null, and tables
        /// that are not feature classes, give false.
        /// </summary>
        public static bool IsStandAloneFeatureClass(IUTable pTable) {
            if (!(pTable is IUFeatureClass)) {
                return false;
            }
            IUFeatureClass pFC = null;
            pFC = pTable as IUFeatureClass;
            return pFC.FeatureDataset == null;
        }

        //IsFeatureClass - all feature types are feature classes
        public static bool IsFeatureClass(IUTable pTable) {
            return pTable is IUFeatureClass;
        }

        //Is this F/C an Orphan Junction?
        public static bool IsOrphanJunctionFeatureClass(IUTable pTable) {
            if (!(pTable is IUNetworkFeatureClass)) {
                return false;
            }
            IUNetworkFeatureClass pNFC = null;
            pNFC = pTable as IUNetworkFeatureClass;
            return pNFC.IsOrphanJunction;
        }

        //IsNetworkFeatureClass - used to test for compatibility with Network features
        public static bool IsNetworkFeatureClass(IUTable pTable) {
            if (!(pTable is IUFeatureClass)) {
                return false;
            }
            IUFeatureClass pFC = null;
            esriFeatureType eFeatureType = esriFeatureType.esriFTSimple;
            pFC = pTable as IUFeatureClass;
            eFeatureType = pFC.FeatureType;
            return ((eFeatureType == esriFeatureType.esriFTComplexEdge) |
                    (eFeatureType == esriFeatureType.esriFTComplexJunction) |
                    (eFeatureType == esriFeatureType.esriFTSimpleEdge) |
                    (eFeatureType == esriFeatureType.esriFTSimpleJunction));
        }

        /// <summary>
        /// Applies the same test as IsNetworkFeatureClass, narrowed to simple and complex
        /// junctions.
        /// </summary>
        public static bool IsJunctionFeatureClass(IUTable pTable) {
            if (!(pTable is IUFeatureClass)) {
                return false;
            }
            IUFeatureClass pFC = null;
            esriFeatureType eFeatureType = esriFeatureType.esriFTSimple;
            pFC = pTable as IUFeatureClass;
            eFeatureType = pFC.FeatureType;
            return ((eFeatureType == esriFeatureType.esriFTComplexJunction) |
                    (eFeatureType == esriFeatureType.esriFTSimpleJunction));
        }

        /// <summary>
        /// Applies the same test as IsNetworkFeatureClass, narrowed to simple and complex edges.
        /// </summary>
        public static bool IsEdgeFeatureClass(IUTable pTable) {
            if (!(pTable is IUFeatureClass)) {
                return false;
            }
            IUFeatureClass pFC = null;
            esriFeatureType eFeatureType = esriFeatureType.esriFTSimple;
            pFC = pTable as IUFeatureClass;
            eFeatureType = pFC.FeatureType;
            return ((eFeatureType == esriFeatureType.esriFTComplexEdge) |
                    (eFeatureType == esriFeatureType.esriFTSimpleEdge));
        }

        //Min - returns the smaller of two values
        public static double Min(double dblOne, double dblTwo) {
            // When the values are equal, or either one is NaN, the comparison is false and dblTwo
            // is returned.
            return dblOne < dblTwo ? dblOne : dblTwo;
        }

        //MaxGridSize - returns the smaller extent of the spatial reference domain for the feature class, or -1
        public static double MaxGridSize(IUFeatureClass pFC) {
            IFeatureDataset pFD = null;
            IGeoDataset pGD = null;
            ISpatialReference2 pSpaRef = null;
            double dblClusterTol = 0;
            double dblMax = 0;
            double dblMin = 0;
            double dblYMin = 0;
            double dblYMax = 0;
            dblClusterTol = -1;
            //Treat stand-alone and unassigned feature classes
            if (IsStandAloneFeatureClass(pFC as IUTable)) {
                // A stand-alone class takes its spatial reference from the shape field's geometry
                // definition and returns the domain size immediately.
                pSpaRef = pFC.ShapeField.FieldDefinition.GeometryDef.SpatialReference as ISpatialReference2;
                pSpaRef.GetDomain(out dblMin, out dblMax, out dblYMin, out dblYMax);
                double tt = Min((Math.Abs(dblMax - dblMin)), (Math.Abs(dblYMax - dblYMin)));
                return tt;
                //If there's a parent FD use it instead
            } else {
                // When ExistingFeatureDataset is null, the model dataset's own spatial reference
                // is used. Otherwise the spatial reference of the existing geodataset is used.
                pFD = pFC.FeatureDataset.ExistingFeatureDataset;
                if (pFD == null) {
                    pSpaRef = pFC.FeatureDataset.SpatialReference;
                    pSpaRef.GetDomain(out dblMin, out dblMax, out dblYMin, out dblYMax);
                    dblClusterTol = Min((Math.Abs(dblMax - dblMin)), (Math.Abs(dblYMax - dblYMin)));
                } else {
                    pGD = pFD as IGeoDataset;
                    pSpaRef = pGD.SpatialReference as ISpatialReference2;
                    // Only a spatial reference with XY precision yields a size. Otherwise the
                    // result stays -1, so a negative return means no domain was read.
                    if (pSpaRef.HasXYPrecision() == true) {
                        pSpaRef.GetDomain(out dblMin, out dblMax, out dblYMin, out dblYMax);
                        dblClusterTol = Min((Math.Abs(dblMax - dblMin)), (Math.Abs(dblYMax - dblYMin)));
                    } else {
                        dblClusterTol = -1;
                    }
                }
                return dblClusterTol;
            }
        }

        //NormalizeName - makes sure a name is acceptable for an object name
        //             - it will add underscores to the name if it's OK
        //             - it will return an empty string if it can't handle the name
        public static string NormalizeName(string sName) {
            string sIllegalChars = null;
            short iPos = 0;
            sIllegalChars = "_";
            // Seeding iPos with 1 forces the first pass. IllegalChar supplies the real value from
            // then on.
            iPos = 1;
            while (iPos != 0) {
                // IllegalChar returns a 1-based position, hence the iPos - 1 below.
                // Convert.ToInt16 throws OverflowException for a position above 32767.
                iPos = Convert.ToInt16(IllegalChar(sName));
                if (iPos != 0) {
                    // Remove followed by Insert swaps exactly one character, so the name's length
                    // never changes.
                    sName = sName.Remove(iPos - 1, 1).Insert(iPos - 1, sIllegalChars);
                }
            }
            return sName;
        }

        //IsAlphaNum - returns true/false determining if string is alphanumeric
        public static bool IsAlphaNum(string sString) {
            int iPos = 0;
            if (sString == "") {
                return false;
            }
            while ((iPos < sString.Length) && (ALPHA_NUM.IndexOf(sString[iPos]) >= 0)) {
                iPos++;
            }
            return iPos == sString.Length;
        }

        //IlllegalChar - locates the first illegal char in a string and returns it's position
        private static int IllegalChar(string sString) {
            int iPos = 0;
            if (sString == "") {
                return iPos;
            }
            while ((iPos < sString.Length) && ((ALPHA_NUM.IndexOf(sString[iPos]) >= 0) || (sString[iPos] == '_'))) {
                iPos++;
            }
            if (iPos != sString.Length) {
                return iPos + 1;
            } else {
                return 0;
            }
        }

        //AncillaryRoleConstToAncillaryRoleName - validates the AncillaryRole
        public static string AncillaryRoleConstToAncillaryRoleName(esriNetworkClassAncillaryRole nAncillaryRole) {
            string result = null;
            esriNetworkClassAncillaryRole n = nAncillaryRole;
            switch (n) {
                case esriNetworkClassAncillaryRole.esriNCARNone:
                    result = NETFCLASS_ANCROLE_NONE;
                    break;
                case esriNetworkClassAncillaryRole.esriNCARSourceSink:
                    result = NETFCLASS_ANCROLE_SOURCEORSINK;
                    break;
            }
            return result;
        }

        //AncillaryRoleNameToAncillaryRoleConst - validates the AncillaryRole
        public static esriNetworkClassAncillaryRole AncillaryRoleNameToAncillaryRoleConst(string sAncillaryRole) {
            esriNetworkClassAncillaryRole result = esriNetworkClassAncillaryRole.esriNCARNone;
            switch (sAncillaryRole.ToUpper()) {
                case "NONE":
                    result = esriNetworkClassAncillaryRole.esriNCARNone;
                    break;
                case "SOURCE OR SINK":
                    result = esriNetworkClassAncillaryRole.esriNCARSourceSink;
                    break;
                default:
                    result = (esriNetworkClassAncillaryRole)NOT_A_CLASS_ANCILLARY_ROLE;
                    break;
            }
            return result;
        }

        //WTypeEnumNameToWTypeEnumConst
        public static esriWeightType WTypeEnumNameToWTypeEnumConst(string sWeightType) {
            esriWeightType result = esriWeightType.esriWTNull;
            switch (sWeightType) {
                case "ESRIWTBITGATE":
                    result = esriWeightType.esriWTBitGate;
                    break;
                case "ESRIWTBOOLEAN":
                    result = esriWeightType.esriWTBoolean;
                    break;
                case "ESRIWTDOUBLE":
                    result = esriWeightType.esriWTDouble;
                    break;
                case "ESRIWTINTEGER":
                    result = esriWeightType.esriWTInteger;
                    break;
                case "ESRIWTNULL":
                    result = esriWeightType.esriWTNull;
                    break;
                case "ESRIWTSINGLE":
                    result = esriWeightType.esriWTSingle;
                    break;
                default:
                    result = (esriWeightType)NOT_A_WEIGHTTYPE_NAME;
                    break;
            }
            return result;
        }


        //WTypeEnumConstToWTypeName
        public static string WTypeEnumConstToWTypeName(esriWeightType iWeightType) {
            string result = null;
            esriWeightType w = iWeightType;
            switch (w) {
                case esriWeightType.esriWTBitGate:
                    result = "BitGate";
                    break;
                case esriWeightType.esriWTBoolean:
                    result = "Boolean";
                    break;
                case esriWeightType.esriWTDouble:
                    result = "Double";
                    break;
                case esriWeightType.esriWTInteger:
                    result = "Integer";
                    break;
                case esriWeightType.esriWTNull:
                    result = "Null";
                    break;
                case esriWeightType.esriWTSingle:
                    result = "Single";
                    break;
                default:
                    result = NOT_A_WEIGHTTYPE_CONSTANT;
                    break;
            }
            return result;
        }

        //WTypeEnumConstToWTypeEnumName
        public static string WTypeEnumConstToWTypeEnumName(esriWeightType iWeightType) {
            string result = null;
            esriWeightType w = iWeightType;
            switch (w) {
                case esriWeightType.esriWTBitGate:
                    result = "esriWTBitGate";
                    break;
                case esriWeightType.esriWTBoolean:
                    result = "esriWTBoolean";
                    break;
                case esriWeightType.esriWTDouble:
                    result = "esriWTDouble";
                    break;
                case esriWeightType.esriWTInteger:
                    result = "esriWTInteger";
                    break;
                case esriWeightType.esriWTNull:
                    result = "esriWTNull";
                    break;
                case esriWeightType.esriWTSingle:
                    result = "esriWTSingle";
                    break;
                default:
                    result = NOT_A_WEIGHTTYPE_CONSTANT;
                    break;
            }
            return result;
        }

        //NetTypeEnumNameToNetTypeEnumConst
        public static esriNetworkType NetTypeEnumNameToNetTypeEnumConst(string sNetTypeEnumName) {
            esriNetworkType result = esriNetworkType.esriNTStreetNetwork;
            switch (sNetTypeEnumName.ToUpper()) {
                case "ESRINTUTILITYNETWORK":
                    result = esriNetworkType.esriNTUtilityNetwork;
                    break;
                case "ESRINTSTREETNETWORK":
                    result = esriNetworkType.esriNTStreetNetwork;
                    break;
                default:
                    result = (esriNetworkType)NOT_A_NETWORKTYPE;
                    break;
            }
            return result;
        }

        //NetTypeEnumConstToNetTypeEnumName
        public static string NetTypeEnumConstToNetTypeEnumName(esriNetworkType iNetType) {
            string result = null;
            esriNetworkType n = iNetType;
            switch (n) {
                case esriNetworkType.esriNTStreetNetwork:
                    result = "esriNTStreetNetwork";
                    break;
                case esriNetworkType.esriNTUtilityNetwork:
                    result = "esriNTUtilityNetwork";
                    break;
                default:
                    result = NOT_A_NETTYPE_CONSTANT;
                    break;
            }
            return result;
        }

        //AncillaryRoleEnumNameToAncillaryRoleConst
        public static esriNetworkClassAncillaryRole AncillaryRoleEnumNameToAncillaryRoleConst(string sAncillaryRoleEnumName) {
            esriNetworkClassAncillaryRole result = esriNetworkClassAncillaryRole.esriNCARNone;
            switch (sAncillaryRoleEnumName.ToUpper()) {
                case "ESRINCARNONE":
                    result = esriNetworkClassAncillaryRole.esriNCARNone;
                    break;
                case "ESRINCARSOURCESINK":
                    result = esriNetworkClassAncillaryRole.esriNCARSourceSink;
                    break;
                default:
                    result = (esriNetworkClassAncillaryRole)NOT_A_CLASS_ANCILLARY_ROLE;
                    break;
            }
            return result;
        }

        //AncillaryRoleConstToAncillaryRoleEnumName
        public static string AncillaryRoleConstToAncillaryRoleEnumName(esriNetworkClassAncillaryRole nAncillaryRole) {
            string result = null;
            esriNetworkClassAncillaryRole n = nAncillaryRole;
            switch (n) {
                case esriNetworkClassAncillaryRole.esriNCARNone:
                    result = "esriNCARNone";
                    break;
                case esriNetworkClassAncillaryRole.esriNCARSourceSink:
                    result = "esriNCARSourceSink";
                    break;
            }
            return result;
        }

        //RelCardConstToRelCardName - validates the Relationship Cardinality
        public static string RelCardConstToRelCardName(esriRelCardinality nCard) {
            string result = null;
            esriRelCardinality n = nCard;
            switch (n) {
                case esriRelCardinality.esriRelCardinalityOneToOne:
                    result = "1-1";
                    break;
                case esriRelCardinality.esriRelCardinalityOneToMany:
                    result = "1-N";
                    break;
                case esriRelCardinality.esriRelCardinalityManyToMany:
                    result = "M-N";
                    break;
            }
            return result;
        }

        //RelNotEnumNameToReLNotConst
        public static esriRelNotification RelNotEnumNameToRelNotConst(string sNotificationName) {
            esriRelNotification result = 0;
            switch (sNotificationName.ToUpper()) {
                case "ESRIRELNOTIFICATIONBACKWARD":
                    result = esriRelNotification.esriRelNotificationBackward;
                    break;
                case "ESRIRELNOTIFICATIONBOTH":
                    result = esriRelNotification.esriRelNotificationBoth;
                    break;
                case "ESRIRELNOTIFICATIONFORWARD":
                    result = esriRelNotification.esriRelNotificationForward;
                    break;
                case "ESRIRELNOTIFICATIONNONE":
                    result = esriRelNotification.esriRelNotificationNone;
                    break;
            }
            return result;
        }

        //RelNotConstToRelNotEnumName
        public static string RelNotConstToRelNotEnumName(esriRelNotification iNotification) {
            string result = null;
            esriRelNotification n = iNotification;
            switch (n) {
                case esriRelNotification.esriRelNotificationBackward:
                    result = "esriRelNotificationBackward";
                    break;
                case esriRelNotification.esriRelNotificationBoth:
                    result = "esriRelNotificationBoth";
                    break;
                case esriRelNotification.esriRelNotificationForward:
                    result = "esriRelNotificationForward";
                    break;
                case esriRelNotification.esriRelNotificationNone:
                    result = "esriRelNotificationNone";
                    break;
            }
            return result;
        }

        //FieldErrorConstToFieldErrorName
        public static string FieldErrorConstToFieldErrorName(esriFieldNameErrorType nErr) {
            string result = null;
            esriFieldNameErrorType n = nErr;
            switch (n) {
                case esriFieldNameErrorType.esriDuplicatedFieldName:
                    result = "FN_DUPLICATE_FIELDNAME";
                    break;
                case esriFieldNameErrorType.esriInvalidCharacter:
                    result = "FN_INVALID_CHARACTER";
                    break;
                case esriFieldNameErrorType.esriSQLReservedWord:
                    result = "FN_SQLRESERVED_KEYWORD";
                    break;
            }
            return result;
        }

        //GetEsriCLSID -- retrieve the CLSID of the Geodatabase objects
        public static UID GetEsriCLSID(string sESRIClassName) {
            UID result = null;
            result = new UIDClass();
            switch (sESRIClassName.ToUpper()) {
                case "ESRICLASSNAME_OBJECT":
                    ((IUID)result).Value = "{7A566981-C114-11d2-8A28-006097AFF44E}";
                    break;
                case "ESRICLASSNAME_FEATURE":
                    ((IUID)result).Value = "{52353152-891A-11d0-BEC6-00805F7C4268}";
                    break;
                case "ESRICLASSNAME_SIMPLE_JUNCTION":
                    ((IUID)result).Value = "{CEE8D6B8-55FE-11d1-AE55-0000F80372B4}";
                    break;
                case "ESRICLASSNAME_COMPLEX_JUNCTION":
                    ((IUID)result).Value = "{DF9D71F4-DA32-11d1-AEBA-0000F80372B4}";
                    break;
                case "ESRICLASSNAME_SIMPLE_EDGE":
                    ((IUID)result).Value = "{E7031C90-55FE-11d1-AE55-0000F80372B4}";
                    break;
                case "ESRICLASSNAME_COMPLEX_EDGE":
                    ((IUID)result).Value = "{A30E8A2A-C50B-11d1-AEA9-0000F80372B4}";
                    break;
                // These three names and the two extension names below all receive NULL_CLSID
                // instead of a class of their own.
                case "ESRICLASSNAME_NETWORKFEATURE":
                case "ESRICLASSNAME_JUNCTIONFEATURE":
                case "ESRICLASSNAME_EDGEFEATURE":
                    ((IUID)result).Value = NULL_CLSID;
                    break;
                case "ESRICLASSNAME_CLASSEXTENSION":
                case "ESRICLASSNAME_FEATURECLASSEXTENSION":
                    ((IUID)result).Value = NULL_CLSID;
                    break;
            }
            return result;
        }

        //EsriEnumNameToPrimTypeConst
        public static esriFieldType EsriEnumNameToPrimTypeConst(string sEnumName) {
            esriFieldType result = esriFieldType.esriFieldTypeDate;
            switch (sEnumName.ToUpper()) {
                case "ESRIFIELDTYPEDATE":
                    result = esriFieldType.esriFieldTypeDate;
                    break;
                case "ESRIFIELDTYPEDOUBLE":
                    result = esriFieldType.esriFieldTypeDouble;
                    break;
                case "ESRIFIELDTYPEINTEGER":
                    result = esriFieldType.esriFieldTypeInteger;
                    break;
                case "ESRIFIELDTYPESINGLE":
                    result = esriFieldType.esriFieldTypeSingle;
                    break;
                case "ESRIFIELDTYPESMALLINTEGER":
                    result = esriFieldType.esriFieldTypeSmallInteger;
                    break;
                case "ESRIFIELDTYPESTRING":
                    result = esriFieldType.esriFieldTypeString;
                    break;
                case "ESRIFIELDTYPEOID":
                    result = esriFieldType.esriFieldTypeOID;
                    break;
                case "ESRIFIELDTYPEGEOMETRY":
                    result = esriFieldType.esriFieldTypeGeometry;
                    break;
                case "ESRIFIELDTYPEBLOB":
                    result = esriFieldType.esriFieldTypeBlob;
                    break;
                case "ESRIFIELDTYPEGLOBALID":
                    result = esriFieldType.esriFieldTypeGlobalID;
                    break;
                case "ESRIFIELDTYPEGUID":
                    result = esriFieldType.esriFieldTypeGUID;
                    break;
                case "ESRIFIELDTYPERASTER":
                    result = esriFieldType.esriFieldTypeRaster;
                    break;
                default:
                    result = (esriFieldType)NOT_AN_ESRI_FIELDTYPE;
                    break;
            }

            return result;
        }

        //PrimTypeNameToPrimTypeConst
        public static short PrimTypeNameToPrimTypeConst(string sType) {
            // Returns a short holding a System.TypeCode number, not an esriFieldType. Unknown names give -1.
            short result = 0;
            // "INTEGER" and "INT" both give Int16 while "LONG" gives Int32. "FLOAT"/"SINGLE" share
            // Single and "STRING"/"BSTR" share String, so a result cannot be mapped back to one
            // unique name.
            switch (sType.ToUpper()) {
                case "INTEGER":
                    result = (short)TypeCode.Int16;
                    break;
                case "INT":
                    result = (short)TypeCode.Int16;
                    break;
                case "LONG":
                    result = (short)TypeCode.Int32;
                    break;
                case "FLOAT":
                case "SINGLE":
                    result = (short)TypeCode.Single;
                    break;

                case "DOUBLE":
                    result = (short)TypeCode.Double;
                    break;
                case "STRING":
                    result = (short)TypeCode.String;
                    break;
                case "BSTR":
                    result = (short)TypeCode.String;
                    break;
                case "DATE":
                    result = (short)TypeCode.DateTime;
                    break;
                case "VARIANT":
                    result = (short)TypeCode.Object;
                    break;
                case "VARIANT_BOOL":
                    result = (short)TypeCode.Boolean;
                    break;
                default:
                    result = NOT_A_PRIMTYPENAME;
                    break;
            }
            return result;
        }

        //PrimTypeConstToPrimTypeName
        public static string PrimTypeConstToPrimTypeName(esriFieldType iType) {
            string result = null;
            esriFieldType i = iType;
            switch (i) {
                case esriFieldType.esriFieldTypeSmallInteger:
                    result = "Short Integer";
                    break;
                case esriFieldType.esriFieldTypeInteger:
                    result = "Long Integer";
                    break;
                case esriFieldType.esriFieldTypeSingle:
                    result = "Float";
                    break;
                case esriFieldType.esriFieldTypeDouble:
                    result = "Double";
                    break;
                case esriFieldType.esriFieldTypeString:
                    result = "String";
                    break;
                case esriFieldType.esriFieldTypeDate:
                    result = "Date";
                    break;
                case esriFieldType.esriFieldTypeOID:
                    result = "Object ID";
                    break;
                case esriFieldType.esriFieldTypeGeometry:
                    result = "Geometry";
                    break;
                case esriFieldType.esriFieldTypeBlob:
                    result = "Blob";
                    break;
                case esriFieldType.esriFieldTypeGlobalID:
                    result = "GlobalID";
                    break;
                case esriFieldType.esriFieldTypeGUID:
                    result = "GUID";
                    break;
                case esriFieldType.esriFieldTypeRaster:
                    result = "Raster";
                    break;
                default:
                    result = NOT_A_PRIMTYPECONST;
                    break;
            }
            return result;
        }

        //PrimTypeConstToEsriEnumName
        public static string PrimTypeConstToEsriEnumName(esriFieldType iType) {
            string result = null;
            esriFieldType i = iType;
            switch (i) {
                case esriFieldType.esriFieldTypeSmallInteger:
                    result = "esriFieldTypeSmallInteger";
                    break;
                case esriFieldType.esriFieldTypeInteger:
                    result = "esriFieldTypeInteger";
                    break;
                case esriFieldType.esriFieldTypeSingle:
                    result = "esriFieldTypeSingle";
                    break;
                case esriFieldType.esriFieldTypeDouble:
                    result = "esriFieldTypeDouble";
                    break;
                case esriFieldType.esriFieldTypeString:
                    result = "esriFieldTypeString";
                    break;
                case esriFieldType.esriFieldTypeDate:
                    result = "esriFieldTypeDate";
                    break;
                case esriFieldType.esriFieldTypeOID:
                    result = "esriFieldTypeOID";
                    break;
                case esriFieldType.esriFieldTypeGeometry:
                    result = "esriFieldTypeGeometry";
                    break;
                case esriFieldType.esriFieldTypeBlob:
                    result = "esriFieldTypeBlob";
                    break;
                default:
                    result = NOT_A_PRIMTYPECONST;
                    break;
            }
            return result;
        }

        //FeatTypeNameToFeatTypeConst
        public static esriFeatureType FeatTypeNameToFeatTypeConst(string sESRIClassName) {
            esriFeatureType result = 0;
            switch (sESRIClassName.ToUpper()) {
                case "ESRICLASSNAME_FEATURE":
                    result = esriFeatureType.esriFTSimple;
                    break;
                case "ESRICLASSNAME_SIMPLE_JUNCTION":
                    result = esriFeatureType.esriFTSimpleJunction;
                    break;
                case "ESRICLASSNAME_SIMPLE_EDGE":
                    result = esriFeatureType.esriFTSimpleEdge;
                    break;
                case "ESRICLASSNAME_COMPLEX_JUNCTION":
                    result = esriFeatureType.esriFTComplexJunction;
                    break;
                case "ESRICLASSNAME_COMPLEX_EDGE":
                    result = esriFeatureType.esriFTComplexEdge;
                    break;
            }
            return result;
        }

        //FeatTypeConstToFeatTypeName
        public static string FeatTypeConstToFeatTypeName(esriFeatureType iFeatType) {
            string result = null;
            esriFeatureType f = iFeatType;
            switch (f) {
                case esriFeatureType.esriFTSimple:
                    result = "FEATURE";
                    break;
                case esriFeatureType.esriFTSimpleJunction:
                    result = "SIMPLEJUNCTIONFEATURE";
                    break;
                case esriFeatureType.esriFTSimpleEdge:
                    result = "SIMPLEEDGEFEATURE";
                    break;
                case esriFeatureType.esriFTComplexJunction:
                    result = "COMPLEXJUNCTIONFEATURE";
                    break;
                case esriFeatureType.esriFTComplexEdge:
                    result = "COMPLEXEDGEFEATURE";
                    break;
            }
            return result;
        }

        //FeatTypeConstToFeatTypeUserName
        public static string FeatTypeConstToFeatTypeUserName(esriFeatureType iFeatType) {
            string result = null;
            esriFeatureType f = iFeatType;
            switch (f) {
                case esriFeatureType.esriFTSimple:
                    result = "Simple feature";
                    break;
                case esriFeatureType.esriFTSimpleJunction:
                    result = "Simple junction";
                    break;
                case esriFeatureType.esriFTSimpleEdge:
                    result = "Simple edge";
                    break;
                case esriFeatureType.esriFTComplexJunction:
                    result = "Complex junction";
                    break;
                case esriFeatureType.esriFTComplexEdge:
                    result = "Complex edge";
                    break;
            }
            return result;
        }

        //FeatTypeConstToEsriEnumName
        public static string FeatTypeConstToEsriEnumName(esriFeatureType iFeatType) {
            string result = null;
            esriFeatureType f = iFeatType;
            switch (f) {
                case esriFeatureType.esriFTSimple:
                    result = "esriFTSimple";
                    break;
                case esriFeatureType.esriFTSimpleJunction:
                    result = "esriFTSimpleJunction";
                    break;
                case esriFeatureType.esriFTSimpleEdge:
                    result = "esriFTSimpleEdge";
                    break;
                case esriFeatureType.esriFTComplexJunction:
                    result = "esriFTComplexJunction";
                    break;
                case esriFeatureType.esriFTComplexEdge:
                    result = "esriFTComplexEdge";
                    break;
            }
            return result;
        }

        //GeomTypeNameToGeomTypeConst
        public static esriGeometryType GeomTypeNameToGeomTypeConst(string sGeomTypeName) {
            esriGeometryType result = esriGeometryType.esriGeometryNull;
            switch (sGeomTypeName.ToUpper()) {
                case "POINT":
                    result = esriGeometryType.esriGeometryPoint;
                    break;
                case "POLYGON":
                    result = esriGeometryType.esriGeometryPolygon;
                    break;
                case "POLYLINE":
                    result = esriGeometryType.esriGeometryPolyline;
                    break;
                case "MULTIPOINT":
                    result = esriGeometryType.esriGeometryMultipoint;
                    break;
                case "CIRCULARARC":
                    result = esriGeometryType.esriGeometryCircularArc;
                    break;
                case "ENVELOPE":
                    result = esriGeometryType.esriGeometryEnvelope;
                    break;
                case "LINE":
                    result = esriGeometryType.esriGeometryLine;
                    break;
                case "NULL":
                    result = esriGeometryType.esriGeometryNull;
                    break;
                case "PATH":
                    result = esriGeometryType.esriGeometryPath;
                    break;
                case "RING":
                    result = esriGeometryType.esriGeometryRing;
                    break;
            }
            return result;
        }

        //GeomTypeConstToGeomTypeName
        public static string GeomTypeConstToGeomTypeName(esriGeometryType iGeomType) {
            string result = null;
            esriGeometryType i = iGeomType;
            switch (i) {
                case esriGeometryType.esriGeometryPoint:
                    result = "Point";
                    break;
                case esriGeometryType.esriGeometryPolygon:
                    result = "Polygon";
                    break;
                case esriGeometryType.esriGeometryPolyline:
                    result = "Polyline";
                    break;
                case esriGeometryType.esriGeometryMultipoint:
                    result = "Multipoint";
                    break;
                case esriGeometryType.esriGeometryCircularArc:
                    result = "CircularArc";
                    break;
                case esriGeometryType.esriGeometryEnvelope:
                    result = "Envelope";
                    break;
                case esriGeometryType.esriGeometryLine:
                    result = "Line";
                    break;
                case esriGeometryType.esriGeometryNull:
                    result = "Null";
                    break;
                case esriGeometryType.esriGeometryPath:
                    result = "Path";
                    break;
                case esriGeometryType.esriGeometryRing:
                    result = "Ring";
                    break;
            }
            return result;
        }

        //GeomTypeConstToEsriEnumName
        public static string GeomTypeConstToEsriEnumName(esriGeometryType iGeomType) {
            string result = null;
            esriGeometryType i = iGeomType;
            switch (i) {
                case esriGeometryType.esriGeometryPoint:
                    result = "esriGeometryPoint";
                    break;
                case esriGeometryType.esriGeometryPolygon:
                    result = "esriGeometryPolygon";
                    break;
                case esriGeometryType.esriGeometryPolyline:
                    result = "esriGeometryPolyline";
                    break;
                case esriGeometryType.esriGeometryMultipoint:
                    result = "esriGeometryMultipoint";
                    break;
                case esriGeometryType.esriGeometryCircularArc:
                    result = "esriGeometryCircularArc";
                    break;
                case esriGeometryType.esriGeometryEnvelope:
                    result = "esriGeometryEnvelope";
                    break;
                case esriGeometryType.esriGeometryLine:
                    result = "esriGeometryLine";
                    break;
                case esriGeometryType.esriGeometryNull:
                    result = "esriGeometryNull";
                    break;
                case esriGeometryType.esriGeometryPath:
                    result = "esriGeometryPath";
                    break;
                case esriGeometryType.esriGeometryRing:
                    result = "esriGeometryRing";
                    break;
            }
            return result;
        }

        //GeomTypeEnumNameToGeomTypeConst
        public static esriGeometryType GeomTypeEnumNameToGeomTypeConst(string sGeomType) {
            esriGeometryType result = esriGeometryType.esriGeometryNull;
            switch (sGeomType.ToUpper()) {
                case "ESRIGEOMETRYPOINT":
                    result = esriGeometryType.esriGeometryPoint;
                    break;
                case "ESRIGEOMETRYPOLYGON":
                    result = esriGeometryType.esriGeometryPolygon;
                    break;
                case "ESRIGEOMETRYPOLYLINE":
                    result = esriGeometryType.esriGeometryPolyline;
                    break;
                case "ESRIGEOMETRYMULTIPOINT":
                    result = esriGeometryType.esriGeometryMultipoint;
                    break;
                case "ESRIGEOMETRYCIRCULARARC":
                    result = esriGeometryType.esriGeometryCircularArc;
                    break;
                case "ESRIGEOMETRYENVELOPE":
                    result = esriGeometryType.esriGeometryEnvelope;
                    break;
                case "ESRIGEOMETRYLINE":
                    result = esriGeometryType.esriGeometryLine;
                    break;
                case "ESRIGEOMETRYNULL":
                    result = esriGeometryType.esriGeometryNull;
                    break;
                case "ESRIGEOMETRYPATH":
                    result = esriGeometryType.esriGeometryPath;
                    break;
                case "ESRIGEOMETRYRING":
                    result = esriGeometryType.esriGeometryRing;
                    break;
                default:
                    result = (esriGeometryType)NOT_A_GEOMETRY_TYPE_ENUM_NAME;
                    break;
            }
            return result;
        }

        //NetTypeConstToNetTypeName
        public static string NetTypeConstToNetTypeName(esriNetworkType iNetType) {
            string result = null;
            esriNetworkType i = iNetType;
            switch (i) {
                case esriNetworkType.esriNTStreetNetwork:
                    result = "Street Network";
                    break;
                case esriNetworkType.esriNTUtilityNetwork:
                    result = "Utility Network";
                    break;
            }
            return result;
        }

        //NetTypeNameToNetTypeConst
        public static esriNetworkType NetTypeNameToNetTypeConst(string sNetName) {
            esriNetworkType result = esriNetworkType.esriNTStreetNetwork;
            switch (sNetName.ToUpper()) {
                case "STREET NETWORK":
                    result = esriNetworkType.esriNTStreetNetwork;
                    break;
                case "UTILITY NETWORK":
                    result = esriNetworkType.esriNTUtilityNetwork;
                    break;
            }
            return result;
        }

        //MergePolNameToMergePolConst
        public static esriMergePolicyType MergePolNameToMergePolConst(string sMergePol) {
            short result = 0;
            switch (sMergePol.ToUpper()) {
                case "ESRIMPTAREAWEIGHTED":
                    result = 2;
                    break;
                case "ESRIMPTDEFAULTVALUE":
                    result = 3;
                    break;
                case "ESRIMPTSUMVALUES":
                    result = 1;//important!
                    break;
                default:
                    result = NOT_A_MERGEPOLICY_NAME;
                    break;
            }
            return (esriMergePolicyType)result;
        }

        //MergePolConstToMergePolName
        public static string MergePolConstToMergePolName(esriMergePolicyType iMergePol) {
            string result = null;
            esriMergePolicyType i = iMergePol;
            switch (i) {
                case esriMergePolicyType.esriMPTAreaWeighted:
                    result = "Area Weighted";
                    break;
                case esriMergePolicyType.esriMPTDefaultValue:
                    result = "Default Value";
                    break;
                case esriMergePolicyType.esriMPTSumValues:
                    result = "Sum Values";
                    break;
                default:
                    result = NOT_A_MERGEPOLICY;
                    break;
            }
            return result;
        }

        //SplitPolNameToSplitPolConst
        public static esriSplitPolicyType SplitPolNameToSplitPolConst(string sSplitPol) {
            short result = 0;
            switch (sSplitPol.ToUpper()) {
                case "ESRISPTGEOMETRYRATIO":
                    result = 1;
                    break;
                case "ESRISPTDEFAULTVALUE":
                    result = 3;
                    break;
                case "ESRISPTDUPLICATE":
                    result = 2;
                    break;
                default:
                    result = NOT_A_SPLITPOLICY_NAME;
                    break;
            }
            return (esriSplitPolicyType)result;
        }

        //SplitPolConstToSplitPolName
        public static string SplitPolConstToSplitPolName(esriSplitPolicyType iSplitPol) {
            string result = null;
            esriSplitPolicyType i = iSplitPol;
            switch (i) {
                case esriSplitPolicyType.esriSPTDefaultValue:
                    result = "Default Value";
                    break;
                case esriSplitPolicyType.esriSPTDuplicate:
                    result = "Duplicate";
                    break;
                case esriSplitPolicyType.esriSPTGeometryRatio:
                    result = "Geometry Ratio";
                    break;
                default:
                    result = NOT_A_SPLITPOLICY;
                    break;
            }
            return result;
        }

        //DomainTypeConstToDomainTypeName
        public static string DomainTypeConstToDomainTypeName(esriDomainType iType) {
            string result = null;
            esriDomainType i = iType;
            switch (i) {
                case esriDomainType.esriDTCodedValue:
                    result = "Coded Value Domain";
                    break;
                case esriDomainType.esriDTRange:
                    result = "Range Domain";
                    break;
                case esriDomainType.esriDTString:
                    result = "String Domain";
                    break;
            }
            return result;
        }


    }//module
}//namespace
