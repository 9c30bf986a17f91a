/*
 * Validates the metadata XML of each metadata source attached to a resource and records every
 * problem as a Reviewer result. Callers set the result specification, source collection and XPath
 * expression collection, then call SetupValidation before Validate. Validate walks the sources in
 * order. For each one it fetches the XML, possibly through a translator tool whose output paths
 * are cached, and checks that the XML is well formed. It then optionally validates it against a
 * DTD or XSD, and optionally runs each XPath expression. The current resource, source and summary
 * live in fields, so WriteError and the schema callback attribute results to the source being
 * read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Diagnostics;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Windows.Forms;

using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Engine
{
	public class RevXPathExpressionValidator : IDisposable
	{
		const string m_c_sReviewerNamespace = "rvw";
		/// <summary>
		/// Resolves prefixes for every XPath select; Validate adds the schema's declared prefixes
		/// to it.
		/// </summary>
		XmlNamespaceManager m_XMLNamespaceManager;
		RevXPathExpressionCollection m_RevXPathExpressionCollection;
		XmlNameTable m_XmlNameTable;
		IRevResultSpecification m_RevResultSpec;
		IRevResultEnum m_RevResultEnum;
		RevMetadataSourceCollection m_RevMetadataSourceCollection;
		/// <summary>
		/// Maps "location|source name" to the temp file holding translated metadata; it is never
		/// cleared, so later Validate calls on this instance reuse earlier translations.
		/// </summary>
		Dictionary<string, string> m_exportedMetadataCache;
		const string m_c_sSourcePropertyKey = "MetadataSource";
		const string m_c_sXPathPropertyKey = "MetadataXPath";
		const string m_c_sFGDCTranslator = "ARCGIS2FGDC.XML";

		bool m_bValidateUsingDTD, m_bValidateContent, m_bValidateStandard, m_bExportMetadata, m_bFaileDTDValidation;
		string m_sSchemaPath = "";
		string m_sExportTranslator = "";
		IRevResultHelper m_ipRevResultHelper;
		/// <summary>
		/// These four fields are reset at the start of Validate and updated per source, so
		/// WriteError and ValidationCallback know where a result belongs.
		/// </summary>
		IRevResource m_ipCurrentResource;
		RevMetadataSource m_ipCurrentSource;
		IRevResourceSummary m_currentSummary;
		IRevResourceSummaryCollection m_resourceCollection;

		public RevXPathExpressionValidator()
		{
			m_RevXPathExpressionCollection = null;
			// The same name table is given to the content reader settings, so names read from
			// documents and the manager's prefixes share atomized strings.
			m_XmlNameTable = new NameTable();
			m_XMLNamespaceManager = new XmlNamespaceManager(m_XmlNameTable);
			m_RevMetadataSourceCollection = null;
			m_RevResultSpec = null;
			m_RevResultEnum = null;

			m_exportedMetadataCache = new Dictionary<string, string>();

			m_ipRevResultHelper = new RevResultHelperClass();
		}

		/// <summary>
		/// Template cloned by WriteError for every result, so it must be set before Validate can
		/// write anything.
		/// </summary>
		public IRevResultSpecification RevResultSpecification
		{
			get
			{
				return m_RevResultSpec;
			}
			set
			{
				if (value == null)
				{
					throw new System.NullReferenceException("The RevResultSpecification was null.");
				}

				m_RevResultSpec = value;
			}
		}

		/// <summary>
		/// Read by Validate only when content validation is on, and then it must be set.
		/// </summary>
		public RevXPathExpressionCollection XPathExpressionCollection
		{
			get
			{
				return m_RevXPathExpressionCollection;
			}
			set
			{
				if (value == null)
				{
					throw new System.NullReferenceException("The RevXPathExpressionCollection was null.");
				}

				m_RevXPathExpressionCollection = value;
			}
		}

		/// <summary>
		/// Must be set before Validate, whose loop reads its Size.
		/// </summary>
		public RevMetadataSourceCollection MetadataSourceCollection
		{
			get
			{
				return m_RevMetadataSourceCollection;
			}
			set
			{
				if (value == null)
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
				return this.m_XMLNamespaceManager;
			}
			set
			{
				if (value == null)
				{
					throw new System.NullReferenceException("The XmlNamespaceManager was null.");
				}

				this.m_XMLNamespaceManager = value;
			}
		}

		/// <summary>
		/// Only stores settings, which take effect on the next Validate; when the DTD flag is set
		/// the schema file is not read and DTD validation replaces schema validation.
		/// </summary>
		public void SetupValidation(bool bValidateWithDTD, bool bValidateContent, bool bValidateSchema, string schemaPath, bool bExportMetadata, string sExportTranslator)
		{
			m_bValidateUsingDTD = bValidateWithDTD;
			m_bValidateContent = bValidateContent;
			m_bValidateStandard = bValidateSchema;
			m_sSchemaPath = schemaPath;
			m_bExportMetadata = bExportMetadata;
			m_sExportTranslator = sExportTranslator;
		}

		/// <summary>
		/// Returns how many expression evaluations ran across all sources; for example 3 sources
		/// and 4 expressions, with one source lacking metadata, gives 8.
		/// </summary>
		public int Validate(IRevResource resource, ref IRevResultEnum ipRevResult)
		{
			if (resource == null)
			{
				throw new System.NullReferenceException("The resource to validate was null.");
			}

			m_ipCurrentResource = resource;
			m_resourceCollection = new RevResourceSummaryCollectionClass();
			m_ipCurrentSource = null;
			m_currentSummary = null;

			int XPathCounter = 0;

			// perform metadata validation
			m_RevResultEnum = ipRevResult;

			XmlReaderSettings xmlSchemaSettings = null;
			XmlSchema xSchema = null;

			// The schema file is read only for schema validation with a path given; prefixes it
			// declares are added unless the manager already has them.
			if (!string.IsNullOrEmpty(m_sSchemaPath) && !m_bValidateUsingDTD)
			{
				XmlTextReader xr = new XmlTextReader(m_sSchemaPath);
				// External references in the schema file are not resolved while it is read.
				xr.XmlResolver = null;
				// Current source and summary are null here, so ValidationCallback ignores errors
				// raised while reading the schema itself.
				xSchema = XmlSchema.Read(xr, ValidationCallback);

				if (xSchema.Namespaces != null)
				{
					foreach (XmlQualifiedName xns in xSchema.Namespaces.ToArray())
					{
						if (!m_XMLNamespaceManager.HasNamespace(xns.Name))
							m_XMLNamespaceManager.AddNamespace(xns.Name, xns.Namespace);
					}
				}
			}

			if (m_bValidateStandard || m_bValidateUsingDTD)
			{
				xmlSchemaSettings = new XmlReaderSettings();
				xmlSchemaSettings.ValidationType = m_bValidateUsingDTD ? ValidationType.DTD : ValidationType.Schema;
				if (m_bValidateUsingDTD)
					xmlSchemaSettings.DtdProcessing = DtdProcessing.Parse;
				xmlSchemaSettings.IgnoreComments = true;
				xmlSchemaSettings.IgnoreProcessingInstructions = true;
				xmlSchemaSettings.IgnoreWhitespace = true;

				// Without a schema read from m_sSchemaPath the settings carry no schema of their
				// own.
				if (m_bValidateStandard && xSchema != null)
				{
					xmlSchemaSettings.Schemas.Add(xSchema);
					xmlSchemaSettings.Schemas.Compile();
				}

				// Each validation error reaches ValidationCallback, which writes a result instead
				// of throwing.
				xmlSchemaSettings.ValidationEventHandler += new ValidationEventHandler(ValidationCallback);
			}

			XmlReaderSettings xmlContentSettings = null;
			if (m_bValidateContent)
			{
				xmlContentSettings = new XmlReaderSettings();
				xmlContentSettings.NameTable = m_XmlNameTable;
				xmlContentSettings.ValidationType = ValidationType.None;
				xmlContentSettings.IgnoreComments = true;
				xmlContentSettings.IgnoreProcessingInstructions = true;
				xmlContentSettings.IgnoreWhitespace = true;
			}

			// Each source gets its own summary, and its results are counted against it.
			for (int sourceCounter = 0; sourceCounter < m_RevMetadataSourceCollection.Size; sourceCounter++)
			{
				RevMetadataSource source = m_RevMetadataSourceCollection.GetRevMetadataSource(sourceCounter);
				m_ipCurrentSource = source;

				m_currentSummary = new RevResourceSummaryClass();
				// Table resources are named by the source name alone; others by the source's
				// location path joined with the source file name.
				if (resource.ResourceType == reviewerResourceType.reviewerTable)
				{
					m_currentSummary.ResourceFullName = m_ipCurrentSource.MetadataSourceName;
					m_currentSummary.ResourceName = m_ipCurrentSource.MetadataSourceName;
				}
				else
				{
					string fw = m_ipCurrentSource.FullLocationPath(resource);
					string fn = System.IO.Path.GetFileName(m_ipCurrentSource.MetadataSourceName);
					m_currentSummary.ResourceFullName = System.IO.Path.Combine(fw, fn);
					m_currentSummary.ResourceName = System.IO.Path.Combine(fw, fn);
				}

				m_currentSummary.TotalValidated = 0;
				m_currentSummary.TotalResults = 0;
				// The summary is added before the XML is fetched, so a source whose metadata is
				// missing still appears in the summary.
				m_resourceCollection.AddRevResourceSummary(m_currentSummary);

				string xmlContent = "";
				try
				{
					xmlContent = GetMetadataXML(source, resource);
				}
				catch (MissingMetadataException)
				{
					// A null expression yields one general missing-metadata result for the source,
					// and the rest of its checks are skipped.
					LogMissingMetadata(null);
					continue;
				}

				// This load only proves the XML is well formed; the document is dropped and later
				// passes reread the string.
				XmlDocument document = new XmlDocument();
				document.XmlResolver = null;
				document.PreserveWhitespace = false;

				try
				{
					document.LoadXml(xmlContent);
				}
				catch (System.Xml.XmlException xmlException)
				{
					// A parse failure becomes one result giving line, position and message, and
					// nulling the document skips both validation passes for this source.
					string ErrorString = string.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.MetadataContentValidationFailed, xmlException.LineNumber, xmlException.LinePosition, xmlException.Message, xmlException.StackTrace);
					string wf = m_ipCurrentSource.FullLocationPath(m_ipCurrentResource);
					wf = wf + "; " + m_sSchemaPath;
					this.WriteError(reviewerErrorType.reviewerCustomCheck, wf, ErrorString, "");
					document = null;
				}

				if (document != null)
				{
					document = null;

					m_bFaileDTDValidation = false;
					if (xmlSchemaSettings != null)
					{
						// The loop reads to the end so the callback sees every error. An exception
						// stops the pass for this source and is recorded as one result.
						XmlReader reader = XmlReader.Create(new StringReader(xmlContent), xmlSchemaSettings);
						// Parse the entire document so that the ValidationEventHandler reports
						// every schema validation error.
						try
						{
							while (reader.Read()) ;
						}
						catch (Exception readException)
						{
							// Exceptions the reader throws rather than reports, such as malformed
							// markup, become a single result for this source.
							string sReadError = ReviewerEngineDotNet.MetadataSchemaValidationFailed + ": " + readException.Message;
							string rf = m_ipCurrentSource.FullLocationPath(m_ipCurrentResource);
							rf = rf + "; " + m_sSchemaPath;
							this.WriteError(reviewerErrorType.reviewerCustomCheck, rf, sReadError, "");
							m_bFaileDTDValidation = true;
						}
					}

					if (m_bValidateContent)
					{
						XmlReader r = XmlReader.Create(new StringReader(xmlContent), xmlContentSettings);
						XPathDocument xpathDoc = new XPathDocument(r);
						XPathNavigator xpathNav = xpathDoc.CreateNavigator();

						List<RevXPathExpression> missingMetaData = new List<RevXPathExpression>();

						for (int xPathCounter = 0; xPathCounter < m_RevXPathExpressionCollection.Size; xPathCounter++)
						{
							RevXPathExpression expression = m_RevXPathExpressionCollection.GetRevXPathExpression(xPathCounter);

							// Any "rvw:" prefix in ElementName becomes "gmd:" before the existence
							// check below uses it.
							FixNamespace(ref expression);

							string xPathString = expression.GetXPathExprString();
							XPathNodeIterator xpathIter = null;
							try
							{
								bool doesNotExist = true;
								// For predefined checks ElementName must exist first. If it is
								// absent, the expression is listed as missing and its XPath is
								// skipped; if present, the number of matching elements is added to
								// TotalValidated. Other check types always run their XPath.
								if (expression.GetMetadataCheckType() == revMetaDataCheckType.revPreDefinedMetadata) //rev check
								{
									XPathNavigator checkExists = xpathNav.SelectSingleNode(expression.ElementName, this.m_XMLNamespaceManager);
									if (checkExists == null)
									{
										missingMetaData.Add(expression);
										doesNotExist = false;
									}
									else
									{
										m_currentSummary.TotalValidated += xpathNav.Select(expression.ElementName, this.m_XMLNamespaceManager).Count;
									}
								}
								if (doesNotExist)
								{
									xpathIter = xpathNav.Select(xPathString, this.m_XMLNamespaceManager);
								}
							}
							catch (Exception e)
							{
								string msg = e.Message;
								missingMetaData.Add(expression);
							}

							if (xpathIter != null)
							{
								// Each node the expression selects is a failure and becomes its
								// own result.
								if (xpathIter.Count > 0)
								{
									WriteXPathErrors(expression, xpathIter);
								}
							}

							XPathCounter++;
						}

						// Example: with 5 expressions, all 5 missing gives one general result,
						// while 2 missing gives two results naming each check. An empty collection
						// also matches, since 0 equals 0.
						if (missingMetaData.Count == m_RevXPathExpressionCollection.Size)
						{
							// all missing.
							LogMissingMetadata(null);
						}
						else
						{
							//missing some.
							foreach (RevXPathExpression xpathExpression in missingMetaData)
							{
								LogMissingMetadata(xpathExpression);
							}
						}
					}
				}
			}

			// need to update RevSummaryResources.
			this.UpdateRevSummaryResources(ipRevResult);

			return XPathCounter;
		}

		/// <summary>
		/// Clones the template so each result carries its own specification. It sets the row
		/// properties for the current resource, stores the source name and XPath value as
		/// properties, appends the result and increments the current summary's TotalResults.
		/// </summary>
		private void WriteError(reviewerErrorType errorType, string parameters, string revStatus, string strxPathValue)
		{
			IRevResultSpecification resultSpecification = new RevResultSpecificationClass();
			IClone cloneSpec = (IClone)m_RevResultSpec;
			resultSpecification = (IRevResultSpecification)cloneSpec.Clone();
			resultSpecification.ErrorType = (reviewerErrorType)(int)errorType;
			resultSpecification.Parameters = parameters;
			resultSpecification.RevStatus = revStatus;

			IRevResult theResult = new RevResultClass();
			theResult.RevErrorSpecification = resultSpecification;
			m_ipRevResultHelper.AddRowResultProperties(theResult, m_ipCurrentResource);

			IPropertySet resultProps = theResult.ResultProperties;
			resultProps.SetProperty(m_c_sSourcePropertyKey, m_ipCurrentSource.MetadataSourceName);
			resultProps.SetProperty(m_c_sXPathPropertyKey, strxPathValue);

			m_RevResultEnum.Append(theResult);
			m_currentSummary.TotalResults += 1;
		}

		/// <summary>
		/// Run infos are stored under keys "0", "1" and so on; only the first IRevCheckRunInfo
		/// found receives the summary collection, and nothing changes if none exists.
		/// </summary>
		private void UpdateRevSummaryResources(IRevResultEnum ipRevResult)
		{
			IRevResultEnum2 ipRevResult2 = ipRevResult as IRevResultEnum2;

			IPropertySet runInfoPropSet = ipRevResult2.RevCheckRunInfos;
			if (runInfoPropSet.Count == 0)
			{
				// do not update.
				return;
			}
			for (int runInfoCounter = 0; runInfoCounter < runInfoPropSet.Count; runInfoCounter++)
			{
				object ipObject = runInfoPropSet.GetProperty(runInfoCounter.ToString());
				if (ipObject is IRevCheckRunInfo)
				{
					IRevCheckRunInfo ipRevResultRunInfo = ipObject as IRevCheckRunInfo;
					ipRevResultRunInfo.RevResourceSummaryCollection = m_resourceCollection;
					return;
				}
			}
		}

		/// <summary>
		/// Status is the expression's status plus " - " and the node's text; the stored XPath value
		/// is the ancestor path from GetPath followed by the node's own position.
		/// </summary>
		private void WriteXPathErrors(RevXPathExpression xpathExpression, XPathNodeIterator xpathIterator)
		{
			// load the results into the resultenum.
			while (xpathIterator.MoveNext())
			{
				XPathNavigator currNav = xpathIterator.Current;

				// Copies are passed because GetPosition and GetPath move the navigator they get,
				// while the iterator's Current must stay put.
				string sPosition = GetPosition(currNav.CreateNavigator());
				string sNodePath = GetPath(currNav.CreateNavigator());

				string parameters = m_ipCurrentSource.FullLocationPath(m_ipCurrentResource);
				parameters = parameters + "; " + xpathExpression.GetXPathExprString();
				string status = xpathExpression.RevStatus;
				status = status + " - " + xpathIterator.Current.Value;
				string strXPathValue = sNodePath + sPosition;

				WriteError(xpathExpression.ErrorType, parameters, status, strXPathValue);
			}
		}

		/// <summary>
		/// Siblings are matched by string value, not identity. For values A, B, A, the third node
		/// gets "[0]", because the first equal value wins.
		/// </summary>
		private string GetPosition(XPathNavigator xpathNav)
		{
			// Returns the zero-based position of the node among its siblings of the same name,
			// for example "[1]" for the second of three <Node> elements.
			// Returns an empty string when the node has no such siblings.
			string sRetVal = "";

			string sNamespace = xpathNav.NamespaceURI;
			string sName = xpathNav.Name;
			string sValue = xpathNav.Value;

			// This moves the caller's navigator, which is why callers pass a copy.
			xpathNav.MoveToParent();
			XPathNodeIterator siblings = xpathNav.SelectChildren(sName, sNamespace);
			if (siblings.Count < 2)
			{
				return "";
			}

			for (int PositionCounter = 0; PositionCounter < siblings.Count; PositionCounter++)
			{
				siblings.MoveNext();
				if (siblings.Current.Value == sValue)
				{
					sRetVal = string.Format("[{0}]", PositionCounter);
					break;
				}
			}

			return sRetVal;
		}

		/// <summary>
		/// Only error severity is handled, so warnings are ignored. Messages about an unmapped
		/// attribute namespace, or mentioning ESRI in any case, are dropped, as are errors raised
		/// while no source is current. Every other error writes a result.
		/// </summary>
		private void ValidationCallback(object sender, ValidationEventArgs e)
		{
			if (e.Severity == XmlSeverityType.Error)
			{
				if (e.Message.Contains("could not be applied as the attribute namespace is not mapped to a prefix in the instance document"))
				{
					return;
				}

				if (e.Message.ToUpper().Contains("ESRI"))
					return;

				if (m_ipCurrentSource == null || m_currentSummary == null)
					return;

				string sErrorString = ReviewerEngineDotNet.MetadataSchemaValidationFailed + ": " + e.Message;
				string wf = m_ipCurrentSource.FullLocationPath(m_ipCurrentResource);
				wf = wf + "; " + m_sSchemaPath;
				this.WriteError(reviewerErrorType.reviewerCustomCheck, wf, sErrorString, "");
				m_bFaileDTDValidation = true;
			}
		}

		private string GetMetadataXML(RevMetadataSource source, IRevResource ipRevResource)
		{
			string retVal = "";
			string filePath = "";

			// We will always translate the xml unless we are exporting the metadata.

			if (!m_bExportMetadata)
			{
				// check for shapefile, 
				//    if shapefile is ESRI Dif, do not export. 
				//    if shapefile is FGDC or ARCGISFGDC
				//    THEN call TranslateMetadata(RevMetadataSource source, IRevResource ipResource)
				string sXMLFile = source.MetadataSourceName.ToUpper();
				// Only a name with ".SHP.XML" after its first character counts; a source such as
				// "roads.shp.xml" checked against "fgdc.xsd" is translated, but against
				// ESRISchema.xsd it is read directly.
				int iShpXmlLocation = sXMLFile.LastIndexOf(".SHP.XML");

				if (iShpXmlLocation > 0)
				{
					string strFilepath = System.IO.Path.GetFileName(m_sSchemaPath);
					if (string.Compare(strFilepath, "ESRISchema.xsd", true) == 0)
					{
						// use straight xml. Do not export - ESRI DIF
						retVal = source.GetMetadataXML(ipRevResource);
					}
					else
					{
						//we have FGDC or ARCGISFGDC
						string cacheKey = source.FullLocationPath(ipRevResource) + "|" + source.MetadataSourceName;
						// The key combines the location and the source name, so one source at two
						// locations is translated separately.
						if (m_exportedMetadataCache.Keys.Contains(cacheKey))
						{
							// use cached translation.
							filePath = m_exportedMetadataCache[cacheKey];
						}
						else
						{
							// do the export
							filePath = TranslateMetadata(source, ipRevResource);
							//add to cache.
							m_exportedMetadataCache.Add(cacheKey, filePath);
						}

						// A failed translation leaves no file, so retVal stays empty and the
						// exception below is thrown; the cached path is kept and checked again on
						// later calls.
						if (File.Exists(filePath))
						{
							StreamReader sReader = new StreamReader(filePath);
							retVal = sReader.ReadToEnd();
							sReader.Close();
						}
					}
				}
				else
				{
					// use straight xml.  export not selected.
					retVal = source.GetMetadataXML(ipRevResource);
				}
			}
			else
			{
				string cacheKey = source.FullLocationPath(ipRevResource) + "|" + source.MetadataSourceName;
				if (m_exportedMetadataCache.Keys.Contains(cacheKey))
				{
					// use cached translation.
					filePath = m_exportedMetadataCache[cacheKey];
				}
				else
				{
					// check the exportXSL
					filePath = TranslateMetadata(source, ipRevResource);
					//add to cache.
					m_exportedMetadataCache.Add(cacheKey, filePath);

				}

				if (File.Exists(filePath))
				{
					StreamReader sReader = new StreamReader(filePath);
					retVal = sReader.ReadToEnd();
					sReader.Close();
				}
			}
			//ensure that we have xml
			if (String.IsNullOrEmpty(retVal))
			{
				// Validate catches this and logs one general missing-metadata result for the
				// source.
				throw new MissingMetadataException("Could not retrieve metadata");
			}
			return retVal;
		}

		/// <summary>
		/// The source's full location path is the translator's input file; an empty path counts as
		/// missing metadata.
		/// </summary>
		private string TranslateMetadata(RevMetadataSource source, IRevResource ipRevResource)
		{
			string fileLocation = source.FullLocationPath(ipRevResource);
			if (string.IsNullOrEmpty(fileLocation))
			{
				throw new MissingMetadataException();
			}

			return TranslateXML(fileLocation);
		}

		/// <summary>
		/// Converts xml with the ESRITranslator_conversion tool
		/// </summary>
		/// <param name="xmlFileName"></param>
		/// <returns></returns>
		private string TranslateXML(string xmlFileName)
		{
			if (string.IsNullOrEmpty(xmlFileName))
			{
				throw new MissingMetadataException();
			}

			string tempLocation = Path.GetTempPath();
			// A new GUID-named file in the temp folder receives each translation, so concurrent or
			// repeated exports do not collide.
			string outputFile = tempLocation + Guid.NewGuid().ToString() + ".xml";

			//Get the tools for executing.
			IGeoProcessor pGPLog = new GeoProcessorClass();
			pGPLog.OverwriteOutput = true;
			IVariantArray pParameters = new VarArrayClass();
			pParameters.Add(xmlFileName);
			pParameters.Add(m_sExportTranslator);
			pParameters.Add(outputFile);
			// Arguments are input file, translator, output file and "#", the geoprocessing
			// placeholder for an omitted optional parameter.
			pParameters.Add("#");

			try
			{
				pGPLog.Execute("ESRITranslator_conversion", pParameters, null);
			}

			catch (Exception ex)
			{
				// Failures are only added to the geoprocessor's messages; the output path is
				// returned regardless, and callers detect failure by the file's absence.
				pGPLog.AddError(String.Format("Exception on export of {0}: {1}", xmlFileName, ex.Message));
			}

			object o = new object();
			pGPLog.GetMessages(ref o);
			System.Runtime.InteropServices.Marshal.ReleaseComObject(pGPLog);

			return outputFile;
		}

		/// <summary>
		/// Builds the ancestor chain by prefixing each parent's name and sibling position; the
		/// starting node's own position is left to the caller. It moves the navigator passed in.
		/// </summary>
		string GetPath(XPathNavigator nav)
		{
			string path = nav.Name;
			while (nav.MoveToParent())
			{
				string sPosition = GetPosition(nav.CreateNavigator());
				path = nav.Name + sPosition + "/" + path;
			}
			return path;
		}

		/// <summary>
		/// A null expression gives a general result with only the location and an empty value;
		/// otherwise the XPath, check name and element name are added.
		/// </summary>
		private void LogMissingMetadata(RevXPathExpression xpathExpression)
		{
			string Status = ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.MetadataMissing;
			string Parameters = m_ipCurrentSource.FullLocationPath(m_ipCurrentResource);
			if (xpathExpression != null)
			{
				Parameters = Parameters + "; " + xpathExpression.GetXPathExprString();
				Status = Status + ", " + xpathExpression.CheckName;
			}
			string value = "";
			if (xpathExpression != null)
			{
				value = xpathExpression.ElementName;
			}
			WriteError(reviewerErrorType.reviewerMissingMetadata, Parameters, Status, value);
		}

		void FixNamespace(ref RevXPathExpression expression)
		{
			// Convert rvw namespace to gmd namespace.
			if (expression.ElementName.Contains("rvw:"))
			{
				string path = expression.ElementName;
				path = expression.ElementName.Replace("rvw:", "gmd:");
				expression.ElementName = path;
			}
		}

		#region IDisposable Members

		/// <summary>
		/// Holds nothing to release; the translation cache is simply left to the garbage collector.
		/// </summary>
		public void Dispose()
		{
		}

		#endregion
	}
} //end namespace
