/*
 * Runs a metadata check for a workspace or folder resource and plugs into a host through COM. The
 * host hands the check a configuration through SetupConfig, which reads the parameters into
 * private fields. ValidateConfig reports configuration problems as a list of errors instead of
 * throwing. Run passes those fields, together with a result specification, to
 * RevXPathExpressionValidator, which does the actual validation. When MetadataPaths reports the
 * Server product, both SetupConfig and ValidateConfig return before reading any parameters, so the
 * fields keep their constructor defaults.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;
using ESRI.ArcGIS.esriSystem;
using System.Xml.Schema;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// This Guid is the same value that Reg passes as the class id and that m_sID returns in
	/// braces, so the three must be changed together.
	/// </summary>
	[Guid("88946DB5-1D63-4d45-9155-264A445B4F5A")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	[ProgId("ReviewerEngine.DotNet.RevMetadataCheck")]
	public class RevMetadataCheck : IRevCheck
	{
		/// <summary>
		/// These are the parameter keys that SetupConfig and ValidateConfig look up in the check
		/// config, and a stored parameter is found only when its key matches one of these strings
		/// exactly.
		/// </summary>
		private const string m_cMetadataSourceCollection = "MetadataSourceCollection";
		private const string m_c_sXPathExpressionKey = "XPathExpressionCollection";
		private const string m_cMetadataStandard = "MetadataStandard";
		private const string m_c_sValidateMetadataStandardKey = "ValidateMetadataStandard";
		private const string m_c_sValidateMetadataContentKey = "ValidateMetadtaContent";
		private const string m_c_sExportMetadata = "ExportMetadata";
		private const string m_c_sValidateUsingDTDKey = "ValidateUsingDTD";
		private const string m_c_sExportTranslaterKey = "ExportTranslator";

		#region Private Members
		private string m_sName;
		private string m_sDescription;
		private string m_sPropPage;
		private string m_sID;
		private string m_sHelpFile;
		private string m_sCategory;
        private string m_sNotes;
        private string m_sParamString;
        private string m_sRevStatus;
        private long m_lSeverity;
		/// <summary>
		/// This holds the resource types the check advertises, which the constructor fills with a
		/// workspace entry and a string-array entry.
		/// </summary>
		private IResourceTypeEnum m_ipResourceTypeEnum = null;
		private IRevCheckConfig m_ipRevCheckConfig = null;
		/// <summary>
		/// This is the host object, and because the setter rejects null it cannot be cleared once
		/// it has been set.
		/// </summary>
		private object m_ipHook = null;
		/// <summary>
		/// The fields from here to m_sExportTranslator are written by SetupConfig and read by Run,
		/// and m_sMetadataStandard and m_sExportTranslator hold paths that _pathInfo has already
		/// converted.
		/// </summary>
		private string m_sMetadataStandard = null;
		private RevMetadataSourceCollection m_ipMetadataSourceCollection = null;
		private RevXPathExpressionCollection m_ipXPathExpressionCollection = null;
		private bool m_bValidateSchema = false;
		private bool m_bValidateContent = false;
		private bool m_bValidateUsingDTD = false;
		private bool m_bExportMetadata = false;
		private string m_sExportTranslator = null;
		/// <summary>
		/// ValidateConfig uses this shared helper, while the other methods create a new helper on
		/// each call.
		/// </summary>
		private ICheckConfigHelper m_ipCheckConfigHelper = null;

        //Needed for checking where its being run to avoid conflicts with Server run check
        private MetadataPaths _pathInfo;
		#endregion

		#region COM Source

		#region COM Registration Function(s)
		/// <summary>
		/// This adds the class to the Reviewer check component category so that hosts which list
		/// that category can find it.
		/// </summary>
		[ComRegisterFunction]
		static void Reg( string regKey ) 
		{
			System.Guid rgCatId = new System.Guid("88946DB5-1D63-4d45-9155-264A445B4F5A");
			System.Guid rgReviewerCheckCatId = new System.Guid("8FB77DD4-0288-4692-BA9D-3E7E045DF663");

			System.Runtime.InteropServices.ICatRegister obj = new System.Runtime.InteropServices.StdComponentCategoriesMgr() as System.Runtime.InteropServices.ICatRegister;
			obj.RegisterClassImplCategories(ref rgCatId, 1, new System.Guid[]{ rgReviewerCheckCatId });
		}

		/// <summary>
		/// Exceptions are swallowed here so that unregistering still completes when the category
		/// entry cannot be removed.
		/// </summary>
		[ComUnregisterFunction]
		static void Unreg( string regKey ) 
		{
			System.Guid rgCatId = new System.Guid("88946DB5-1D63-4d45-9155-264A445B4F5A");
			System.Guid rgReviewerCheckCatId = new System.Guid("8FB77DD4-0288-4692-BA9D-3E7E045DF663");

			System.Runtime.InteropServices.ICatRegister obj = new System.Runtime.InteropServices.StdComponentCategoriesMgr() as System.Runtime.InteropServices.ICatRegister;
			try 
			{
				obj.UnRegisterClassImplCategories(ref rgCatId, 1, new System.Guid[]{ rgReviewerCheckCatId });
			} 
			catch(System.Exception) {} 
		}
		#endregion

		/// <summary>
		/// The constructor sets every option flag to false and gives the check an empty config, so
		/// Config and ResourceCollection can be used before SetupConfig is called.
		/// </summary>
		public RevMetadataCheck()
		{
			m_ipCheckConfigHelper = new CheckConfigHelperClass();
			m_bValidateSchema = false;
			m_bValidateContent = false;
			m_bValidateUsingDTD = false;
            m_bExportMetadata = false;

			// create resource types
			m_ipResourceTypeEnum = new ResourceTypeEnumClass();
			m_ipResourceTypeEnum.Append(ESRI.Production.Engine.reviewerResourceType.reviewerWorkspace, "WorkspaceResource");
			m_ipResourceTypeEnum.Append(ESRI.Production.Engine.reviewerResourceType.reviewerStringArrayResource, "FolderResource" );

			m_sName = ReviewerEngineDotNet.MetadataCheckName;
			m_sCategory = ReviewerEngineDotNet.MetadataCheckCategory;
			m_sDescription = ReviewerEngineDotNet.MetadataCheckDescription;
			m_sPropPage = "{951C528A-B09E-4333-9593-67674AE55251}";
			m_sHelpFile = "";
			m_sID = "{88946DB5-1D63-4d45-9155-264A445B4F5A}";
			m_ipRevCheckConfig = new RevCheckConfigClass();

            _pathInfo = new MetadataPaths();
		}
		#endregion

		#region IRevCheck implementation
		public object ApplicationHook
		{
			get
			{
				return m_ipHook;
			}
			set
			{
				if(value == null)
				{
					throw new ArgumentNullException();
				}
				m_ipHook = value;
			}
		}
		public string Category
		{
			get
			{
				return m_sCategory;
			}
		}
		public IRevCheckConfig Config
		{
			get
			{
				return m_ipRevCheckConfig;
			}
		}
		public string Description
		{
			get
			{
				return m_sDescription;
			}
		}

		public string HelpFile
		{
			get
			{
				return m_sHelpFile;
			}
		}
		
		public string ID
		{
			get
			{
				return m_sID;
			}
		}

		/// <summary>
		/// The error collection created here is thrown away, so callers learn only whether the
		/// resources are compatible and never why they are not.
		/// </summary>
		public bool IsResourceCollectionCompatible(IRevResourceCollection ipResourceCollection)
		{
			if(ipResourceCollection == null)
			{
				throw new ArgumentNullException();
			}
			IPLTSProcessingErrorCollection errColl = new PLTSProcessingErrorCollectionClass();
			return _ValidateResources(ipResourceCollection, ref errColl);
		}

		public string Name
		{
			get
			{
				return m_sName;
			}
		}

		public string PropertyPage
		{
			get
			{
				return m_sPropPage;
			}
		}

		/// <summary>
		/// The getter reads the resources out of the current config each time, and the setter
		/// checks compatibility before it writes anything into the config.
		/// </summary>
		public IRevResourceCollection ResourceCollection
		{
			get
			{
				if(m_ipRevCheckConfig == null)
				{
					throw new InvalidOperationException(ReviewerEngineDotNet.MetadataRevCheckConfigNotSet);
				}
				ICheckConfigHelper ipHelper = new CheckConfigHelperClass();
				return ipHelper.GetResourcesFromCheckConfig(m_ipRevCheckConfig);
			}
			set
			{
				if(value == null)
				{
					throw new ArgumentNullException(ReviewerEngineDotNet.MetadataArgumentNull);
				}
				if(m_ipRevCheckConfig == null)
				{
					throw new InvalidOperationException(ReviewerEngineDotNet.MetadataRevCheckConfigNotSet);
				}
				if(!IsResourceCollectionCompatible(value))
				{
					throw new InvalidOperationException(ReviewerEngineDotNet.MetadataInvalidResources);
				}

				ICheckConfigHelper ipHelper = new CheckConfigHelperClass();
				ipHelper.AddResourcesToCheckConfig(m_ipRevCheckConfig, value);
			}
		}
		
		public IResourceTypeEnum ResourceTypeEnum
		{
			get
			{
				return m_ipResourceTypeEnum;
			}
		}

		/// <summary>
		/// Run returns 0 on every early exit, which covers a cancel before the work starts and
		/// missing resources; otherwise it returns whatever validator.Validate returns.
		/// </summary>
		public int Run(ICancelProcessDialog ipCancelProcessDialog, ESRI.ArcGIS.esriSystem.IPropertySet ipEnvironProps, IPLTSProcessingErrorCollection ProcErrors, 
			IRevResultEnum ipResultEnum)
		{
			// default return value for pass
			int lRetVal = 0;

			// If the user has already cancelled, Run returns 0 straight away and records no error.
			if(ipCancelProcessDialog != null)
			{
				if(!ipCancelProcessDialog.Continue())
				{
					return 0;
				}
				string sCancelDialogMessage = ReviewerEngineDotNet.MetadataCheckCancelDialogMessage;
				// This line reads CheckName from the config, so m_ipRevCheckConfig must not be
				// null when the dialog is supplied.
				sCancelDialogMessage += m_ipRevCheckConfig.CheckName;
				ipCancelProcessDialog.SetMessage(sCancelDialogMessage);
			}

			ICheckConfigHelper pCheckConfigHelper = new CheckConfigHelperClass();
			IRevResourceCollection ipResourceCollection = pCheckConfigHelper.GetResourcesFromCheckConfig(m_ipRevCheckConfig);
			if(ipResourceCollection == null)
			{
				ProcErrors.AddError(ReviewerEngineDotNet.MetadataUninitialized);
				return 0;
			}

			IRevResource ipResource = ipResourceCollection.ResourceToValidate;
			if(ipResource == null)
			{
				ProcErrors.AddError(ReviewerEngineDotNet.MetadataUninitialized);
				return 0;
			}

			// setup tmp config to avoid multiple calls to metadata properties of a check config
			// just pass in the name of the check, parameters, and error type
			IRevResultSpecification ipResultSpec = new RevResultSpecificationClass();
			ipResultSpec.CheckName = m_sName;
			ipResultSpec.Parameters = m_sParamString;
            ipResultSpec.ErrorClass = reviewerErrorClass.reviewerFeatureError;
            ipResultSpec.ErrorType = (reviewerErrorType)777;
			ipResultSpec.RevStatus = m_sRevStatus;
			ipResultSpec.SourceConfig = m_ipRevCheckConfig;
			ipResultSpec.Notes = m_sNotes;
			ipResultSpec.Severity = (int) m_lSeverity;

			// initialize xpathexpression validator
			RevXPathExpressionValidator validator = new RevXPathExpressionValidator();
			validator.MetadataSourceCollection = m_ipMetadataSourceCollection;
			validator.RevResultSpecification = ipResultSpec;

			// The XPath collection is attached only when content validation is on, and otherwise
			// the validator's collection is left unset.
			if(m_bValidateContent)
			{
				validator.XPathExpressionCollection = m_ipXPathExpressionCollection;
			}

			// SetupValidation has to run before Validate, because it passes on the options that
			// SetupConfig loaded.
			validator.SetupValidation(m_bValidateUsingDTD, m_bValidateContent, m_bValidateSchema, m_sMetadataStandard, m_bExportMetadata, m_sExportTranslator);
			lRetVal = validator.Validate(ipResource, ref ipResultEnum);
			// check for user cancel
			if(ipCancelProcessDialog != null)
			{
				if(!ipCancelProcessDialog.Continue())
				{
					ProcErrors.AddError(ReviewerEngineDotNet.MetadataCanceled);
				}
			}

			return lRetVal;	
		}
		
		public string SelectionDialogGUID
		{
			get 
			{
				throw new NotImplementedException();
			}
		}

		/// <summary>
		/// The parameters are read in a fixed order: source collection, XPath expressions, standard
		/// flag, content flag, standard path, DTD flag, export flag, and then the translator. A
		/// missing required parameter throws a NullReferenceException with its own message partway
		/// through, which leaves the earlier fields updated and the later ones at their previous
		/// values.
		/// </summary>
		public void SetupConfig(IRevCheckConfig revCheckConfig)
		{
			if(revCheckConfig == null)
			{
				throw new ArgumentNullException();
			}
			m_ipRevCheckConfig = revCheckConfig;
			m_ipRevCheckConfig.RefreshName();
			//Only when from Desktop, to avoid conflicts with server version of the check
			enumWhichProduct wichProduct;
			// _pathInfo is created again if it is null, because the ConvertPath calls further down
			// depend on it.
			if (_pathInfo != null)
				wichProduct = _pathInfo.WhichProduct;
			else
			{
				_pathInfo = new MetadataPaths();
				wichProduct = _pathInfo.WhichProduct;
			}


			if (wichProduct == enumWhichProduct.Server)
				return;

			ICheckConfigHelper ipCCH = new CheckConfigHelperClass();
			m_sNotes = ipCCH.GetCheckNotesFromCheckConfig(revCheckConfig);
			m_lSeverity = ipCCH.GetCheckSeverityFromCheckConfig(revCheckConfig);

			object ipPLTSObj = null;
			ipPLTSObj = revCheckConfig.GetParameter(m_cMetadataSourceCollection);
			if(ipPLTSObj == null)
			{
				throw new NullReferenceException(ReviewerEngineDotNet.MetadataMissingSourceCollection);
			}
			// This is a direct cast, so a stored object of any other type throws an
			// InvalidCastException.
			m_ipMetadataSourceCollection = (RevMetadataSourceCollection)ipPLTSObj;


			// optional property
			ipPLTSObj = null;
			ipPLTSObj = revCheckConfig.GetParameter(m_c_sXPathExpressionKey);
			// The XPath collection is optional, and the as-cast leaves the field null when the
			// parameter is absent or has another type.
			m_ipXPathExpressionCollection = ipPLTSObj as RevXPathExpressionCollection;

			// validate schema standard boolean
			ipPLTSObj = null;
			ipPLTSObj = revCheckConfig.GetParameter(m_c_sValidateMetadataStandardKey);
			if(ipPLTSObj == null)
			{
				throw new NullReferenceException(ReviewerEngineDotNet.MetadataMissingValidateStandard);
			}
			// Unboxing requires the stored value to be a bool, so a string such as "true" would
			// throw here.
			m_bValidateSchema = (bool)ipPLTSObj;

			// validate content boolean
			ipPLTSObj = null;
			ipPLTSObj = revCheckConfig.GetParameter(m_c_sValidateMetadataContentKey);
			if(ipPLTSObj == null)
			{
				throw new NullReferenceException(ReviewerEngineDotNet.MetadataMissingValidateContent);
			}
			m_bValidateContent = (bool)ipPLTSObj;

			// schema path
			ipPLTSObj = null;
			ipPLTSObj = revCheckConfig.GetParameter(m_cMetadataStandard);
			// A value whose ToString is empty is rejected in the same way as a missing value.
			if(ipPLTSObj == null || string.IsNullOrEmpty(ipPLTSObj.ToString()))
			{
				throw new NullReferenceException(ReviewerEngineDotNet.MetadataMissingSchemaPath);
			}
            string temp1 = ipPLTSObj.ToString();
            m_sMetadataStandard = _pathInfo.ConvertPath(temp1, enumPathToWhat.Schema);

			// validate using DTD boolean
			ipPLTSObj = null;
			ipPLTSObj = revCheckConfig.GetParameter(m_c_sValidateUsingDTDKey);
			if(ipPLTSObj == null)
			{
				throw new NullReferenceException(ReviewerEngineDotNet.MetadataMissingDTDBool);
			}
			m_bValidateUsingDTD = (bool)ipPLTSObj;

			// export metadata bool
			ipPLTSObj = null;
			ipPLTSObj = revCheckConfig.GetParameter(m_c_sExportMetadata);
			if(ipPLTSObj == null)
			{
				throw new NullReferenceException(ReviewerEngineDotNet.MetadataMissingExportBool);
			}
			m_bExportMetadata = (bool)ipPLTSObj;

			// export translator
			ipPLTSObj = null;
			// The translator is reset to an empty string first, so turning export off clears any
			// translator path kept from an earlier setup.
			m_sExportTranslator = "";
			if(m_bExportMetadata)
			{
				ipPLTSObj = revCheckConfig.GetParameter(m_c_sExportTranslaterKey);
				if(ipPLTSObj == null || string.IsNullOrEmpty(ipPLTSObj.ToString()))
				{
					throw new NullReferenceException(ReviewerEngineDotNet.MetadataMissingExportTranslator);
				}
                string temp2 = ipPLTSObj.ToString();
                m_sExportTranslator = _pathInfo.ConvertPath(temp2, enumPathToWhat.Translator);
			}
		}

		/// <summary>
		/// This method collects errors instead of throwing. It returns null for a null config and
		/// an empty collection on Server.
		/// </summary>
		public IPLTSProcessingErrorCollection ValidateConfig(IRevCheckConfig revCheckConfig)
		{
			if(revCheckConfig == null)
			{
				return null;
			}
			IPLTSProcessingErrorCollection errColl = new PLTSProcessingErrorCollectionClass();

            //Only when from Desktop, to avoid conflicts with server version of the check
            enumWhichProduct wichProduct;
            if (_pathInfo != null)
                wichProduct = _pathInfo.WhichProduct;
            else
            {
                _pathInfo = new MetadataPaths();
                wichProduct = _pathInfo.WhichProduct;
            }


            if (wichProduct == enumWhichProduct.Server)
                return errColl;

			IRevResourceCollection ipCollection = m_ipCheckConfigHelper.GetResourcesFromCheckConfig(revCheckConfig);
			
			string sMetadataStandardPath = "";
			RevMetadataSourceCollection metadataSourceCollection = null;

			object ipPLTSObj = null;
			ipPLTSObj = revCheckConfig.GetParameter(m_cMetadataStandard);
			if(ipPLTSObj == null)
			{
				errColl.AddError(ReviewerEngineDotNet.MetadataMissingSchemaPath);
			}
			else
			{
				// This is a direct cast to string, unlike the ToString call in SetupConfig, so a
				// non-string value throws here.
				sMetadataStandardPath = (string)ipPLTSObj;
			}
			ipPLTSObj = null;
			ipPLTSObj = revCheckConfig.GetParameter(m_cMetadataSourceCollection);
			// A missing source collection gives null here, and ValidateMetadataSources reports it
			// as an error.
			metadataSourceCollection = (RevMetadataSourceCollection)ipPLTSObj;
		
			// validate stuff
			_ValidateResources(ipCollection, ref errColl);
            // When the standard parameter is missing, the empty path is still converted and
            // checked, so ValidateSchemaPath may add a second error for the same cause.
            ValidateSchemaPath(_pathInfo.ConvertPath(sMetadataStandardPath, enumPathToWhat.Schema), ref errColl);
			// The resource passed here comes from ipCollection, which is used without a null
			// check.
			ValidateMetadataSources(metadataSourceCollection, ipCollection.ResourceToValidate, ref errColl);
			return errColl;
		}

		private void ValidationCallback(object sender, ValidationEventArgs e)
		{
			string errMsg = e.Message;
		}
		#endregion

		#region private members
		/// <summary>
		/// This method stops at the first problem it finds, adds one error and returns false. A
		/// string-array resource must hold at least one entry, a workspace resource must implement
		/// IWorkspace, and every other resource type fails.
		/// </summary>
		private bool _ValidateResources(IRevResourceCollection ipResourceCollection, ref IPLTSProcessingErrorCollection ipProcErrors)
		{
			IRevResource ipResource = ipResourceCollection.ResourceToValidate;
			object ipObject = ipResource.Resource;

			if(ipResource.Resource == null)
			{
				ipProcErrors.AddError(ReviewerEngineDotNet.MetadataResourceNull);
				return false;
			}

            if (ipResource.ResourceType == reviewerResourceType.reviewerStringArrayResource)
			{
				// This is a hard cast, so a string-array resource whose object does not implement
				// IStringArray throws here instead of adding an error.
				IStringArray ipStringArray = (IStringArray)ipObject;
				if(ipStringArray.Count == 0)
				{
					ipProcErrors.AddError(ReviewerEngineDotNet.MetadataEmptyStringArray);
					return false;
				}
			}
            else if (ipResource.ResourceType == reviewerResourceType.reviewerWorkspace)
			{
				IWorkspace ipWorkspace = ipObject as IWorkspace;
				if(ipWorkspace == null)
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

		/// <summary>
		/// This checks only that the file exists, not that it is a readable or valid schema.
		/// </summary>
		private void ValidateSchemaPath(string sPath, ref IPLTSProcessingErrorCollection ipErrorCollection)
		{
			if(!System.IO.File.Exists(sPath))
			{
				ipErrorCollection.AddError(ReviewerEngineDotNet.MetadataMissingSchema);
			}
		}

		/// <summary>
		/// Every source is checked against the resource, and each failure adds its own error with
		/// the source name appended. For example, with three sources where only the second fails,
		/// exactly one error is added, and it names that second source.
		/// </summary>
		private void ValidateMetadataSources(RevMetadataSourceCollection collection, IRevResource ipResource, ref IPLTSProcessingErrorCollection ipErrorCollection)
		{
			if(collection == null)
			{
				ipErrorCollection.AddError(ReviewerEngineDotNet.MetadataMissingSourceCollection);
				return;
			}

			for(int count = 0; count < collection.Size; count++)
			{
				RevMetadataSource source = collection.GetRevMetadataSource(count);
				if(!source.Validate(ipResource))
				{
					ipErrorCollection.AddError(ReviewerEngineDotNet.MetadataMissingSource + source.MetadataSourceName);
				}
			}
		}
		#endregion
	}
}
