/*
 * Runs a metadata check on a resource. For each metadata source it gets that source's XML, either
 * directly or through a geoprocessing translation to a temporary file. It can then validate the
 * XML against a DTD or XSD, and it can evaluate every configured XPath expression against it. Each
 * problem becomes a result that is appended to the enumeration passed to Validate; the result is
 * built from a clone of RevResultSpecification and tagged with the current source. Callers set
 * RevResultSpecification, XPathExpressionCollection and MetadataSourceCollection, and call
 * SetupValidation, before calling Validate. During a run, the current resource, source and summary
 * fields are shared state that WriteError and ValidationCallback read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Engine {
public class RevXPathExpressionValidator : IDisposable
{

	private const string m_c_sReviewerNamespace = "rvw";
	private const string m_c_sSourcePropertyKey = "MetadataSource";
	private const string m_c_sXPathPropertyKey = "MetadataXPath";
    private const string m_c_sFGDCTranslator = "ARCGIS2FGDC.XML";
	/// <summary>
	/// Used both to load the XSD and as a suffix on the location text of schema errors.
	/// </summary>
	private string m_sSchemaPath = "";
    private string m_sExportTranslator = "";

	private XmlNamespaceManager m_XMLNamespaceManager;
	private RevXPathExpressionCollection m_RevXPathExpressionCollection;
	private XmlNameTable m_XmlNameTable;
	private IRevResultSpecification m_RevResultSpec;
	private IRevResultEnum m_RevResultEnum;
	private RevMetadataSourceCollection m_RevMetadataSourceCollection;
    /// <summary>
    /// Maps "location|source name" to the temporary file that a translation produced. It lives as
    /// long as the validator does, so a source is translated once even across several Validate
    /// calls.
    /// </summary>
    Dictionary<string, string> m_exportedMetadataCache;
	#region Validation Options
	//  These variables indicate what options were selected for 
	//  this check
	private bool m_bValidateUsingDTD;
	private bool m_bValidateContent;
	private bool m_bValidateStandard;
	private bool m_bExportMetadata;
	/// <summary>
	/// Reset for each source and set when the reader throws or the callback records a schema error.
	/// </summary>
	private bool m_bFaileDTDValidation;
	#endregion

	IRevResultHelper m_ipRevResultHelper;

	//  Current data referrences state
    IRevResource m_ipCurrentResource = null;
	/// <summary>
	/// While these are null, ValidationCallback records nothing, and this holds for events raised
	/// before the source loop starts.
	/// </summary>
	RevMetadataSource m_ipCurrentSource = null;
	IRevResourceSummary m_currentSummary = null;
	IRevResourceSummaryCollection m_resourceCollection = null;

	public RevXPathExpressionValidator()
	{
		m_RevXPathExpressionCollection = null;
		// The namespace manager and the XPath reader settings share this name table, so names are
		// atomized the same way when expressions are evaluated.
		m_XmlNameTable = new NameTable();
		m_XMLNamespaceManager = new XmlNamespaceManager(m_XmlNameTable);
		m_RevMetadataSourceCollection = null;
		m_RevResultSpec = null;
		m_RevResultEnum = null;
        m_exportedMetadataCache = new Dictionary<string, string>();

		m_ipRevResultHelper = new RevResultHelperClass();
	}

	#region Properties
	public IRevResultSpecification RevResultSpecification
	{
		get
		{
			return m_RevResultSpec;
		}
		set
		{
			// Each setter rejects null, but the fields themselves start as null until they are
			// set.
			if(null == value)
			{
				throw new System.NullReferenceException("The RevResultSpecification was null.");
			}

			m_RevResultSpec = value;
		}
	}

	public RevXPathExpressionCollection XPathExpressionCollection
	{
		get
		{
			return m_RevXPathExpressionCollection;
		}
		set
		{
			if(null == value)
			{
				throw new System.NullReferenceException("The RevXPathExpressionCollection was null.");
			}

			m_RevXPathExpressionCollection = value;
		}
	}

	public RevMetadataSourceCollection MetadataSourceCollection
	{
		get
		{
			return m_RevMetadataSourceCollection;
		}
		set
		{
			if(null == value)
			{
				throw new System.NullReferenceException("The RevMetadataSourceCollection was null.");
			}

			m_RevMetadataSourceCollection = value;
		}
	}

	public XmlNamespaceManager NamespaceManager
	{
		get
		{
			return m_XMLNamespaceManager;
		}
		set
		{
			if(null == value)
			{
				throw new System.NullReferenceException("The XmlNamespaceManager was null.");
			}

			m_XMLNamespaceManager = value;
		}
	}

	#endregion
	/// <summary>
	/// SetupValidation allows the options selected for the metadata check
	/// to be passed as parameters
	/// </summary>
	/// <param name="bValidateWithDTD"></param>
	/// <param name="bValidateContent"></param>
	public void SetupValidation(bool bValidateWithDTD, bool bValidateContent, 
		bool bValidateSchema, string schemaPath, bool bExportMetadata, string sExportTranslator)
	{
		// Validate reads only these stored options, so this has to be called first.
		m_bValidateUsingDTD = bValidateWithDTD;
		m_bValidateContent = bValidateContent;
		m_bValidateStandard = bValidateSchema;
		m_sSchemaPath = schemaPath;
	    m_bExportMetadata = bExportMetadata;
	    m_sExportTranslator = sExportTranslator;
	}
	/// <summary>
	/// Validate is the action method for the xPath check.  The checks each potential metadata source
	/// and checks each XPath expression against it.
	/// </summary>
	/// <param name="resource"></param>
	/// <param name="ipRevResult"></param>
	/// <returns>returns the total XPathExpressions validated</returns>
	public int Validate(IRevResource resource, ref IRevResultEnum ipRevResult)
	{
		//  Check for input errors
		if(null == resource)
		{
			throw new System.NullReferenceException("The resource to validate was null.");
		}

		// hold this resource
		m_ipCurrentResource = resource;
		// Each Validate call starts a new summary collection, and sources add to it as the loop
		// reaches them.
		m_resourceCollection = new RevResourceSummaryCollectionClass();
		m_ipCurrentSource = null;
		m_currentSummary = null;
		int iTotalValidated = 0;

		//  Capture the results enumeration for writing XPath results
		m_RevResultEnum = ipRevResult;

		//  Instantiate the XML reader settings
		XmlReaderSettings ipSettings = null;
		XmlSchema schemaDoc = null;

		// The XSD is read only when a schema path is set and DTD validation is off. Its declared
		// prefixes are added to the namespace manager so XPath expressions can use them, and any
		// prefix that is already bound keeps its current URI.
		if(!string.IsNullOrEmpty(m_sSchemaPath) && !m_bValidateUsingDTD)
		{
			// Errors from reading the schema go to ValidationCallback. Because no current source
			// is set yet, they are ignored there.
			schemaDoc = XmlSchema.Read(new XmlTextReader(m_sSchemaPath), ValidationCallback);
			if(schemaDoc.Namespaces != null)
			{
				foreach(XmlQualifiedName ns in schemaDoc.Namespaces.ToArray())
				{
					if(!m_XMLNamespaceManager.HasNamespace(ns.Name))
					{
						m_XMLNamespaceManager.AddNamespace(ns.Name, ns.Namespace);
					}
				}
			}
		}
		
		// A validating reader is built only when a schema or a DTD check is chosen. If both are
		// chosen, the DTD check is used.
		if(m_bValidateStandard || m_bValidateUsingDTD)
		{
			ipSettings = new XmlReaderSettings();
			ipSettings.ValidationType = m_bValidateUsingDTD ? ValidationType.DTD : ValidationType.Schema;
			if (m_bValidateUsingDTD)
				ipSettings.DtdProcessing = DtdProcessing.Parse;
			ipSettings.IgnoreComments = true;
			ipSettings.IgnoreProcessingInstructions = true;
			ipSettings.IgnoreWhitespace = true;

			// With no schema path, or with DTD also selected, schemaDoc is still null here.
			if(m_bValidateStandard && schemaDoc != null)
			{
				ipSettings.Schemas.Add(schemaDoc);
				ipSettings.Schemas.Compile();
			}
			// Validation problems arrive as events and are not thrown, so one source can report
			// many schema errors.
			ipSettings.ValidationEventHandler += new ValidationEventHandler(ValidationCallback);
		}

		//  Instantiate a separate XML reader for evaluating the Xpath expressions
		XmlReaderSettings ipXPathSettings = null;
		// Expressions are evaluated through a separate, non-validating reader, so a schema failure
		// does not stop the XPath checks.
		if(m_bValidateContent)
		{
			ipXPathSettings = new XmlReaderSettings();
			ipXPathSettings.NameTable = m_XmlNameTable;
			ipXPathSettings.ValidationType = ValidationType.None;
			ipXPathSettings.IgnoreComments = true;
			ipXPathSettings.IgnoreProcessingInstructions = true;
			ipXPathSettings.IgnoreWhitespace = true;
		}

		/////////////////////////////////
		//  Perform Metadata Checks for each source
		/////////////////////////////////
		for(int iSource = 0; iSource < m_RevMetadataSourceCollection.Size; iSource++)
		{
			RevMetadataSource source = m_RevMetadataSourceCollection.GetRevMetadataSource(iSource);

			//  Set the current references
			m_ipCurrentSource = source;

			m_currentSummary = new RevResourceSummaryClass();
			// For an unknown resource type the summary is named after the source. Otherwise it is
			// the resource folder plus the source's file name; for example, folder C:\data and
			// source sub\roads.shp.xml give C:\data\roads.shp.xml.
			if(resource.ResourceType == reviewerResourceType.revUnknown)
			{
				m_currentSummary.ResourceFullName = m_ipCurrentSource.MetadataSourceName;
				m_currentSummary.ResourceName = m_ipCurrentSource.MetadataSourceName;
			}
			else
			{
				string resourceFolder = m_ipCurrentSource.FullLocationPath(resource);
				string fileName = Path.GetFileName(m_ipCurrentSource.MetadataSourceName);
				m_currentSummary.ResourceFullName = Path.Combine(resourceFolder, fileName);
				m_currentSummary.ResourceName = Path.Combine(resourceFolder, fileName);
			}
			m_currentSummary.TotalValidated = 0;
			m_currentSummary.TotalResults = 0;
			// The summary is added before the metadata is fetched, so a source that is skipped
			// later still appears with its counts.
			m_resourceCollection.AddRevResourceSummary(m_currentSummary);

		   	String strMetadataXML = "";
			try
			{
				// When metadata is missing, one source-level missing-metadata result is written
				// and the source is skipped.
				strMetadataXML = GetMetadataXML(source, resource);
			}
			catch(MissingMetadataException)
			{
				LogMissingMetadata(null);
				continue;
			}

			XmlDocument xDoc = new XmlDocument();
		    xDoc.PreserveWhitespace = false;
		    // With no resolver, LoadXml does not fetch external resources.
		    xDoc.XmlResolver = null;
		    try
			{
				// A parse failure writes a general error with the line, position and message, and
				// the checks for this source are skipped.
				xDoc.LoadXml(strMetadataXML);
			}
            catch(XmlException xeNotValidated)
			{
				string strMessage = string.Format(ReviewerEngineDotNet.MetadataContentValidationFailed, xeNotValidated.LineNumber , xeNotValidated.LinePosition, xeNotValidated.Message, xeNotValidated.StackTrace);
				string strFullPath = m_ipCurrentSource.FullLocationPath(m_ipCurrentResource);
				strFullPath = strFullPath  + "; " + m_sSchemaPath;
				WriteError(reviewerErrorType.revErrorGeneral, strFullPath, strMessage, "");
				continue;
			}

		    m_bFaileDTDValidation = false;

			////////////////////////////////////////////
			//  Perform XML validation
			////////////////////////////////////////////
			if(null != ipSettings)
			{
				// Reading to the end is enough to drive validation, because each error raises
				// ValidationCallback, which writes the results.
				XmlReader ipReader = XmlReader.Create(new StringReader(strMetadataXML), ipSettings);

				///////////////////////
				//  Iterate over each node
				///////////////////////
				try
				{
					while(ipReader.Read())
					{
					}
				}
				catch (Exception readException)
				{
					//  The event delegate handles the validation results; a reader error is
					//  recorded here
					string strReadMessage = ReviewerEngineDotNet.MetadataSchemaValidationFailed + ": " + readException.Message;
					WriteError(reviewerErrorType.revErrorGeneral, m_ipCurrentSource.FullLocationPath(m_ipCurrentResource) + "; " + m_sSchemaPath, strReadMessage, "");
					m_bFaileDTDValidation = true;
				}
			}

			////////////////////////////////////////////
			//  Perform XPath expression checks
			////////////////////////////////////////////
			if(m_bValidateContent)
			{
				// The expressions run on a separate XPathDocument built from the same string.
				XPathDocument xpathDocument = new XPathDocument(XmlReader.Create(new StringReader(strMetadataXML), ipXPathSettings));
				XPathNavigator xpathNavigator = xpathDocument.CreateNavigator();
				List<RevXPathExpression> missingExpressions = new List<RevXPathExpression>();
				for(int iXPath = 0; iXPath < m_RevXPathExpressionCollection.Size; iXPath++)
				{
					RevXPathExpression ipValidationExpression = m_RevXPathExpressionCollection.GetRevXPathExpression(iXPath);
					// FixNamespace changes the expression object held in the collection, so the
					// rvw: to gmd: rewrite stays in place for later sources and calls.
					FixNamespace(ref ipValidationExpression);

					string strExpression = ipValidationExpression.GetXPathExprString();
					XPathNodeIterator xpathIterator = null;

					try
					{
						bool bBypassXpathTest = false;
						// A predefined check first tests ElementName. If nothing matches, the
						// expression is recorded as missing and its XPath is not run. Otherwise
						// the number of matching elements is added to TotalValidated.
						if (ipValidationExpression.GetMetadataCheckType() == revMetaDataCheckType.revPreDefinedMetadata)
						{
							XPathNavigator xpathSingleNav = xpathNavigator.SelectSingleNode(ipValidationExpression.ElementName, m_XMLNamespaceManager);
							if (xpathSingleNav == null)
							{
								missingExpressions.Add(ipValidationExpression);
								bBypassXpathTest = true;
							}
							else
							{
								m_currentSummary.TotalValidated += xpathNavigator.Select(ipValidationExpression.ElementName, m_XMLNamespaceManager).Count;
							}
						}
						if (bBypassXpathTest == false)
						{
							xpathIterator = xpathNavigator.Select(strExpression, m_XMLNamespaceManager);
						}
					}
					catch (Exception oEx)
					{
						string expressionError = oEx.Message;
						// An expression that throws during selection, such as one with an unbound
						// prefix, is counted as missing and is not reported as an error.
						missingExpressions.Add(ipValidationExpression);
					}

					// Each node the expression selects is a finding and produces one result.
					if(null != xpathIterator && xpathIterator.Count > 0)
					{
						WriteXPathErrors(ipValidationExpression, xpathIterator);
					}
					// Counted once per expression per source that reaches this point, missing ones
					// included. For example, 4 expressions with 3 sources, one of them skipped,
					// return 8.
					iTotalValidated++;
				}
				// When every expression is missing, a single source-level result replaces the
				// per-expression ones. With 4 expressions all missing the check writes 1 result,
				// and with 2 of 4 missing it writes 2. An empty collection also takes the first
				// branch.
				if (missingExpressions.Count == m_RevXPathExpressionCollection.Size)
				{
					LogMissingMetadata(null);
				}
				else
				{
					foreach (RevXPathExpression missingExpressionItem in missingExpressions)
					{
						LogMissingMetadata(missingExpressionItem);
					}
				}
			}

		}
		// Summaries are attached only after every source has been processed.
		UpdateRevSummaryResources(ipRevResult);
		return iTotalValidated;
	}
	/// <summary>
	/// WriteError is called when a metadata schema or xpath error occurs
	/// </summary>
	/// <param name="errorType"></param>
	/// <param name="parameters"></param>
	/// <param name="revStatus"></param>
	/// <param name="strxPathValue"></param>
   	private void WriteError(reviewerErrorType errorType, string parameters, string revStatus, string strxPathValue)
	{
		//  Need a clone of the RevResultSpec so that the information doesn't pile up
		IRevResultSpecification ipSpec = new RevResultSpecificationClass();
		// Each result gets its own clone, so per-result fields set below do not build up on the
		// shared specification.
		ipSpec = (IRevResultSpecification)((IClone)m_RevResultSpec).Clone();

		ipSpec.ErrorType = errorType;
		ipSpec.Parameters = parameters;
		ipSpec.RevStatus = revStatus;

		IRevResult ipRevResult = new RevResultClass();
		ipRevResult.RevErrorSpecification = ipSpec;

		// Row properties come from the resource passed to Validate.
		m_ipRevResultHelper.AddRowResultProperties(ipRevResult, m_ipCurrentResource);

		IPropertySet ipPropertySet = ipRevResult.ResultProperties;
		// These properties record which source and which XPath location produced the result.
		ipPropertySet.SetProperty(m_c_sSourcePropertyKey, m_ipCurrentSource.MetadataSourceName);
		ipPropertySet.SetProperty(m_c_sXPathPropertyKey, strxPathValue);
		m_RevResultEnum.Append(ipRevResult);
		// Counted against the summary of the source currently being processed.
		m_currentSummary.TotalResults += 1;
	}
	/// <summary>
	/// Update the rev result with the resource collection
	/// </summary>
	/// <param name="ipRevResult"></param>
	private void UpdateRevSummaryResources(IRevResultEnum ipRevResult)
	{
		// Run infos are looked up under index-string keys. Only the first one that is an
		// IRevCheckRunInfo receives the summaries.
		IPropertySet propertySet = (ipRevResult as IRevResultEnum2).RevCheckRunInfos;
		if (propertySet.Count == 0)
		{
			return;
		}
		for (int iPropIdx = 0; iPropIdx < propertySet.Count; iPropIdx++)
		{
			object revCheckRunInfo = propertySet.GetProperty(iPropIdx.ToString());
			if (revCheckRunInfo is IRevCheckRunInfo)
			{
				(revCheckRunInfo as IRevCheckRunInfo).RevResourceSummaryCollection = m_resourceCollection;
				return;
			}
		}
	}
	/// <summary>
	/// WriteXPathErrors is called for each xpath expression that fails
	/// </summary>
	/// <param name="xpathExpression"></param>
	/// <param name="xpathIterator"></param>
	private void WriteXPathErrors(RevXPathExpression xpathExpression, XPathNodeIterator xpathIterator)
	{
		//  Iterate over the results
		while(xpathIterator.MoveNext())
		{
			// Each selected node becomes one result. Its location text is the source path plus the
			// expression, its status is the expression's status plus the node value, and its XPath
			// is the node's path plus its position.
			XPathNavigator xpathNav = xpathIterator.Current;

			// Separate navigators are passed because GetPosition and GetPath move the navigator
			// they receive, and the iterator's current node must stay where it is.
			string strPosition = GetPosition(xpathNav.CreateNavigator());
			string strPath = GetPath(xpathNav.CreateNavigator());

			string strSourcePath =  m_ipCurrentSource.FullLocationPath(m_ipCurrentResource);
			strSourcePath = strSourcePath + "; " + xpathExpression.GetXPathExprString();


			string strRev = xpathExpression.RevStatus;
			strRev = strRev + " - " + xpathIterator.Current.Value;
			string strxPath = strPath + strPosition;

			this.WriteError(xpathExpression.ErrorType, strSourcePath, strRev, strxPath);
		}
	}
	/// <summary>
	/// GetPosition  is used to record the node number of the xpath error
	/// </summary>
	/// <param name="xpathNav"></param>
	/// <returns>string of the node position</returns>
	private String GetPosition(XPathNavigator xpathNav)
	{
		// Finds the node's zero-based index among same-named siblings by comparing values; for
		// example, the node with value "b" among three keyword nodes "a", "b", "c" gives "[1]".
		// When values repeat, the first match wins, and a node with fewer than two same-named
		// siblings gives "".
		string strRetString = "";

		string strNs = xpathNav.NamespaceURI;
		string strName = xpathNav.Name;
		string strValue = xpathNav.Value;

		// The passed navigator is moved here, so callers hand in a copy.
		xpathNav.MoveToParent();

		XPathNodeIterator xpathIter;
		xpathIter = xpathNav.SelectChildren(strName, strNs);

		if(xpathIter.Count < 2) 
		{
			return "";
		}

		for(int i = 0; i < xpathIter.Count; i++)
		{
			xpathIter.MoveNext();
			if(xpathIter.Current.Value == strValue)
			{
				strRetString = $"[{i}]";
				break;
			}

		}

		return strRetString;
	}

	/// <summary>
	/// Validate the metadata against the predefined schema
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void ValidationCallback(object sender, ValidationEventArgs e)
	{
        // Only errors are handled, so warnings add no results.
        if (e.Severity == XmlSeverityType.Error)
		{
            //If the namespace prefix is not bound, ignore it since schema location will usually be pointed to a fgdc export
			if(e.Message.Contains("could not be applied as the attribute namespace is not mapped to a prefix in the instance document"))
			{
				return;
			}
            // Any message that contains "ESRI", in any letter case, is dropped.
            if (e.Message.ToUpper().Contains("ESRI"))
            {
                return;
            }
			// Outside the source loop there is no source to attach a result to, so the event is
			// ignored.
			if (m_ipCurrentSource == null || m_currentSummary == null)
			{
				return;
			}
			string strMessage = ReviewerEngineDotNet.MetadataSchemaValidationFailed + ": " + e.Message;

			string strFullPath = m_ipCurrentSource.FullLocationPath(m_ipCurrentResource);
			strFullPath = strFullPath  + "; " + m_sSchemaPath;
			WriteError(reviewerErrorType.revErrorGeneral, strFullPath, strMessage, "");
			m_bFaileDTDValidation = true;
		}
	}
	/// <summary>
	/// Get the xml metadata string to evaluate
	/// </summary>
	/// <param name="source"></param>
	/// <param name="ipRevResource"></param>
	/// <returns></returns>
	private string GetMetadataXML(RevMetadataSource source, IRevResource ipRevResource)
	{
		string strMetaData = "";
	    string exportedMetadataName = "";

		// Without the export option, sources whose name contains ".SHP.XML" after its first
		// character are translated, unless the schema file is ESRISchema.xsd, compared without
		// regard to case. All other sources are read directly. With the export option, every
		// source is translated.
		if (!(m_bExportMetadata))
		{
			if (source.MetadataSourceName.ToUpper().LastIndexOf(".SHP.XML") > 0)
			{
				if (string.Compare(Path.GetFileName(m_sSchemaPath), "ESRISchema.xsd", true) == 0)
				{
					strMetaData = source.GetMetadataXML(ipRevResource);
				}
				else
				{
					// Exports are cached by source location and name, so each source is translated
					// once per validator instance even across Validate calls.
					string cacheKey = source.FullLocationPath(ipRevResource) + "|" + source.MetadataSourceName;
					if (m_exportedMetadataCache.Keys.Contains(cacheKey))
					{
						exportedMetadataName = m_exportedMetadataCache[cacheKey];
					}
					else
					{
						exportedMetadataName = TranslateMetadata(source, ipRevResource);
						m_exportedMetadataCache.Add(cacheKey, exportedMetadataName);
					}

					// A failed translation may leave no file. The metadata then stays empty and
					// the exception below is thrown.
					if (File.Exists(exportedMetadataName))
					{
						var metdataContent = new StreamReader(exportedMetadataName);
						strMetaData = metdataContent.ReadToEnd();
						metdataContent.Close();
					}
				}
			}
			else
			{
				strMetaData = source.GetMetadataXML(ipRevResource);
			}
		}
		else
		{
			string cacheKey = source.FullLocationPath(ipRevResource) + "|" + source.MetadataSourceName;
			if (m_exportedMetadataCache.Keys.Contains(cacheKey))
			{
				exportedMetadataName = m_exportedMetadataCache[cacheKey];
			}
			else
			{
				exportedMetadataName = TranslateMetadata(source, ipRevResource);
				m_exportedMetadataCache.Add(cacheKey, exportedMetadataName);
			}

			if (File.Exists(exportedMetadataName))
			{
				var metdataContent = new StreamReader(exportedMetadataName);
				strMetaData = metdataContent.ReadToEnd();
				metdataContent.Close();
			}
		}

		// Validate catches this exception and turns it into a missing-metadata result for the
		// source.
		if (string.IsNullOrEmpty(strMetaData))
			throw new MissingMetadataException("Could not retrieve metadata");
		else
		    return strMetaData;
	}
	/// <summary>
	/// Translate the metadata source using the MDTranslate export
	/// </summary>
	/// <param name="source"></param>
	/// <param name="ipRevResource"></param>
	/// <returns></returns>
	private string TranslateMetadata(RevMetadataSource source,  IRevResource ipRevResource)
	{
		// The translation input is the source's full location path, and an empty path counts as
		// missing metadata.
		string xmlInput = source.FullLocationPath(ipRevResource);

		if (string.IsNullOrEmpty(xmlInput))
		{
			throw new MissingMetadataException();
		}

		//  MDtranslate the metadata to use xpath exports
		return TranslateXML(xmlInput);
	}

    private string TranslateXML(string xmlFileName)
    {
        if (string.IsNullOrEmpty(xmlFileName))
        {
            throw new MissingMetadataException();
        }

        // Each translation writes to a new uniquely named file in the temporary folder.
        string outputFile = Path.GetTempPath() + Guid.NewGuid().ToString() + ".xml";

        //  MDTranslate the metadata to use xpath exports
        IGeoProcessor geoProcessor = new GeoProcessorClass();
        geoProcessor.OverwriteOutput = true;
        IVariantArray parameters = new VarArrayClass();
        parameters.Add(xmlFileName);
        parameters.Add(m_sExportTranslator);
        parameters.Add(outputFile);
        parameters.Add("#");
        try
        {
            // A failed Execute is logged on the geoprocessor and the output path is still
            // returned, so callers rely on File.Exists.
            geoProcessor.Execute("ESRITranslator_conversion", parameters, null);
        }
        catch (Exception ex)
        {
            geoProcessor.AddError(string.Format("Exception on export of {0}: {1}", xmlFileName, ex.Message));
        }

        object messagesObj = new object();
        geoProcessor.GetMessages(ref messagesObj);
        // The COM geoprocessor is released before returning.
        Marshal.ReleaseComObject(geoProcessor);
        return outputFile;
    }
    /// <summary>
	/// Get the xpath position for the node
	/// </summary>
	/// <param name="nav"></param>
	/// <returns></returns>
	private string GetPath(XPathNavigator nav)
	{
		// Walks up to the root and puts each ancestor's name and sibling position in front of the
		// path, for example descKeys[1]/keyword. The node's own position is added by the caller.
		var path = nav.Name;
		while (nav.MoveToParent())
		{
			string position = GetPosition(nav.CreateNavigator());
			path = nav.Name + position + "/" + path;
		}
		return path;
	}
	/// <summary>
	/// If no metadata is found, record it 
	/// </summary>
	/// <param name="xpathExpression"></param>
	private void LogMissingMetadata(RevXPathExpression xpathExpression)
	{
		string strMessage = ReviewerEngineDotNet.MetadataMissing;
		string strFullPath = m_ipCurrentSource.FullLocationPath(m_ipCurrentResource);
		// With an expression, the location, message and XPath property describe that expression.
		// With null, the result covers the whole source.
		if (null != xpathExpression)
		{
			strFullPath = strFullPath + "; " + xpathExpression.GetXPathExprString();
			strMessage = strMessage + ", " + xpathExpression.CheckName;
		}
		var element = "";
		if(xpathExpression != null)
			element = xpathExpression.ElementName;
		WriteError(reviewerErrorType.revErrorMissingMetadata, strFullPath, strMessage, element);
	}

	/// <summary>
	/// This method changes the xpath element name rvw: with gmd:.
	/// </summary>
	/// <param name="expression"></param>
	private void FixNamespace(ref RevXPathExpression expression)
	{
		// Only ElementName is rewritten; the XPath string from GetXPathExprString is left
		// unchanged.
		if (expression.ElementName.Contains(m_c_sReviewerNamespace + ":")) 
		{
			string strExpression = expression.ElementName;
			strExpression = expression.ElementName.Replace(m_c_sReviewerNamespace + ":", "gmd:");
			expression.ElementName = strExpression;
		}
	}

	/// <summary>
	/// Dispose 
	/// </summary>
	public void Dispose()
	{
	}


}
}
