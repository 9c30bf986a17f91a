/*
 * Static helpers and constants shared by the schema generation wizard: property-set keys, error
 * and message codes, window-position defaults, and routines that check or prepare parts of the
 * loaded UML model before schema is written to a geodatabase. Most model routines read the static
 * g_pModel, so it must be assigned before they are called. Configuration keywords of the target
 * workspace are loaded lazily into two dictionaries and kept until ReleaseCKsCache clears them.
 * Validation routines such as GridSizesOk, PrecisionAndScaleOK and EFieldsAssigned show their own
 * message box and return false, so callers need only stop on false. The registry routines find,
 * resolve and register COM classes by CLSID, ProgID and component category under
 * HKEY_CLASSES_ROOT.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CaseTools;
using Microsoft.Win32;
using ESRI.ArcGIS.CatalogUI;
using CaseUI.CaseUICommon;
using ESRI.ArcGIS.esriSystem;

namespace CaseUI.SchemaGenerationWizard
{
    internal static class GConstants
    {
        internal const short PLS_SELECT_FD_OR_WS = 982;
        internal const string CMP_NAME = "SchemaWiz";
        internal const short FRM_TITLE = 20;
        // DataConverter constants.
        internal const string PROP_FOUND_IN_REGISTRY = "FoundInRegistry";
        /// <summary>
        /// Keys used to store and read values in IPropertySet objects; the same string must be used
        /// on both the writing and the reading side.
        /// </summary>
        internal const string PROP_IOBJCLASSPTR = "IObjClassPtr";
        internal const string PROP_IFDSPTR = "IFeautreDatasetPtr";
        internal const string PROP_IGNPTR = "IGeometricNetworkPtr";

        internal const string PROP_PREV_CK = "PrevCK";
        internal const string PROP_PREV_SR = "PrevSR";
        internal const string PROP_PREV_GCOUNT = "PrevGCount";
        internal const string PROP_PREV_GSIZE = "PrevGSize";
        /// <summary>
        /// SetAncRoleFieldAsAddField writes this property as the string "True", and EFieldsAssigned
        /// reads it back with Convert.ToBoolean.
        /// </summary>
        internal const string ADDFIELD_TO_ETABLE_PROP = "AddFieldToExistingTable";
        internal static string gsSGWKeyPath;
        /// <summary>
        /// Model currently loaded in the wizard; FindFClassInLoadedModel, CacheCKs and
        /// TableNameIsOK dereference it without a null check.
        /// </summary>
        internal static IUModel g_pModel;

        // Category Ids.
        internal const string CUSTOMFEATURE_CATID = "{D4E2A321-5D59-11D2-89FD-006097AFF44E}";
        /// <summary>
        /// Component category GUIDs, in the braced form that appears as subkey names under
        /// "Implemented Categories", which is the form CoClassesOfCategory and RegisterInCategory
        /// compare and create.
        /// </summary>
        internal const string CLASSEXT_CATID = "{D4E2A322-5D59-11D2-89FD-006097AFF44E}";
        internal const short DEVTWIPSPPIXEL = 15;

        // Error Constants.
        internal const short MAX_ERRORS = 100;         // maximum number of errors

        // Tree Images.
        internal const short MODEL_IMAGE = 10;
        internal const short DBLOCKED_IMAGE = 11;

        // Errors.
        internal const short SDEERR_INSUFFICIENT_PERMISSIONS = 5404;
        /// <summary>
        /// Error codes; SUCCESS is zero and every other code is a positive value.
        /// </summary>
        internal const short UNEXPECTED_ERROR = 700;
        internal const short ESRI_REGKEY_NOTFOUND = 703;
        internal const short NO_GEOOBJECTS_FOUND = 705;
        internal const short FIELDERRORS = 711;
        internal const short TOO_MANY_ERRORS = 712;
        internal const short INSUFFUCIENT_PERMISSIONS_ON_FDS = 713;
        internal const short CANT_GET_SCHEMALOCK_ON_OBJECT = 714;
        internal const short SEL_NETCLASSES_BELONG_TO_MORETHANONE_GEOMNET = 715;
        internal const short GEOMNET_INSERT_PERMISSIONS_REQUIRED = 716;
        internal const short CANT_GET_SCHEMALOCK_ON_RELCLASS = 717;
        internal const short CANT_GET_SCHEMALOCK_ON_OBJECTCLASS = 718;
        internal const short INVALID_OBJECT_NAME = 719;
        internal const short NOTARGETFDS_FOUND = 720;
        internal const short PRODUCT_NOTLICENSED = 721;
        internal const short SUCCESS = 0;

        // Positions of the Properties Sheets.
        internal const string COPROPSWINPOS_VALUE = "COPropsULPos";
        /// <summary>
        /// Each *_VALUE name is paired with a DEFAULT_* string holding two comma-separated numbers,
        /// used when no stored position exists.
        /// </summary>
        internal const string DEFAULT_COPROPSWINPOS = "5115,510";
        internal const string RELPROPSWINPOS_VALUE = "RelPropsUL";
        internal const string DEFAULT_RELPROPSWINPOS = "5115,510";
        internal const string WSPROPSWINPOS_VALUE = "WSPropsULPos";
        internal const string DEFAULT_WSPROPSWINPOS = "5115,510";
        internal const string GNPROPSWINPOS_VALUE = "GNPropsULPos";
        internal const string DEFAULT_GNPROPSWINPOS = "5115,510";
        internal const string FDSPROPSWINPOS_VALUE = "FDSPropsULPos";
        internal const string DEFAULT_FDSPROPSWINPOS = "5115,510";

        /// <summary>
        /// Placeholder text for a configuration keyword that has not been chosen.
        /// </summary>
        internal const string NO_CONFIGKEYWORD = "<unspecified>";

        /// <summary>
        /// Line-break and indent fragments for building message text; CR joins the message parts in
        /// TableNameIsOK, GridSizesOk, ReportPAndSError and EFieldsAssigned.
        /// </summary>
        internal const string CR = "\n";
        internal const string CR2 = "\n\n";
        internal const string CR3 = "\n\n\n";
        internal const string TB = "  ";
        internal const string TB2 = "    ";
        internal const string TB3 = "      ";

        internal const int REL_SIMPLE = 40008;
        internal const int REL_COMP = 40009;
        /// <summary>
        /// Reason a grid-size check failed; GridSizesOk maps gsNot3TimesBigger to message 1101 and
        /// gsTooBigForXYDomain to message 1102.
        /// </summary>
        enum GridSizeError
        {
            gsOK = -1,
            gsTooBigForXYDomain = 0,
            gsNot3TimesBigger = 1,
            gsIsZero = 2
        }
        /// <summary>
        /// Result of DefAction: apply the new setting, or put back the value the object had before.
        /// </summary>
        internal enum SettingAction
        {
            CHANGE_SETTINGS = 0,
            RESTORE_PREVVAL
        }
        /// <summary>
        /// Binds kernel32's RtlMoveMemory under the name CopyMemory, which copies the given number
        /// of bytes from source to dest.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "RtlMoveMemory", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        public static extern void CopyMemory(object dest, object source, int bytes);

        /// <summary>
        /// Looks up a feature class by model ID, first among the classes directly in the workspace
        /// and then in each feature dataset in index order; the first match wins, and null is
        /// returned when nothing matches.
        /// </summary>
        internal static IUTable FindFClassInLoadedModel(string sID)
        {
            IUWorkspace pWS = null;
            IUFeatureDatasets pFDSs = null;
            IUFeatureDataset pFDS = null;
            IUFeatureClasses pFCs = null;
            IUFeatureClass pFC = null;
            int j = 0;

            pWS = g_pModel.Workspace;
            pFCs = pWS as IUFeatureClasses;
            pFC = pFCs.get_FeatureClassByID(sID) as IUFeatureClass;
            // Only when the workspace-level lookup fails does the search go into the feature
            // datasets.
            if (pFC == null)
            {
                pFDSs = pWS as IUFeatureDatasets;
                for (j = 0; j <= pFDSs.FeatureDatasetCount - 1; j++)
                {
                    pFDS = pFDSs.get_FeatureDataset(j);
                    pFCs = pFDS as IUFeatureClasses;
                    pFC = pFCs.get_FeatureClassByID(sID) as IUFeatureClass;
                    if (pFC != null)
                    {
                        break;
                    }
                }
            }
            return pFC as IUTable;
        }

        #region VARIABLES

        /// <summary>
        /// Caches of keyword names keyed by name, table-type and network-type; null means not
        /// loaded yet, and CacheCKs always fills both together.
        /// </summary>
        static private Dictionary<string, string> mcFCCKs;
        static private Dictionary<string, string> mcGNCKs;
        #endregion
        /// <summary>
        /// Clears both caches so that the next GetCKs or CKExists call reads the keywords again,
        /// for example after the target workspace has changed.
        /// </summary>
        internal static void ReleaseCKsCache()
        {
            mcFCCKs = null;
            mcGNCKs = null;
        }

        internal static void CacheCKs()
        {
            IWorkspaceConfiguration pConfigKeywords = null;
            // When the target workspace does not support IWorkspaceConfiguration this is null, and
            // ConfigurationKeywords then returns empty dictionaries.
            pConfigKeywords = g_pModel.Workspace.TargetWorkspace as IWorkspaceConfiguration;
            mcFCCKs = ConfigurationKeywords(pConfigKeywords, esriConfigurationKeywordType.esriConfigurationKeywordTable);
            mcGNCKs = ConfigurationKeywords(pConfigKeywords, esriConfigurationKeywordType.esriConfigurationKeywordNetwork);

        }


        /// <summary>
        /// Loads the cache on first use; only mcFCCKs is tested because both caches are filled at
        /// the same time. Any keyword type other than table or network returns null.
        /// </summary>
        internal static Dictionary<string, string> GetCKs(esriConfigurationKeywordType iCKType)
        {
            Dictionary<string, string> colCKs = null;
            if (mcFCCKs == null)
            {
                CacheCKs();
            }
            switch (iCKType)
            {
                case esriConfigurationKeywordType.esriConfigurationKeywordTable:
                    colCKs = mcFCCKs;
                    break;
                case esriConfigurationKeywordType.esriConfigurationKeywordNetwork:
                    colCKs = mcGNCKs;
                    break;
            }
            return colCKs;
        }

        /// <summary>
        /// Reports whether a keyword name is in the cache for the given type, using an exact,
        /// case-sensitive match.
        /// </summary>
        internal static bool CKExists(string sCK, esriConfigurationKeywordType iCKType)
        {
            bool bFound = false;
            try
            {
                Dictionary<string, string> currColCKs = null;
                if (mcFCCKs == null)
                {
                    CacheCKs();
                }
                currColCKs = GetCKs(iCKType);
                // The indexer throws KeyNotFoundException for an unknown name, and a null
                // dictionary from GetCKs throws as well; both land in the catch and give false.
                currColCKs[sCK].ToString();
                bFound = true;
                return bFound;
            }
            catch
            {
                bFound = false;
                return bFound;
            }
        }

        /// <summary>
        /// Builds a dictionary of keyword names of one type by walking the workspace's keyword
        /// enumeration from the start. Any exception ends the walk silently and returns what was
        /// collected so far, so a repeated name, which makes Add throw, cuts the list short.
        /// </summary>
        static private Dictionary<string, string> ConfigurationKeywords(IWorkspaceConfiguration pWSConfig, esriConfigurationKeywordType iType)
        {
            Dictionary<string, string> dictionary = null;
            try
            {
                IEnumConfigurationKeyword pCKs = null;
                IConfigurationKeyword pCK = null;
                dictionary = new Dictionary<string, string>();
                pCKs = pWSConfig.ConfigurationKeywords;
                // Reset makes the walk start at the first keyword even if the enumerator was used
                // before.
                pCKs.Reset();
                pCK = pCKs.Next();
                while (pCK != null)
                {
                    if (pCK.KeywordType == iType)
                    {
                        dictionary.Add(pCK.Name, pCK.Name);
                    }
                    pCK = pCKs.Next();
                }
            }
            catch (Exception)
            {
            }

            return dictionary;
        }

        /// <summary>
        /// Writes edited copies back into the model: for each source field, the target field with
        /// the same model name receives the copy's properties through IClone.Assign. Every source
        /// model name must exist in pTargetFields. The result is the last key/value pair visited,
        /// or a default pair when cSrcFields is empty.
        /// </summary>
        internal static object CopyFields(Dictionary<string, IUField> cSrcFields, ref IUFields pTargetFields)
        {
            KeyValuePair<string, IUField> p = default(KeyValuePair<string, IUField>);
            IUField pField = null;
            IClone pClone = null;
            IUField pTargetField = null;
            IClone pTargetClone = null;
            foreach (KeyValuePair<string, IUField> srcField in cSrcFields)
            {
                p = srcField;
                pField = p.Value;
                pClone = pField as IClone;
                pTargetField = pTargetFields.get_FieldByModelName(pField.ModelName);
                pTargetClone = pTargetField as IClone;
                pTargetClone.Assign(pClone);
            }
            return p;
        }

        /// <summary>
        /// Makes independent clones of every field, keyed by field ID, so they can be edited
        /// without touching the model and later written back with CopyFields. Two fields with the
        /// same ID make Add throw.
        /// </summary>
        internal static Dictionary<string, IUField> CloneFields(IUFields pFields)
        {
            IUField pField = null;
            IClone pClone = null;
            IClone pNewClone = null;
            Dictionary<string, IUField> colFields = new Dictionary<string, IUField>();
            int j = 0;
            for (j = 0; j <= pFields.FieldCount - 1; j++)
            {
                pField = pFields.get_Field(j);
                pClone = pField as IClone;
                pNewClone = pClone.Clone();
                pField = pNewClone as IUField;
                colFields.Add(pField.ID, pField);
            }
            return colFields;
        }

        /// <summary>
        /// Returns the subtype whose name matches exactly, or null; the loop does not stop at a
        /// match, so if several subtypes share the name the last one is returned.
        /// </summary>
        internal static IUSubtype SubtypeByName(IUSubtypes pSTs, string sName)
        {
            IUSubtype functionReturnValue = null;
            int i = 0;
            IUSubtype pST = null;
            functionReturnValue = null;
            for (i = 0; i <= pSTs.SubtypeCount - 1; i++)
            {
                pST = pSTs.get_Subtype(i); ;
                if (pST.Name == sName)
                {
                    functionReturnValue = pST;
                }
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Returns the class at the other end of a relationship class. The test is reference
        /// identity with the origin, so any table that is not the origin object, even one outside
        /// the relationship, gets the origin back.
        /// </summary>
        internal static IUTable RelatedTable(IURelationshipClass pRC, IUTable pTable)
        {
            IUTable functionReturnValue = null;
            functionReturnValue = null;
            if (object.ReferenceEquals(pRC.OriginClass, pTable))
            {
                functionReturnValue = pRC.DestinationClass;
            }
            else
            {
                functionReturnValue = pRC.OriginClass;
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Collects the definitions of a relationship class's own attribute fields into a new field
        /// set, leaving out the root-origin and sink fields, which are matched by ID or by model
        /// name.
        /// </summary>
        internal static IFields RelationshipClassFieldsToCreate(IURelationshipClass pRC)
        {
            int i = 0;
            IUFields pFRC = null;
            IUField pField = null;
            IFieldsEdit pFields = null;
            pFields = new FieldsClass() as IFieldsEdit;
            pFRC = pRC as IUFields;
            for (i = 0; i <= pFRC.FieldCount - 1; i++)
            {
                pField = pFRC.get_Field(i);
                // The field ID and the root-origin model name are upper-cased before comparison;
                // the sink model name is compared as it stands.
                if (pField.ID.ToUpper() != CaseUI.CaseUICommon.ConversionUtils.ROOTORIGIN_FIELDID
                    && pField.ModelName.ToUpper() != CaseUI.CaseUICommon.ConversionUtils.ROOTORIGIN_FIELDNAME.ToUpper()
                    && pField.ID.ToUpper() != CaseUI.CaseUICommon.ConversionUtils.SINK_FIELDID
                    && pField.ModelName != CaseUI.CaseUICommon.ConversionUtils.SINK_FIELDNAME)
                {
                    pFields.AddField(pField.FieldDefinition);
                }
            }
            return pFields;
        }

        /// <summary>
        /// Collects the definition of every field of a table, in model order, into a new field set.
        /// </summary>
        internal static IFields TableFieldsToCreate(IUTable pTable)
        {
            int i = 0;
            IUFields pFTable = null;
            IUField pField = null;
            IFieldsEdit pFields = null;
            pFields = new FieldsClass() as IFieldsEdit;
            // Orphan junction feature classes take the early return, before pFTable is assigned.
            if (CaseUI.CaseUICommon.ConversionUtils.IsOrphanJunctionFeatureClass(pTable))
            {
                return pFTable as IFields;
            }
            pFTable = pTable as IUFields;
            for (i = 0; i <= pFTable.FieldCount - 1; i++)
            {
                pField = pFTable.get_Field(i);
                pFields.AddField(pField.FieldDefinition);
            }
            return pFields;
        }
        /// <summary>
        /// sErrorMessage is passed by reference: it comes back empty for a valid name, otherwise
        /// with the reason the name is refused.
        /// </summary>
        internal static bool TableNameIsOK(string sTableName, ref string sErrorMessage)
        {
            // Validates a proposed table name with an ArcObjects field checker and turns the flags
            // it reports into a message.
            bool bIsOK = false;
            bIsOK = false;
            IFieldChecker fieldChecker = null;
            int nameErrors = 0;
            string pValidNewTableName = null;
            string sError = null;
            string sErr = null;
            if (string.IsNullOrEmpty(sTableName))
            {
                sErrorMessage = WizardUIUtils.GetString(521);
                return bIsOK;
            }
            fieldChecker = new FieldCheckerClass();
            // When a target workspace exists, its rules are used for validation; otherwise the
            // checker's defaults apply.
            if (g_pModel.Workspace.TargetWorkspace != null)
            {
                fieldChecker.ValidateWorkspace = g_pModel.Workspace.TargetWorkspace;
            }
            nameErrors = fieldChecker.ValidateTableName(sTableName, out pValidNewTableName);
            if (nameErrors == 0)
            {
                bIsOK = true;
                sErrorMessage = "";
                return bIsOK;
            }
            // nameErrors is a bit mask, and each of the bits 1, 2 and 4 adds one message line. For
            // example, a result of 5 gives message 518, a newline, then message 520, while a
            // result of 6 gives 519, a newline, then 520, because the null sError and sErr add
            // nothing in front.
            if ((nameErrors & 1) == 1)
            {
                sError = WizardUIUtils.GetString(518);
                sErr = CR;
            }
            if ((nameErrors & 2) == 2)
            {
                sError = sError + sErr + WizardUIUtils.GetString(519);
                sErr = CR;
            }
            if ((nameErrors & 4) == 4)
            {
                sError = sError + sErr + WizardUIUtils.GetString(520);
            }
            // If only bits other than 1, 2 and 4 are set, sError is still null and the caller gets
            // a null message along with false.
            sErrorMessage = sError;
            return bIsOK;
        }

        /// <summary>
        /// Walks the enumeration from its current position without calling Reset and returns the
        /// first dataset name that matches exactly, or null once Next returns null.
        /// </summary>
        internal static IDatasetName FindDSNameInEnum(string sName, IEnumDatasetName pEnumNames)
        {
            IDatasetName functionReturnValue = null;
            IDatasetName pDSName = null;
            functionReturnValue = null;
            pDSName = pEnumNames.Next();
            while (pDSName != null)
            {
                if (pDSName.Name == sName)
                {
                    functionReturnValue = pDSName;
                    break;
                }
                pDSName = pEnumNames.Next();
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Returns false when GetProperty throws, which an IPropertySet does for a name it does not
        /// hold.
        /// </summary>
        internal static bool IsPropertySet(IPropertySet oPropSet, string sPropName)
        {
            object oData = null;
            try
            {
                oData = oPropSet.GetProperty(sPropName);
            }
            catch
            {
                return false;
            }
            TypeCode code = Type.GetTypeCode(oData.GetType());
            return !(code == TypeCode.Empty);
        }

        /// <summary>
        /// Returns the property's value, or null when the lookup throws.
        /// </summary>
        internal static object PropertyValue(IPropertySet oPropSet, string sPropName)
        {
            object oData = null;
            try
            {
                oData = oPropSet.GetProperty(sPropName);
            }
            catch
            {
            }
            return oData;
        }

        /// <summary>
        /// Decides whether a changed default setting is applied. When schema has not been created
        /// yet, or the warning is switched off, the change is applied without asking. Any exception
        /// leaves the initial CHANGE_SETTINGS result.
        /// </summary>
        internal static SettingAction DefAction(string sObjectName, bool bSchCreated, bool bDisplayEditWarn)
        {
            SettingAction functionReturnValue = default(SettingAction);
            functionReturnValue = SettingAction.CHANGE_SETTINGS;
            try
            {
                if (!bSchCreated)
                {
                    functionReturnValue = SettingAction.CHANGE_SETTINGS;
                }
                else if (!bDisplayEditWarn)
                {
                    functionReturnValue = SettingAction.CHANGE_SETTINGS;
                }
                else
                {
                    // Modal dialog: a Yes answer applies the change, while cancelling or any other
                    // answer restores the previous value.
                    YesNoForm frmWarnDefSet = new YesNoForm();
                    frmWarnDefSet.ObjName = sObjectName;
                    frmWarnDefSet.ShowDialog();
                    if (frmWarnDefSet.WasCanceled)
                    {
                        functionReturnValue = SettingAction.RESTORE_PREVVAL;
                    }
                    else if (frmWarnDefSet.Result == (int)DialogResult.Yes)
                    {
                        functionReturnValue = SettingAction.CHANGE_SETTINGS;
                    }
                    else
                    {
                        functionReturnValue = SettingAction.RESTORE_PREVVAL;
                    }
                    bDisplayEditWarn = frmWarnDefSet.AskAgain;
                    frmWarnDefSet = null;
                }
            }
            catch
            {
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Checks the spatial index grid sizes of a new feature class; an existing table is
        /// accepted unchecked. Returns true when the sizes are valid, otherwise shows a message
        /// naming the class and the reason and returns false.
        /// </summary>
        internal static bool GridSizesOk(IUFeatureClass pFC)
        {
            bool bRes = false;
            IGeometryDef pGeomDef = null;
            double d = 0;
            bool bHasExtent = false;
            GridSizeError enGridSizeError = GridSizeError.gsTooBigForXYDomain;
            string sGridProbErr = null;
            IUTable pTable = null;
            int iMsgID;
            string sDefMsg;
            string sTopic;
            string sDefInfo;
            string sMsg;
            bool bGridSizeInvalid = false;
            pTable = pFC as IUTable;
            bool functionReturnValue = false;
            try
            {
                if (pTable.ExistingTable != null)
                {
                    return true;
                }
                // MaxGridSize returns -1 when there is no extent to compare against, and then the
                // "too big" checks are skipped.
                d = CaseUI.CaseUICommon.ConversionUtils.MaxGridSize(pFC);
                bHasExtent = (d != -1d);
                pGeomDef = pFC.ShapeField.FieldDefinition.GeometryDef;
                // Rules: the first grid must not exceed d, and when there are two or three grids
                // each must be at least three times the previous one and must not exceed d. With
                // four or more grids only the first is checked. Example: grids 10 and 25 fail
                // because 25 < 30 (gsNot3TimesBigger); grids 10 and 40 with d = 35 fail because 40
                // > 35 (gsTooBigForXYDomain).
                if (pGeomDef.GridCount > 0)
                {
                    enGridSizeError = GridSizeError.gsTooBigForXYDomain;
                    // The pGeomDef indexer returns the grid size at that level.
                    if ((bHasExtent && pGeomDef[0] > d))
                    {
                        bGridSizeInvalid = true;
                    }
                    else if (pGeomDef.GridCount == 2)
                    {
                        enGridSizeError = GridSizeError.gsNot3TimesBigger;
                        if (pGeomDef[1] < pGeomDef[0] * 3)
                        {
                            bGridSizeInvalid = true;
                        }
                        else
                        {
                            enGridSizeError = GridSizeError.gsTooBigForXYDomain;
                            bGridSizeInvalid = bHasExtent && pGeomDef[1] > d;
                        }
                    }
                    else if (pGeomDef.GridCount == 3)
                    {
                        enGridSizeError = GridSizeError.gsNot3TimesBigger;
                        if (pGeomDef[1] < pGeomDef[0] * 3 || pGeomDef[2] < pGeomDef[1] * 3)
                        {
                            bGridSizeInvalid = true;
                        }
                        else
                        {
                            enGridSizeError = GridSizeError.gsTooBigForXYDomain;
                            bGridSizeInvalid = (bHasExtent && pGeomDef[1] > d) || (bHasExtent && pGeomDef[2] > d);
                        }
                    }
                }
                if (!bGridSizeInvalid)
                {
                    bRes = true;
                    functionReturnValue = bRes;
                    return functionReturnValue;
                }
                iMsgID = 0;
                switch (enGridSizeError)
                {
                    case GridSizeError.gsNot3TimesBigger:
                        iMsgID = 1101;
                        break;
                    case GridSizeError.gsTooBigForXYDomain:
                        iMsgID = 1102;
                        break;
                    default:
                        break;
                }
                // The reason text chosen above is shown under message 1100, whose topic token is
                // replaced with the class's model name.
                sGridProbErr = WizardUIUtils.GetString(iMsgID);
                iMsgID = 1100;
                sDefMsg = WizardUIUtils.GetString(iMsgID);
                sTopic = pTable.ModelName;
                sDefInfo = "";
                sMsg = UIUtils.ReplaceTopicTokens(sDefMsg, sTopic, sDefInfo);
                MessageBox.Show(sMsg + CR + sGridProbErr, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                bRes = false;
            }
            catch (System.Exception)
            {
                // Any exception during the check shows a generic error and returns false, because
                // bRes is still false at that point.
                MessageBox.Show("Problem with Grid Sizes for: " + pTable.ModelName, "Error", MessageBoxButtons.OK);
            }
            return bRes;
        }

        /// <summary>
        /// True when the validation error's number is one of the values listed in vPSErrors.
        /// </summary>
        private static bool ErrorDueToInvalidPrecisionAndScale(IUError oErr)
        {
            bool functionReturnValue = false;
            bool bIsPSError = false;
            int j = 0;
            object[] vPSErrors = { (short)42, (short)43 };
            functionReturnValue = false;
            for (j = 0; j <= vPSErrors.Length - 1; j++)
            {
                if (oErr.Number == Convert.ToInt32(vPSErrors[j]))
                {
                    bIsPSError = true;
                }
            }
            return bIsPSError;
        }

        /// <summary>
        /// Shows a warning titled with message 30319 that lists the table name, field name and
        /// precision, each on its own line, plus the scale for double and single fields only.
        /// </summary>
        private static void ReportPAndSError(IUTable pTable, IUField pField)
        {
            IField pF = null;
            string sMsg = null;
            string sTopic = null;

            pF = pField.FieldDefinition;
            int iMsgID = 30319;
            sMsg = WizardUIUtils.GetString(iMsgID);
            int iMsgID1 = 30320;
            string sDefMsg = WizardUIUtils.GetString(iMsgID1);
            string sTopic1 = pTable.ModelName;
            string sDefInfo = "";
            sTopic = UIUtils.ReplaceTopicTokens(sDefMsg, sTopic1, sDefInfo) + CR;
            int iMsgID2 = 30321;
            sDefMsg = WizardUIUtils.GetString(iMsgID2);
            sTopic1 = pField.ModelName;
            sTopic = sTopic + UIUtils.ReplaceTopicTokens(sDefMsg, sTopic1, sDefInfo) + CR;
            int iMsgID3 = 30322;
            sDefMsg = WizardUIUtils.GetString(iMsgID3);
            sTopic1 = Convert.ToString(pF.Precision);
            sTopic = sTopic + UIUtils.ReplaceTopicTokens(sDefMsg, sTopic1, sDefInfo) + CR;
            if (pF.Type == esriFieldType.esriFieldTypeDouble || pF.Type == esriFieldType.esriFieldTypeSingle)
            {
                int iMsgID4 = 30323;
                sDefMsg = WizardUIUtils.GetString(iMsgID4);
                sTopic1 = Convert.ToString(pF.Scale);
                sTopic = sTopic + UIUtils.ReplaceTopicTokens(sDefMsg, sTopic1, sDefInfo);
            }
            MessageBox.Show(sTopic, sMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Validates every field that is not mapped to an existing field and stops at the first
        /// precision or scale error, which is reported before returning false. Other validation
        /// errors are ignored, and a table whose fields are all existing ones passes.
        /// </summary>
        internal static bool PrecisionAndScaleOK(IUTable pTable)
        {
            IUFields pFs = null;
            IUField pField = null;
            IUValidation pValid = null;
            IEnumUError pEnumErr = null;
            IUError pErr = null;
            int k = 0;
            bool bCanPublish = false;
            pFs = pTable as IUFields;
            for (k = 0; k <= pFs.FieldCount - 1; k++)
            {
                pField = pFs.get_Field(k);
                if (pField.ExistingField == null)
                {
                    pValid = pField as IUValidation;
                    pEnumErr = pValid.Validate();
                    pEnumErr.Reset();
                    pErr = pEnumErr.Next();
                    while (pErr != null)
                    {
                        if (ErrorDueToInvalidPrecisionAndScale(pErr))
                        {
                            ReportPAndSError(pTable, pField);
                            return bCanPublish;
                        }
                        pErr = pEnumErr.Next();
                    }
                }
            }
            bCanPublish = true;
            return bCanPublish;
        }

        /// <summary>
        /// A new table accepts any field. An existing table refuses an ObjectID field, a geometry
        /// field on a feature class, and any field whose model name FindField already locates in
        /// the existing table (FindField gives -1 when the name is absent).
        /// </summary>
        internal static bool FieldCanBeAdded(IUTable pTable, IUField pField)
        {
            int pFieldIndex = 0;
            if (pTable.ExistingTable == null)
            {
                return true;
            }
            if (pField.FieldDefinition.Type == esriFieldType.esriFieldTypeOID)
            {
                return false;
            }
            if (CaseUI.CaseUICommon.ConversionUtils.IsFeatureClass(pTable)
                && (pField.FieldDefinition.Type == esriFieldType.esriFieldTypeGeometry))
            {
                return false;
            }
            pFieldIndex = pTable.ExistingTable.Fields.FindField(pField.ModelName);
            if (pFieldIndex != -1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// For a junction feature class on an existing table, marks a new ancillary role field to
        /// be added to that table when FieldCanBeAdded allows it. Other classes, and a role field
        /// already mapped to an existing field, are left unchanged.
        /// </summary>
        internal static void SetAncRoleFieldAsAddField(IUFeatureClass pFC)
        {
            IUTable oTable = pFC as IUTable;
            if (!CaseUI.CaseUICommon.ConversionUtils.IsJunctionFeatureClass(oTable))
            {
                return;
            }
            IUNetworkFeatureClass pNetClass = null;
            pNetClass = pFC as IUNetworkFeatureClass;
            if (pNetClass.AncillaryRoleField.ExistingField != null)
            {
                return;
            }
            IUField pAncRoleField = pNetClass.AncillaryRoleField;
            if (FieldCanBeAdded(oTable, pAncRoleField))
            {
                pNetClass.AncillaryRoleField.PropertySet.SetProperty(ADDFIELD_TO_ETABLE_PROP, "True");
            }
        }

        /// <summary>
        /// For an existing table, every field must either be mapped to an existing field or carry
        /// the add-field property set to true; a new table always passes. The first field that
        /// fails stops the scan, and message 4632 naming the table is shown.
        /// </summary>
        internal static bool EFieldsAssigned(IUTable pTable)
        {
            bool bHDefined = false;
            if (pTable.ExistingTable == null)
            {
                bHDefined = true;
                return bHDefined;
            }
            IUFields pFs = null;
            IUField pField = null;
            int k = 0;
            bHDefined = true;
            pFs = pTable as IUFields;
            for (k = 0; k <= pFs.FieldCount - 1; k++)
            {
                pField = pFs.get_Field(k);
                if (pField.ExistingField == null)
                {
                    if (IsPropertySet(pField.PropertySet, ADDFIELD_TO_ETABLE_PROP))
                    {
                        // A property that is present but false counts as not assigned, the same as
                        // a missing property.
                        if (Convert.ToBoolean(PropertyValue(pField.PropertySet, ADDFIELD_TO_ETABLE_PROP)))
                        {
                            continue;
                        }
                        bHDefined = false;
                        break;
                    }
                    else
                    {
                        bHDefined = false;
                        break;
                    }
                }
            }
            if (!bHDefined)
            {
                int imsgID = 4632;
                string defMsg = WizardUIUtils.GetString(imsgID);
                string sTopic = pTable.ModelName;
                string sDefInfo = "";
                MessageBox.Show(UIUtils.ReplaceTopicTokens(defMsg, sTopic, sDefInfo), "",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return bHDefined;
        }

        /// <summary>
        /// Scans every class under HKEY_CLASSES_ROOT\CLSID and collects those whose "Implemented
        /// Categories" key lists Catid, keyed by ProgID, with the version-independent ProgID
        /// preferred over ProgID. Classes without any ProgID are skipped.
        /// </summary>
        internal static Dictionary<string, RegKeyPlusProgID> CoClassesOfCategory(string Catid)
        {
            Dictionary<string, RegKeyPlusProgID> coCatCoClasses = null;
            try
            {
                RegistryKey key1 = null;
                RegistryKey subkey = null;
                RegistryKey catIdsKey = null;
                RegistryKey progIdKey = null;
                RegKeyPlusProgID typeReg = default(RegKeyPlusProgID);
                // -- Init
                coCatCoClasses = new Dictionary<string, RegKeyPlusProgID>();
                // If CLSID cannot be opened, the outer catch returns the dictionary while it is
                // still empty.
                key1 = Registry.ClassesRoot.OpenSubKey("CLSID");
                // Get all the CoClasses that implement the given category id.
                foreach (string baseKeyName in key1.GetSubKeyNames())
                {
                    // Per-class try block: an unreadable key or a duplicate ProgID skips only that
                    // class, and the scan continues.
                    try
                    {
                    subkey = key1.OpenSubKey(baseKeyName);
                    catIdsKey = key1.OpenSubKey(baseKeyName).OpenSubKey("Implemented Categories");
                    if (catIdsKey != null)
                    {
                        foreach (string catIdKey in catIdsKey.GetSubKeyNames())
                        {
                            if (catIdKey == Catid)
                            {
                                progIdKey = subkey.OpenSubKey("VersionIndependentProgID");
                                if (progIdKey == null)
                                {
                                    progIdKey = subkey.OpenSubKey("ProgID");
                                }
                                if (progIdKey != null)
                                {
                                    typeReg.ProgID = progIdKey.GetValue("").ToString();
                                    typeReg.RegistryKey = subkey;
                                    // The dictionary is keyed by ProgID, so a duplicate makes Add
                                    // throw, and that class is skipped.
                                    coCatCoClasses.Add(progIdKey.GetValue("").ToString(), typeReg);
                                }
                            }
                        }
                    }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception e)
            {
                string sMsg = e.Message;
            }
            return coCatCoClasses;
        }

        /// <summary>
        /// True when HKEY_CLASSES_ROOT\CLSID has a subkey for the given CLSID string; null, empty
        /// or failing input gives false.
        /// </summary>
        internal static bool IsCORegistered(string sCLSID)
        {
            RegistryKey CoClassKey = null;
            string KeyId = null;
            try
            {
                if (string.IsNullOrEmpty(sCLSID))
                {
                    return false;
                }
                KeyId = "CLSID\\" + sCLSID;
                CoClassKey = Registry.ClassesRoot.OpenSubKey(KeyId);
            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }
            return CoClassKey != null;
        }

        /// <summary>
        /// Resolves a CLSID to its ProgID, trying VersionIndependentProgID before ProgID, and
        /// returns an empty string when neither key exists.
        /// </summary>
        internal static string ProgIDFromCLSID(string sCLSID)
        {
            string functionReturnValue = null;
            RegistryKey clsKey = null;
            RegistryKey key = null;
            functionReturnValue = "";
            string sKeyName = @"\HKEY_CLASSES_ROOT\CLSID\" + sCLSID;
            clsKey = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + sCLSID);
            if (clsKey != null)
            {
                key = clsKey.OpenSubKey("VersionIndependentProgID");
                if (key == null)
                {
                    key = clsKey.OpenSubKey("ProgID");
                }
                if (key != null)
                {
                    functionReturnValue = Convert.ToString(key.GetValue(""));
                }

            }
            return functionReturnValue;
        }

        internal static string CLSIDFromProgID(string sProgID)
        {
            string functionReturnValue = null;
            RegistryKey progKey = null;
            RegistryKey clsKey = null;
            functionReturnValue = "";
            string sKeyName = @"\HKEY_CLASSES_ROOT\" + sProgID;
            // Returns an empty string when the ProgID or its CLSID subkey is missing.
            progKey = Registry.ClassesRoot.OpenSubKey(sProgID);
            clsKey = progKey == null ? null : progKey.OpenSubKey("CLSID");
            if (clsKey != null)
            {
                // The CLSID is the default value of the ProgID's CLSID subkey.
                functionReturnValue = Convert.ToString(clsKey.GetValue(""));
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Adds the category as a subkey of the class's "Implemented Categories" key, creating that
        /// key first if needed. Nothing happens when the entry already exists or the class key is
        /// missing, and errors such as lacking write access are swallowed.
        /// </summary>
        internal static void RegisterInCategory(string sCLSID, string sCatid)
        {
            try
            {
                RegistryKey key = null;
                RegistryKey catKey = null;
                string sKeyName = null;
                string sEntry = null;
                sKeyName = "CLSID\\" + sCLSID + "\\Implemented Categories\\" + sCatid;
                key = Registry.ClassesRoot.OpenSubKey(sKeyName);
                if (key != null)
                {
                    return;
                }
                sEntry = "CLSID\\" + sCLSID;
                // Opened writable, because subkeys are created below it.
                key = Registry.ClassesRoot.OpenSubKey(sEntry, true);
                if (key != null)
                {
                    catKey = key.OpenSubKey("Implemented Categories", true);
                    if (catKey == null)
                    {
                        key.CreateSubKey("Implemented Categories");
                        catKey = key.OpenSubKey("Implemented Categories", true);
                    }
                    if (catKey != null)
                    {
                        catKey.CreateSubKey(sCatid);
                    }
                }
            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }
        }
    }
}
