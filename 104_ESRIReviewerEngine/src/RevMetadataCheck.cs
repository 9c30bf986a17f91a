/*
 * Implements a Reviewer check that validates metadata for a workspace or folder resource; it is
 * exposed to COM and registered in a check component category. The host calls SetupConfig first,
 * which stores the check configuration and copies its parameters into fields: metadata sources,
 * XPath expressions, validation flags, the schema standard and the export translator. The schema
 * and translator paths are resolved through MetadataPaths. Run then builds a result specification
 * from those fields and passes everything to a RevXPathExpressionValidator, returning what its
 * Validate call returns. ValidateConfig and IsResourceCollectionCompatible report problems into a
 * processing error collection instead of throwing, and under Server both SetupConfig and
 * ValidateConfig stop early.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Schema;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Engine
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ReviewerEngine.DotNet.RevMetadataCheck")]
    [Guid("88946DB5-1D63-4d45-9155-264A445B4F5A")]
    public class RevMetadataCheck : IRevCheck
    {
        #region .Net Registration

        /// <summary>
        /// Required method for ArcGIS Component Category registration - 
        /// Registers the object with the ArcGIS Framework Check category.
        /// </summary>
        /// <param name="regKey"></param>
        [ComRegisterFunction()]
        static void Reg(String regKey)
        {
            // This CLSID must equal the class's Guid attribute, or the category entry would name a
            // different COM class. Both GUIDs are passed in braced "B" format.
            Guid CLSID = new Guid("88946DB5-1D63-4d45-9155-264A445B4F5A");
            Guid compcat = new Guid("8FB77DD4-0288-4692-BA9D-3E7E045DF663");

            //Register the ClassID in Framework Check category
            ISystemUtilities pSystemUtilities = new SystemUtilitiesClass();
            pSystemUtilities.Registry_RegisterCLSIDInComponentCategory(CLSID.ToString("B"), compcat.ToString("B"));
            return;
        }

        /// <summary>
        /// Required method for ArcGIS Component Category unregistration -
        /// Un-registers the object with the ArcGIS Framework Check category.
        /// </summary>
        /// <param name="regKey"></param>
        [ComUnregisterFunction()]
        static void Unreg(String regKey)
        {
            Guid CLSID = new Guid("88946DB5-1D63-4d45-9155-264A445B4F5A");
            Guid compcat = new Guid("8FB77DD4-0288-4692-BA9D-3E7E045DF663");

            //UnRegister the ClassID in Framework Check category
            ISystemUtilities pSystemUtilities = new SystemUtilitiesClass();
            // Any exception from unregistering is discarded, so this step cannot make
            // unregistration fail.
            try
            {
                pSystemUtilities.Registry_UnRegisterCLSIDInComponentCategory(CLSID.ToString("B"), compcat.ToString("B"));
            }
            catch (System.Exception)
            {
            }
        }

        #endregion

        #region Member Variables

        /// <summary>
        /// These keys are looked up in the check configuration's parameters by SetupConfig and
        /// ValidateConfig, so a stored configuration must use exactly these strings.
        /// </summary>
        const string m_cMetadataSourceCollection = "MetadataSourceCollection";
        const string m_c_sXPathExpressionKey = "XPathExpressionCollection";
        const string m_cMetadataStandard = "MetadataStandard";
        const string m_c_sValidateMetadataStandardKey = "ValidateMetadataStandard";
        const string m_c_sValidateMetadataContentKey = "ValidateMetadtaContent";
        const string m_c_sExportMetadata = "ExportMetadata";
        const string m_c_sValidateUsingDTDKey = "ValidateUsingDTD";
        const string m_c_sExportTranslaterKey = "ExportTranslator";

        private string m_sName;
        private string m_sDescription;
        private string m_sPropPage;
        private string m_sID;
        private string m_sHelpFile;
        private string m_sCategory;
        private string m_sNotes;
        private string m_sParamString;
        private string m_sRevStatus;
        /// <summary>
        /// Severity is kept as a long but cast to int when Run fills the result specification.
        /// </summary>
        private long m_lSeverity;
        private IResourceTypeEnum m_ipResourceTypeEnum;

        private IRevCheckConfig m_ipRevCheckConfig = null;
        private object m_ipHook = null;

        /// <summary>
        /// Filled by SetupConfig and read by Run. Until SetupConfig has read them, they keep the
        /// null or false values set here.
        /// </summary>
        private string m_sMetadataStandard = null;
        private RevMetadataSourceCollection m_ipMetadataSourceCollection = null;
        private RevXPathExpressionCollection m_ipXPathExpressionCollection = null;

        private bool m_bValidateSchema = false;
        private bool m_bValidateContent = false;
        private bool m_bValidateUsingDTD = false;
        private bool m_bExportMetadata = false;

        private string m_sExportTranslator = null;

        private ICheckConfigHelper m_ipCheckConfigHelper = null;

        /// <summary>
        /// Created in the constructor. SetupConfig and ValidateConfig create it again if it is null
        /// before asking which product is running.
        /// </summary>
        private MetadataPaths _pathInfo;

        #endregion

        public RevMetadataCheck()
        {
            m_ipCheckConfigHelper = new CheckConfigHelperClass();

            m_bValidateSchema = false;
            m_bValidateContent = false;
            m_bValidateUsingDTD = false;
            m_bExportMetadata = false;

            m_ipResourceTypeEnum = new ResourceTypeEnumClass();
            // The check accepts only workspace and folder resources, the same two types that
            // _ValidateResources lets through.
            m_ipResourceTypeEnum.Append(ESRI.Production.Engine.reviewerResourceType.WorkspaceResource, "WorkspaceResource");
            m_ipResourceTypeEnum.Append(ESRI.Production.Engine.reviewerResourceType.FolderResource, "FolderResource");

            m_sName = ReviewerEngineDotNet.MetadataCheckName;
            m_sCategory = ReviewerEngineDotNet.MetadataCheckCategory;
            m_sDescription = ReviewerEngineDotNet.MetadataCheckDescription;
            m_sPropPage = "{951C528A-B09E-4333-9593-67674AE55251}";
            m_sHelpFile = "";
            m_sID = "{88946DB5-1D63-4d45-9155-264A445B4F5A}";
            // An empty config is held until SetupConfig replaces it with the host's configuration.
            m_ipRevCheckConfig = new RevCheckConfigClass();

            // getting installation location paths
            _pathInfo = new MetadataPaths();
        }

        #region IRevCheck Members

        public object ApplicationHook
        {
            get { return m_ipHook; }
            set
            {
                // A null hook is rejected, so the stored hook is only ever null before the first
                // assignment.
                if (value == null)
                    throw new ArgumentNullException();

                m_ipHook = value;
            }
        }

        public string Category
        {
            get { return m_sCategory; }
        }

        public ESRI.Production.Engine.IRevCheckConfig Config
        {
            get { return m_ipRevCheckConfig; }
        }

        public string Description
        {
            get { return m_sDescription; }
        }

        public string HelpFile
        {
            get { return m_sHelpFile; }
        }

        public string ID
        {
            get { return m_sID; }
        }

        public bool IsResourceCollectionCompatible(ESRI.Production.Engine.IRevResourceCollection ipResourceCollection)
        {
            if (ipResourceCollection == null)
                throw new ArgumentNullException();

            // The error collection is a throwaway, so callers of this method get only the true or
            // false result, not the reason.
            IPLTSProcessingErrorCollection ipProcErrors = new PLTSProcessingErrorCollectionClass();

            return _ValidateResources(ipResourceCollection, ref ipProcErrors);
        }

        public string Name
        {
            get { return m_sName; }
        }

        public string PropertyPage
        {
            get { return m_sPropPage; }
        }

        public ESRI.Production.Engine.IRevResourceCollection ResourceCollection
        {
            get
            {
                if (m_ipRevCheckConfig == null)
                    throw new InvalidOperationException(ReviewerEngineDotNet.MetadataRevCheckConfigNotSet);

                // Resources are read from and written to the check config through a new helper
                // each time. The setter first rejects any collection that
                // IsResourceCollectionCompatible turns down.
                ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();
                return ipCheckConfigHelper.GetResourcesFromCheckConfig(m_ipRevCheckConfig);
            }
            set
            {
                if (value == null)
                    throw new ArgumentNullException(ReviewerEngineDotNet.MetadataArgumentNull);

                if (m_ipRevCheckConfig == null)
                    throw new InvalidOperationException(ReviewerEngineDotNet.MetadataRevCheckConfigNotSet);

                if (!IsResourceCollectionCompatible(value))
                    throw new InvalidOperationException(ReviewerEngineDotNet.MetadataInvalidResources);

                ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();
                ipCheckConfigHelper.AddResourcesToCheckConfig(m_ipRevCheckConfig, value);
            }
        }

        public IResourceTypeEnum ResourceTypeEnum
        {
            get { return m_ipResourceTypeEnum; }
        }

        public int Run(ICancelProcessDialog ipCancelProcessDialog, IPropertySet ipEnvironProps, IPLTSProcessingErrorCollection ProcErrors, ESRI.Production.Engine.IRevResultEnum ipResultEnum)
        {
            if (ipCancelProcessDialog != null)
            {
                // Returns 0 at once if the user has already cancelled; otherwise the progress
                // message ends with the configured check name.
                if (!ipCancelProcessDialog.Continue())
                    return 0;

                string msg = ReviewerEngineDotNet.MetadataCheckCancelDialogMessage;
                msg += m_ipRevCheckConfig.CheckName;
                ipCancelProcessDialog.SetMessage(msg);
            }

            // Resources are read from the stored config at run time, so the ones set through
            // ResourceCollection are the ones validated, and a missing collection or resource is
            // logged and yields 0.
            IRevResourceCollection ipResourceCollection = ((ICheckConfigHelper)new CheckConfigHelperClass()).GetResourcesFromCheckConfig(m_ipRevCheckConfig);
            if (ipResourceCollection == null)
            {
                ProcErrors.AddError(ReviewerEngineDotNet.MetadataUninitialized);
                return 0;
            }
            
            IRevResource ipRevResource = ipResourceCollection.ResourceToValidate;
            if (ipRevResource == null)
            {
                ProcErrors.AddError(ReviewerEngineDotNet.MetadataUninitialized);
                return 0;
            }

            IRevResultSpecification ipResultSpec = new RevResultSpecificationClass();
            // Every result the validator produces carries this check's name, parameters, notes,
            // severity and status, with the stored config as its source.
            ipResultSpec.CheckName = m_sName;
            ipResultSpec.Parameters = m_sParamString;
            ipResultSpec.ErrorClass = (ESRI.Production.Engine.reviewerErrorClass)reviewerErrorClass.ReviewerQAQC;
            ipResultSpec.ErrorType = (ESRI.Production.Engine.reviewerErrorType)777;
            ipResultSpec.RevStatus = m_sRevStatus;
            ipResultSpec.SourceConfig = m_ipRevCheckConfig;
            ipResultSpec.Notes = m_sNotes;
            ipResultSpec.Severity = (int)m_lSeverity;

            RevXPathExpressionValidator metaValidator = new RevXPathExpressionValidator();
            metaValidator.MetadataSourceCollection = m_ipMetadataSourceCollection;
            metaValidator.RevResultSpecification = ipResultSpec;
            // XPath expressions are handed to the validator only when content validation is
            // enabled.
            if (m_bValidateContent)
                metaValidator.XPathExpressionCollection = m_ipXPathExpressionCollection;

            // The flags and paths here come from SetupConfig. On Server, SetupConfig returns
            // before reading them, so the constructor's defaults are passed: false flags and null
            // standard, translator and collections.
            metaValidator.SetupValidation(m_bValidateUsingDTD, m_bValidateContent, m_bValidateSchema, m_sMetadataStandard, m_bExportMetadata, m_sExportTranslator);

            int result = metaValidator.Validate(ipRevResource, ref ipResultEnum);

            // A cancel that happens during validation is only logged as an error; the validator's
            // result is still returned.
            if ((ipCancelProcessDialog != null) && (!(ipCancelProcessDialog.Continue())))
            {
                ProcErrors.AddError(ReviewerEngineDotNet.MetadataCanceled);
            }

            return result;
        }

        public string SelectionDialogGUID
        {
            get { return null; }
        }

        public void SetupConfig(ESRI.Production.Engine.IRevCheckConfig revCheckConfig)
        {
            if (revCheckConfig == null)
                throw new ArgumentNullException();

            // The config is stored and renamed before the Server test, so Run and
            // ResourceCollection use it on every product.
            m_ipRevCheckConfig = revCheckConfig;

            // update internal name
            m_ipRevCheckConfig.RefreshName();

            enumWhichProduct which;
            if (_pathInfo != null) // if _pathInfo hasn't been initialized then look it up
                which = _pathInfo.WhichProduct;
            else
                which = (_pathInfo = new MetadataPaths()).WhichProduct;
            // On Server, the method returns before any parameter is read, so notes, severity,
            // flags and paths keep their earlier values.
            if (which == enumWhichProduct.Server) // Is Server, no setup required
            {
                return;
            }

            // Get notes
            ICheckConfigHelper check_config_helper = new CheckConfigHelperClass();
            m_sNotes = check_config_helper.GetCheckNotesFromCheckConfig(revCheckConfig);
            m_lSeverity = check_config_helper.GetCheckSeverityFromCheckConfig(revCheckConfig);

            object obj = null;

            // Get Metadata Sources
            obj = revCheckConfig.GetParameter(m_cMetadataSourceCollection);
            // Each required parameter that is missing raises NullReferenceException with a
            // resource message. Fields read before that point stay updated, so a failed call can
            // leave the check partly configured.
            if (obj == null)
                throw new System.NullReferenceException(ReviewerEngineDotNet.MetadataMissingSourceCollection);

            // A direct cast, so a stored value of another type throws InvalidCastException.
            m_ipMetadataSourceCollection = (RevMetadataSourceCollection)obj;

            // Get xPath Expressions
            obj = null;
            obj = revCheckConfig.GetParameter(m_c_sXPathExpressionKey);

            // XPath expressions are optional; a missing value or one of another type yields null
            // through the as operator.
            m_ipXPathExpressionCollection = obj as RevXPathExpressionCollection;

            // Get bValidateMetadataStandard
            obj = null;
            obj = revCheckConfig.GetParameter(m_c_sValidateMetadataStandardKey);
            if (obj == null)
                throw new System.NullReferenceException(ReviewerEngineDotNet.MetadataMissingValidateStandard);
            // Flags are unboxed with a bool cast, so a stored value of any other type throws
            // InvalidCastException.
            m_bValidateSchema = (bool)obj;

            // Get bValidateMetadataContent
            obj = null;
            obj = revCheckConfig.GetParameter(m_c_sValidateMetadataContentKey);
            if (obj == null)
                throw new System.NullReferenceException(ReviewerEngineDotNet.MetadataMissingValidateContent);
            m_bValidateContent = (bool)obj;

            // Get sMetadataStandard
            obj = null;
            obj = revCheckConfig.GetParameter(m_cMetadataStandard);
            if (obj == null || string.IsNullOrEmpty(obj.ToString()))
                throw new System.NullReferenceException(ReviewerEngineDotNet.MetadataMissingSchemaPath);
            // now lets find the path to the schema whether it's desktop or Server...
            m_sMetadataStandard = _pathInfo.ConvertPath(obj.ToString(), enumPathToWhat.Schema);

            // Get bUseDTD
            obj = null;
            obj = revCheckConfig.GetParameter(m_c_sValidateUsingDTDKey);
            if (obj == null)
                throw new System.NullReferenceException(ReviewerEngineDotNet.MetadataMissingDTDBool);
            m_bValidateUsingDTD = (bool)obj;

            // Get ExportMetadata
            obj = null;
            obj = revCheckConfig.GetParameter(m_c_sExportMetadata);
            if (obj == null)
                throw new System.NullReferenceException(ReviewerEngineDotNet.MetadataMissingExportBool);
            m_bExportMetadata = (bool)obj;

            // Get ExportTranslator
            obj = null;
            // A translator is only required when export is on; otherwise it stays empty so Run
            // passes an empty string.
            m_sExportTranslator = "";
            if (m_bExportMetadata)
            {
                obj = revCheckConfig.GetParameter(m_c_sExportTranslaterKey);
                if (obj == null || string.IsNullOrEmpty(obj.ToString()))
                    throw new System.NullReferenceException(ReviewerEngineDotNet.MetadataMissingExportTranslator);
                // now lets find the path to the translator whether it's desktop or Server...
                m_sExportTranslator = _pathInfo.ConvertPath(obj.ToString(), enumPathToWhat.Translator);
            }
        }

        /// <summary>
        /// Collects every problem instead of stopping at the first: resource checks, whether the
        /// resolved schema file exists, and whether each metadata source validates against the
        /// resource. A null config returns null rather than an empty collection.
        /// </summary>
        public IPLTSProcessingErrorCollection ValidateConfig(ESRI.Production.Engine.IRevCheckConfig revCheckConfig)
        {
            if (revCheckConfig == null)
                return null;

            IPLTSProcessingErrorCollection ipProcErrors = new PLTSProcessingErrorCollectionClass();

            enumWhichProduct which;
            if (_pathInfo != null) // if _pathInfo hasn't been initialized then look it up
                which = _pathInfo.WhichProduct;
            else
                which = (_pathInfo = new MetadataPaths()).WhichProduct;
            // On Server the collection comes back empty, so a configuration always passes there.
            if (which == enumWhichProduct.Server) // return empty list of errors, Server requires no validation now
                return ipProcErrors;

            IRevResourceCollection ipResCollection = m_ipCheckConfigHelper.GetResourcesFromCheckConfig(revCheckConfig);

            // remember schema path
            string sMetadataStandardPath = "";
            object obj = null;
            obj = revCheckConfig.GetParameter(m_cMetadataStandard);
            if (obj == null)
                ipProcErrors.AddError(ReviewerEngineDotNet.MetadataMissingSchemaPath);
            else
                sMetadataStandardPath = (string)obj;

            // remember metadata source collection
            RevMetadataSourceCollection ipMetadataSourceCollection = null;
            obj = null;
            obj = revCheckConfig.GetParameter(m_cMetadataSourceCollection);
            // A missing parameter gives null, which ValidateMetadataSources reports as a missing
            // source collection.
            ipMetadataSourceCollection = (RevMetadataSourceCollection)obj;

            _ValidateResources(ipResCollection, ref ipProcErrors);

            // validate schema path
            ValidateSchemaPath(_pathInfo.ConvertPath(sMetadataStandardPath, enumPathToWhat.Schema), ref ipProcErrors);

            // validate metadata sources
            ValidateMetadataSources(ipMetadataSourceCollection, ipResCollection.ResourceToValidate, ref ipProcErrors);

            return ipProcErrors;
        }

        private void ValidationCallback(object sender, ValidationEventArgs e)
        {
            string msg = e.Message;
        }

        #endregion

        /// <summary>
        /// Adds one error and returns false at the first failing rule: the resource must be
        /// non-null, a folder resource must be a non-empty string array, and a workspace resource
        /// must be an IWorkspace. Any other resource type is rejected.
        /// </summary>
        private bool _ValidateResources(IRevResourceCollection ipResourceCollection,
            ref IPLTSProcessingErrorCollection ipProcErrors)
        {
            IRevResource ipRevResource = ipResourceCollection.ResourceToValidate;

            object resource = ipRevResource.Resource;
            if (ipRevResource.Resource == null)
            {
                ipProcErrors.AddError(ReviewerEngineDotNet.MetadataResourceNull);
                return false;
            }

            if (ipRevResource.ResourceType == reviewerResourceType.FolderResource)
            {
                //Make sure we have the right Resource
                IStringArray stringArray = (IStringArray)resource;

                if (stringArray.Count == 0)
                {
                    ipProcErrors.AddError(ReviewerEngineDotNet.MetadataEmptyStringArray);
                    return false;
                }
            }
            else if (ipRevResource.ResourceType == reviewerResourceType.WorkspaceResource)
            {
                //Make sure we have the right Resource
                IWorkspace ws = resource as IWorkspace;

                if (ws == null)
                {
                    ipProcErrors.AddError(ReviewerEngineDotNet.MetadataMissingWorkspaceResource);
                    return false;
                }
            }
            else
            {
                ipProcErrors.AddError(ReviewerEngineDotNet.MetadataInvalidResourceType);
                return false;
            }

            return true;
        }

        private void ValidateSchemaPath(string sPath, ref IPLTSProcessingErrorCollection ipErrorCollection)
        {
            // Only checks that the file exists; its content is not read here.
            if (!File.Exists(sPath))
                ipErrorCollection.AddError(ReviewerEngineDotNet.MetadataMissingSchema);
        }

        private void ValidateMetadataSources(RevMetadataSourceCollection collection, IRevResource ipResource,
            ref IPLTSProcessingErrorCollection ipErrorCollection)
        {
            if (collection == null)
            {
                ipErrorCollection.AddError(ReviewerEngineDotNet.MetadataMissingSourceCollection);
                return;
            }

            // Each source that fails Validate adds its own error with the source name appended, so
            // one call can report several missing sources.
            for (int i = 0; i < collection.Size; i++)
            {
                RevMetadataSource metaSource = collection.GetRevMetadataSource(i);
                if (!(metaSource.Validate(ipResource)))
                    ipErrorCollection.AddError(ReviewerEngineDotNet.MetadataMissingSource + metaSource.MetadataSourceName);
            }
        }
    }
}
