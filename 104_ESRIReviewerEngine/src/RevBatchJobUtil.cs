using System;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Geometry;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Public.Engine;
using System.IO;
using System.Xml;
namespace ESRI.Reviewer.Engine
{
	public class RevBatchJobUtil: IDisposable
	{
		#region Class Constructor and Destructor
		public RevBatchJobUtil()
		{
			msLastError = "";
			mbIsDisposed = false;
		}
		#endregion

		private static string ns_xsi = "http://www.w3.org/2001/XMLSchema-instance";  // must fully spell out namespace as prefix gets re-used when namespaces are aggregated for serializtion by the verifyservice
		private static string sElementNamespaceURI_90 = "http://www.esri.com/schemas/ArcGIS/9.0";
		private static string sElementNamespaceURI_91 = "http://www.esri.com/schemas/ArcGIS/9.1";
		private static string sElementNamespaceURI_92 = "http://www.esri.com/schemas/ArcGIS/9.2";
		private static string sElementNamespaceURI_93 = "http://www.esri.com/schemas/ArcGIS/9.3";
        private static string sElementNamespaceURI_10 = "http://www.esri.com/schemas/ArcGIS/10.0";
        private static string sElementNamespaceURI_101 = "http://www.esri.com/schemas/ArcGIS/10.1";
        private static string sElementNamespaceURI_102 = "http://www.esri.com/schemas/ArcGIS/10.2";
        private static string sElementNamespaceURI_103 = "http://www.esri.com/schemas/ArcGIS/10.3";
        private static string sElementNamespaceURI_104 = "http://www.esri.com/schemas/ArcGIS/10.4";
        private static string sElementNamespaceURI_105 = "http://www.esri.com/schemas/ArcGIS/10.5";
        private static string sElementNamespaceURI_106 = "http://www.esri.com/schemas/ArcGIS/10.6";
        private static string sElementNamespaceURI_107 = "http://www.esri.com/schemas/ArcGIS/10.7";
        private static string sElementNamespaceURI = "http://www.esri.com/schemas/ArcGIS/10.8";  
		private static string sElementNamespacePrefix = "esri";
		private static string sXsiNamespacePrefix = "xsi";
		private static string sXsNamespacePrefix = "xs";
		public static string StartTag = "BatchJobs";

		private string msLastError;
		private bool mbIsDisposed;

		#region IRevBatchJobUtil Members
		public string LastError
		{
			get
			{
				return msLastError;
			}
		}
        /// <summary>
        /// True whenever LastError is non-empty. Open and Save clear it at the start, but
        /// CombineBatchJobs and GetDatasetNames never touch it.
        /// </summary>
        public bool ErrorOnLastOperation
        {
            get
            {
                return msLastError.Length > 0;
            }
        }
		public IRevBatchJob Open(string filename, bool blnAllow9_2)
		{
			//Clear last error
			msLastError = "";
			bool blnCheckPersistenceFormat = false;
			IRevBatchJob jobs = null;

            // A missing file returns an empty job rather than null, with the reason in LastError.
            if (File.Exists(filename) == false)
            {
                msLastError = "The batch file '" + filename + "' does not exist";
                jobs = new RevBatchJobClass();
                return jobs;
            }

			//Create need ESRI objects
			IXMLStream ipStream = null;
            IXMLReader ipReader = null;
            IXMLSerializer ipSerializer = null;

		    try
			{
				ipStream = new XMLStreamClass();
				ipReader = new XMLReaderClass();
				ipSerializer = new XMLSerializerClass();
				try
				{
					ipStream.LoadFromFile(filename);
					ipReader.ReadFrom((IStream)ipStream);

					// Files in the 9.0, 9.1 or 9.2 namespaces use the older persistence format. In
					// that format only the first serialized object is read (see the break below),
					// and those files are rejected unless blnAllow9_2 is true.
					if (sElementNamespaceURI_90 == ipReader.NamespaceURI
						|| sElementNamespaceURI_91 == ipReader.NamespaceURI
						|| sElementNamespaceURI_92 == ipReader.NamespaceURI)
					{
						blnCheckPersistenceFormat = true;
					}
					// Unless blnAllow9_2 is set, only the 9.3 through 10.8 namespaces are
					// accepted. Any other namespace returns an empty job with LastError set rather
					// than throwing. With blnAllow9_2 true, no namespace is rejected.
					if (false == blnAllow9_2 
						&& ipReader.NamespaceURI != sElementNamespaceURI
						&& ipReader.NamespaceURI != sElementNamespaceURI_107
                        && ipReader.NamespaceURI != sElementNamespaceURI_106
                        && ipReader.NamespaceURI != sElementNamespaceURI_105
                        && ipReader.NamespaceURI != sElementNamespaceURI_104
						&& ipReader.NamespaceURI != sElementNamespaceURI_103
						&& ipReader.NamespaceURI != sElementNamespaceURI_102
						&& ipReader.NamespaceURI != sElementNamespaceURI_101
						&& ipReader.NamespaceURI != sElementNamespaceURI_10
						&& ipReader.NamespaceURI != sElementNamespaceURI_93
					)
					{
						if (blnCheckPersistenceFormat)
						{
							msLastError = ReviewerEngineDotNet.RevBatchJob92Version;
						}
						else
						{
							msLastError = ReviewerEngineDotNet.RevBatchJobIncompatibleVersion;
						}
						jobs = new RevBatchJobClass();
						return jobs;
					}

					if (ipReader.HasElementChildren)
					{
						ipReader.OpenElement();
						
						//Get an IRevBatchJob
						object obj = ipSerializer.ReadObject(ipReader,null,null);

						while (obj != null)
						{
							IRevBatchJob tempJob = null;
							try
							{
								tempJob = (IRevBatchJob) obj;
							}
							catch (InvalidCastException ice)
							{
								// Any deserialized object that is not an IRevBatchJob aborts the
								// whole read, including jobs already combined.
								throw new ArgumentException("The file '" + filename + "' does not contain batch jobs.", ice);
							}

							CombineBatchJobs(tempJob, ref jobs);

							//Quit if we are able to read a 9.2/9.3 persistent batch job in the old persistence 
							//format OR we are at the last element
							if (blnCheckPersistenceFormat || 
								ipReader.IsLastChild)
							{
								break;
							}
							
							ipReader.NextElement();
							obj = ipSerializer.ReadObject(ipReader,null,null);
						}
						ipReader.CloseElement();
					}
                    // A root with no element children leaves jobs null, so this overload can
                    // return null as well as an empty job.
                    if(jobs != null)
                        jobs.Info.BatchJobName = filename;
				}
				catch (COMException ce)
				{
					throw new ApplicationException("There was an ArcObjects exception reading batch file '" + filename + "'", ce);
				}
				catch (IOException xre)
				{
					throw new ApplicationException("There was an IO exception reading batch file '" + filename + "'", xre);
				}
			}
			finally
			{
                ipSerializer = null;
				ipStream = null;
				ipReader = null;
			}
			return jobs;
		}

        /// <summary>
        /// This method will open a batch job file and create a batch job based on the workspace passed in.
        /// </summary>
        /// <param name="strFileName">Batch job file to open</param>
        /// <param name="strBatchJobVersion">Version for the batch job file.  Currently not used by the object.</param>
        /// <param name="ipWorkspace">A workspace to build the batch job against.  The object will use this workspace to update the 
        /// checks registered resource and resource collections.  If the resource has been moved as long as dataset names are the same
        /// the object will reconstruct the registered resource within the batch job.  If a resource is missing the object will remove
        /// the check from the batch job file passed out.  If a resource key could not be found the object will remove the check.</param>
        /// <param name="ipWarnings">A warning object to deposit missing checks</param>
        /// <returns>The resulting batch job file.  The object will only add checks to this newly created batch job if the resource
        /// had changed from one input workspace to another and we could update the check accordingly.  In all other cases we will remove
        /// the check from the newly generated batch job file</returns>
        public IRevBatchJob Open(string strFileName, string strBatchJobVersion, IWorkspace ipWorkspace, IPLTSProcessingErrorCollection ipWarnings)
        {
            IRevBatchJob retval = null;
            msLastError = "";
            if (string.IsNullOrEmpty(strFileName))
            {
                msLastError = string.Format(ReviewerEngineDotNet.NullParameterError, "strFileName");
                retval = new RevBatchJobClass();
                return retval;
            }
            if (null == ipWorkspace)
            {
                msLastError = string.Format(ReviewerEngineDotNet.NullParameterError, "ipWorkspace");
                retval = new RevBatchJobClass();
                return retval;
            }
            if (null == ipWarnings)
            {
                msLastError = string.Format(ReviewerEngineDotNet.NullParameterError, "ipWarnings");
                retval = new RevBatchJobClass();
                return retval;
            }
            if (false == File.Exists(strFileName))
            {
                msLastError = string.Format(ReviewerEngineDotNet.InvalidBatchJobFile, strFileName);
                retval = new RevBatchJobClass();
                return retval;
            }
            XmlDocument xDoc = new XmlDocument();
            // With no resolver, external DTDs and entities in the batch file are not fetched while
            // loading.
            xDoc.XmlResolver = null;
            try
            {
                xDoc.Load(strFileName);
            }
            catch (Exception ex)
            {
                msLastError = string.Format(ReviewerEngineDotNet.InvalidXMLFile, strFileName) + " " + ex.Message;
                retval = new RevBatchJobClass();
                return retval;
            }
            XmlNamespaceManager xNameSpace = new XmlNamespaceManager(xDoc.NameTable);
            xNameSpace.AddNamespace(sXsiNamespacePrefix, "http://www.w3.org/2001/XMLSchema-instance");
            xNameSpace.AddNamespace(sXsNamespacePrefix, "http://www.w3.org/2001/XMLSchema");
            xNameSpace.AddNamespace(sElementNamespacePrefix, sElementNamespaceURI);
            // typens and esri both map to the current namespace, so XPath with either prefix
            // matches the same elements.
            xNameSpace.AddNamespace("typens", sElementNamespaceURI);
            //
            // Set up workspace information
            //
            XmlNode wsNode = null;
            try
            {
                string innerStr = SerializeWorkspaceName(((IDataset)ipWorkspace).FullName as IWorkspaceName2, true);
                // Create a valid xml document fragment
                innerStr = innerStr.Replace("xmlns:typens=","xmlns:esri=");

                innerStr = innerStr.Replace("<typens:","<esri:");
                innerStr = innerStr.Replace("</typens:","</esri:");
                innerStr = innerStr.Replace("xsi:type=\"typens:", "xsi:type=\"esri:");
                // single quotes
                innerStr = innerStr.Replace("xsi:type='typens:", "xsi:type='esri:");

                // SerializeWorkspaceName returned inner XML only, so it is rewrapped in a
                // ResourceWorkspaceName element typed as esri:WorkspaceName. UpdateNode receives
                // that element as the replacement workspace.
                innerStr = "<ResourceWorkspaceName xsi:type=\"esri:WorkspaceName\">" + innerStr + "</ResourceWorkspaceName>";
                XmlParserContext xContext = new XmlParserContext(xDoc.NameTable, xNameSpace, null, XmlSpace.None);
                XmlReaderSettings rSettings = new XmlReaderSettings();
                rSettings.IgnoreWhitespace = true;
                rSettings.ConformanceLevel = ConformanceLevel.Fragment;
                using (StringReader sr = new StringReader(innerStr))
                {
                    using (XmlReader r = XmlReader.Create(sr, rSettings, xContext))
                    {
                        wsNode = xDoc.ReadNode(r);
                    }
                }
            }
            catch (Exception ex)
            {
                msLastError = ReviewerEngineDotNet.ErrorSerializingWorkspaceName + " " + ex.Message;
                retval = new RevBatchJobClass();
                return retval;
            }
            //
            // Get the datasets
            List<ComparableDatasetName> lstDatasetNames = GetDatasetNames(ipWorkspace);
            // The list must stay sorted with the same comparison that ComparableDatasetName uses,
            // because lookups below use BinarySearch.
            lstDatasetNames.Sort();
            // BEGIN: Try to quickly turn a batch job file built for workspace A into a batch job for workspace B
            // This is a quick test to see if updating the registered resource and resource collections fixes the file
            //  this will skip the additional steps required if two workspaces aren't the same and they aren't SDE connections.
            string strConnection = (((IDataset)ipWorkspace).FullName as IWorkspaceName2).ConnectionString;
            string strConnectionRB = "";
            string strPath = "//*[Key='Filters']/Value/PropertyArray/PropertySetProperty";
            XmlNodeList nlFilterProperty = xDoc.DocumentElement.SelectNodes(strPath, xNameSpace);
            List<ComparableXmlElement> lstFilters = new List<ComparableXmlElement>();
            foreach (XmlNode node in nlFilterProperty)
                lstFilters.Add(new ComparableXmlElement(node, "Key"));
            // Filters are sorted by their Key child so each KeyHash entry can find its resource
            // collection by BinarySearch on the same Key.
            lstFilters.Sort();
            
            strPath = "//*[Key='UniqueResources']/Value/PropertyArray/child::*";
            foreach (XmlNode node in xDoc.DocumentElement.SelectNodes(strPath, xNameSpace))
            {
                RevResourceNode rrNode = null;
                try
                {
                    rrNode = RevResourceNode.GetRevResourceNode(node);
                    if (null == rrNode)
                        continue;
                }
                catch (Exception ex)
                {
                    ipWarnings.AddWarning(string.Format(ReviewerEngineDotNet.ErrorGettingResource,
                        node.SelectSingleNode("Key", xNameSpace).InnerText,
                        ipWorkspace.PathName)
                        + " " + ex.Message);
                    continue;
                }
                strConnectionRB = rrNode.ResourceLocation;
                // Encrypted passwords are stripped before comparing. A resource already pointing
                // at this workspace, differing only in stored password, is left untouched.
                if (RemovePasswordFromConnectionString(strConnection) == RemovePasswordFromConnectionString(strConnectionRB))
                    continue;
                object objNewDataset = null;
                // not the same workspace so we have work to do...
                if (rrNode.ResourceType == reviewerResourceType.reviewerResourceWorkspace)
                    objNewDataset = ipWorkspace as IDataset;
                else
                {
                    // The resource type is a dataset
                    // Try and find the dataset being referenced in the new workspace.
                    ComparableDatasetName cdn = new ComparableDatasetName(rrNode.UnqualifiedResourceName, null, rrNode.ResourceDatasetType);
                    // The match is on the unqualified name and dataset type only. A name missing
                    // from the new workspace gets a warning, and its resource node is left as it
                    // was.
                    int idx = lstDatasetNames.BinarySearch(cdn);
                    if (0 > idx)
                    {
                        ipWarnings.AddWarning(string.Format(ReviewerEngineDotNet.MissingResource,
                            rrNode.UnqualifiedResourceName,
                            ipWorkspace.PathName));
                        continue;
                    }
                    objNewDataset = lstDatasetNames[idx].DatasetName;
                }

                // The key must be read before UpdateNode because updating the resource changes its
                // key. KeyHash entries still hold the old value.
                string strOriginalKey = rrNode.Key;
                // Now update the resource...
                try
                {
                    rrNode.UpdateNode(objNewDataset, wsNode);
                }
                catch (Exception ex)
                {
                    ipWarnings.AddWarning(string.Format(ReviewerEngineDotNet.ErrorUpdatingResource,
                        rrNode.ResourceName,
                        ipWorkspace.PathName,
                        ex.Message));
                    // reset the node to the original.
                    rrNode.ResetNode();
                    continue;
                }
                string strNewKey = rrNode.Key;
                // Get other references to this node's key...
                strPath = "//*[Key='KeyHash']/Value/PropertyArray/PropertySetProperty[Value=" + ToXPathLiteral(strOriginalKey) + "]";
                XmlNodeList nlKeyHash = xDoc.DocumentElement.SelectNodes(strPath, xNameSpace);
                if (null == nlKeyHash || 0 == nlKeyHash.Count)
                {
                    ipWarnings.AddWarning(string.Format(ReviewerEngineDotNet.MissingResourceKey,
                        rrNode.ResourceName,
                        ipWorkspace.PathName,
                        strOriginalKey));
                    // With no KeyHash entry referencing the old key, the new key would be
                    // orphaned, so the resource is reverted.
                    rrNode.ResetNode();
                    continue;
                }
                foreach (XmlNode xKeyHash in nlKeyHash)
                {
                    // Update the keyhash...
                    XmlNode keyHashValue = xKeyHash.SelectSingleNode("Value", xNameSpace);
                    if (null != keyHashValue)
                        keyHashValue.InnerText = strNewKey;
                    // Now try and find the Resource Collection property
                    int idx = lstFilters.BinarySearch(new ComparableXmlElement(xKeyHash, "Key"));
                    // item not found
                    if (0 > idx)
                        continue;
                    // Update the resource collection
                    strPath = ".//ResourceDatasetName";
                    XmlNodeList nlResourceDataset = lstFilters[idx].Node.SelectNodes(strPath, xNameSpace);
                    if (null != nlResourceDataset && 0 < nlResourceDataset.Count)
                    {
                        foreach (XmlNode node2 in nlResourceDataset)
                            node2.InnerText = rrNode.ResourceName;
                    }
                }
            }
            //
            // cleanup and return batch job
            //
            XmlWriter xmlWriter = null;
            string strTempNewFile = "";
            try
            {
                string directoryPath = (new SystemUtilitiesClass() as ISystemUtilities).GetDirectoryPath(reviewerDirectoryPath.reviewerTemporaryFolder);
                // The temporary name is the current time as a Windows file time, e.g.
                // 133000000000000000.rbj, in the reviewer temporary folder.
                string strFileName2 = DateTime.Now.ToFileTime().ToString() + ".rbj";
                strTempNewFile = System.IO.Path.Combine(directoryPath, strFileName2);
                XmlWriterSettings wSettings = new XmlWriterSettings();
                // Output is closed with the writer, so the file is released before it is reopened
                // below.
                wSettings.CloseOutput = true;                    
                wSettings.Indent = false;
                wSettings.NewLineOnAttributes = false;
                wSettings.CheckCharacters = false;
                xmlWriter = XmlWriter.Create(strTempNewFile, wSettings);
                xDoc.Save(xmlWriter);
                xmlWriter.Close();
                // The rewritten XML is read back through the ArcObjects serializer to obtain a
                // real IRevBatchJob. Because blnAllow9_2 is false here, files in the 9.0 to 9.2
                // namespaces come back as an empty job with LastError set.
                retval = Open(strTempNewFile, false);
                if (null != retval)
                    retval.Info.BatchJobName = strFileName;

            }
            finally
            {
                xDoc = null;
                if (null != xmlWriter)
                {
                    xmlWriter.Close();
                    xmlWriter = null;
                }
                // The temporary file is always removed. A failed delete is ignored so it cannot
                // hide the result or an earlier exception.
                if (File.Exists(strTempNewFile))
                {
                    try
                    {
                        File.Delete(strTempNewFile);
                    }
                    catch { }
                }
            }
            return retval;
        }
        /// <summary>
        /// XPath 1.0 literals have no escape character. A value with only ' is wrapped in double
        /// quotes, e.g. a'b becomes "a'b". A value with both quote kinds is split with concat, e.g.
        /// it's "x" becomes concat('it',"'",'s "x"').
        /// </summary>
        private static string ToXPathLiteral(string value)
        {
            if (null == value)
                return "''";
            if (!value.Contains("'"))
                return "'" + value + "'";
            if (!value.Contains("\""))
                return "\"" + value + "\"";
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }
        /// <summary>
        /// With bInnerXMLOnly the root element is dropped, so the caller can wrap the children in
        /// its own element.
        /// </summary>
        private string SerializeWorkspaceName(IWorkspaceName ipWorkspaceName, bool bInnerXMLOnly)
        {
            if (null == ipWorkspaceName)
                throw new System.NullReferenceException("IWorkspaceName is null");
            string strRetVal = "";
            try
            {
                IXMLSerializer xmlSerializer = new XMLSerializerClass() as IXMLSerializer;
                string outerXML = xmlSerializer.SaveToString(ipWorkspaceName as IXMLSerialize, null, null);
                //
                // Convert to XMLDocument
                //
                if (bInnerXMLOnly)
                { 
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(outerXML);
                    strRetVal = doc.DocumentElement.InnerXml;
                }
                else
                    strRetVal = outerXML;
            }
            catch (Exception ex)
            {
                throw new Exception("Error serializing Workspace " + ipWorkspaceName.PathName + ". " + ex.Message);
            }
            finally
            {
            }
            return strRetVal;
        }
        /// <summary>
        /// A null workspace gives an empty list. Any failure while enumerating is swallowed, so the
        /// list may be partial.
        /// </summary>
        public List<ComparableDatasetName> GetDatasetNames(IWorkspace ipWorkspace)
        {
            if (null == ipWorkspace)
                return new List<ComparableDatasetName>();
            List<ComparableDatasetName> lstDatasetNames = new List<ComparableDatasetName>();
            try
            {
                AddDatasetNames(lstDatasetNames, ipWorkspace.get_DatasetNames(esriDatasetType.esriDTAny));
            }
            catch { }
            return lstDatasetNames;
        }
        /// <summary>
        /// Names are stored without their qualifier so they match UnqualifiedResourceName, e.g.
        /// owner.Roads becomes Roads. The fabric dataset itself is added under its name unchanged.
        /// Feature datasets recurse into their subsets.
        /// </summary>
        internal void AddDatasetNames(List<ComparableDatasetName> listOfDatasetNames, IEnumDatasetName ipEnumDatasetNames)
        {
            if (null == listOfDatasetNames || null == ipEnumDatasetNames)
                return;
            ipEnumDatasetNames.Reset();
            IDatasetName pDataset = ipEnumDatasetNames.Next();
            while (null != pDataset)
            {
                if (pDataset is ICadastralFabricName)
                {
                    // Open up the Cadastral fabric and iterate through all the tables
                    ICadastralFabric ipCadastralFabric = null;
                    try
                    {
                        // A fabric that cannot be opened is skipped entirely, including its own
                        // entry.
                        ipCadastralFabric = (pDataset as IName).Open() as ICadastralFabric;
                    }
                    catch { }
                    if (null != ipCadastralFabric)
                    {
                        // Add the parcel fabric
                        ComparableDatasetName cdn = new ComparableDatasetName(pDataset.Name, pDataset, pDataset.Type);
                        listOfDatasetNames.Add(cdn);
                        // Iterate all the fabric tables...
                        List<esriCadastralFabricTable> cfTables = new List<esriCadastralFabricTable>();
                        // Enumeration values 0 through 12 are tried. Tables that fail to load are
                        // skipped.
                        for (int tableIndex = 0; tableIndex <= 12; tableIndex++)
                            cfTables.Add((esriCadastralFabricTable)tableIndex);
                        IDatasetName ipDatasetName = null;
                        int idx = -1;
                        string name = "";
                        ITable ipTable = null;
                        for (int i = 0; i < cfTables.Count; i++)
                        {
                            ipTable = null;
                            try
                            {
                                ipTable = ipCadastralFabric.get_CadastralTable(cfTables[i]);
                            }
                            catch { }
                            if (null != ipTable)
                            {
                                ipDatasetName = (ipTable as IDataset).FullName as IDatasetName;
                                name = ipDatasetName.Name;
                                idx = name.LastIndexOf(".");
                                if (-1 < idx)
                                    name = name.Substring(idx + 1);
                                ComparableDatasetName cdn2 = new ComparableDatasetName(name, ipDatasetName, ipDatasetName.Type);
                                listOfDatasetNames.Add(cdn2);
                            }
                        }
                    }
                }
                else if (pDataset is IFeatureDatasetName)
                {
                    // Add this item
                    string name = pDataset.Name;
                    int idx = name.LastIndexOf(".");
                    if (-1 < idx)
                        name = name.Substring(idx + 1);
                    ComparableDatasetName cdn = new ComparableDatasetName(name, pDataset, pDataset.Type);
                    listOfDatasetNames.Add(cdn);
                    // iterate through all the subsets
                    AddDatasetNames(listOfDatasetNames, pDataset.SubsetNames);
                }
                else
                {
                    // Add everything else
                    string name = pDataset.Name;
                    int idx = name.LastIndexOf(".");
                    if (-1 < idx)
                        name = name.Substring(idx + 1);
                    ComparableDatasetName cdn = new ComparableDatasetName(name, pDataset, pDataset.Type);
                    listOfDatasetNames.Add(cdn);
                }
                pDataset = ipEnumDatasetNames.Next();
            }
        }
        /// <summary>
        /// Writes to the path in ipBatchJob.Info.BatchJobName, replacing any existing file once the job is serialized.
        /// </summary>
        public void Save(IRevBatchJob ipBatchJob)
		{
		    string batchJobFileName = ipBatchJob.Info.BatchJobName;
			//Clear last error
			msLastError = "";

			//Create ESRI objects
            IStream ipStream = null;
            IXMLWriter ipWriter = null;
            IXMLSerializer ipSerializer = null;

			try
			{
				// The document is built in a memory blob and written to disk only once complete;
				// the old file is deleted just before that write.
				ipStream = new MemoryBlobStreamClass();
				ipWriter = new XMLWriterClass();
				ipSerializer = new XMLSerializerClass();

				//Add namespaces
				IXMLNamespaces ipXMLNamespaces = new XMLNamespacesClass();
				ipXMLNamespaces.AddNamespace(sElementNamespacePrefix,sElementNamespaceURI);
				ipXMLNamespaces.AddNamespace(sXsiNamespacePrefix ,ns_xsi);
				ipXMLNamespaces.AddNamespace(sXsNamespacePrefix ,ns_xsi);

				//Persist the Batch Job
				ipWriter.WriteTo(ipStream);
				ipWriter.WriteStartTag(StartTag, sElementNamespaceURI, null, ipXMLNamespaces, false);
				try
				{
					ipSerializer.WriteObject(ipWriter, null, null,"","", ipBatchJob);
				}
				catch (COMException ce)
				{
					throw new ApplicationException("There was an Arcobjects exception writing the batch job(s) to '" + batchJobFileName + "'", ce);
				}
				catch (IOException xwe)
				{
					throw new ApplicationException("There was an IO exception writing the batch job(s) to '" + batchJobFileName + "'", xwe);
				}
				ipWriter.WriteEndTag();

				//Try to delete the BJF if it is already exists, now that the job is serialized
				if (File.Exists(batchJobFileName))
				{
					try
					{
						File.Delete(batchJobFileName);
					}
					catch (IOException ex)
					{
						//We shouldn't throw this, but just check the last error
						msLastError = "Error deleting existing batch file: " + ex.Message;
						return;
					}
				}

				//Save the writing stream to disk
				try
				{
                    ((IBlobStream) ipStream).SaveToFile(batchJobFileName);
				}
				catch(Exception ex)
				{
					// Failure to write to disk is reported through LastError rather than thrown.
					// Serializer failures above are thrown.
					msLastError = "Error saving stream to file: " + ex.Message;
				}
			}
			finally
			{
                ipSerializer = null;
				ipStream = null;
				ipWriter = null;
			}
		}

		/// <summary>
		/// When the target is null it becomes the same object as ipBatchJob, so later combines add
		/// checks to that first job.
		/// </summary>
		public void CombineBatchJobs(IRevBatchJob ipBatchJob, ref IRevBatchJob ipBatchJobToUpdate)
		{
			//Just return the job being passed in
			if (ipBatchJobToUpdate == null)
			{
				ipBatchJobToUpdate = ipBatchJob;
				return;
			}

			//Update the RegisteredResources of the Login BJ to the combined BJ
			ipBatchJob.RegisteredResource.ExportIntoOtherRegistry(ipBatchJobToUpdate.RegisteredResource);

			IEnumBSTR enumGroups = null;
			ipBatchJob.Groups(out enumGroups);
			enumGroups.Reset();

			string groupName = enumGroups.Next();
			// Enumeration stops at the first null or empty group name.
			while (groupName != null && groupName.Length > 0)
			{
				IArray checkArray = ipBatchJob.GetOrderedCheckGroup(groupName);

				int count = checkArray.Count;
				for (int i = 0; i < count; i++)
				{
					IRevCheck pRevCheck = checkArray.get_Element(i) as IRevCheck;
					
					if (pRevCheck != null)
					{
						//Make sure each check is unique (the add will fail if a check with 
						//this keyname already exists)
						ipBatchJobToUpdate.Add(groupName, (ESRI.Production.Engine.IRevCheck)pRevCheck);
					}
				}
				
				groupName = enumGroups.Next();
			}
		}

		/// <summary>
		/// Gets the ISet of IObjectClass from all child IRevChecks of the highest level IRevCheck via the input IRevCheck
		/// Don't pass in a single IRevCheck as input, you always need to pass a top-level IRevCheck (for example: a Composite Check)
		/// </summary>
		public static ISet GetObjectClassesFromResourceCollection(IRevCheck ipRevCheck)
		{
			//Top level RevCheck is refer to a config with a valid results (there are child RevChecks)
			IRevResourceCollection ipResourceCollection = null;
			ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();
			IRevCheck ipRevCompositeCheck = new RevCompositeCheckClass() as IRevCheck;
			ISet ipOc = new SetClass();

			if (ipRevCheck.ID == ipRevCompositeCheck.ID)
			{
				//Enumerate the referring RevChecks and eventually add resources
				int i = 0;
				string strConfigKey = "Config_";

				while (true)
				{
					string strIterConfigKey = strConfigKey + i.ToString();
					i++;
					IRevCheckConfig ipRevCheckConfig = ipRevCheck.Config.GetParameter(strIterConfigKey) as IRevCheckConfig;//get referring RevChecks one by one

					if (ipRevCheckConfig == null)
						break;
					
					ipResourceCollection = ipCheckConfigHelper.GetResourcesFromCheckConfig(ipRevCheckConfig);
					IRevResource ipRes1 =  ipResourceCollection.ResourceToValidate;

					if (ipRes1 != null)
					{
						IObjectClass ipOc1 = ipRes1.Resource as IObjectClass;
					
						if (ipOc1 != null)
							ipOc.Add((object)ipOc1);	

					}
				
					IEnumBSTR ipKeysEnum = ipResourceCollection.SecondaryResourceKeys;

					if (ipKeysEnum != null)
					{
						ipKeysEnum.Reset();
						string pstrKeyName = ipKeysEnum.Next();

						if (pstrKeyName != null)
						{
							if ("" != pstrKeyName)
							{
								ipRes1 = null;
								ipRes1 = ipResourceCollection.GetSecondaryResource(pstrKeyName);
							
								// Secondary resources are walked in key order. The walk stops at
								// the first empty key or the first key whose resource is null, so
								// later keys are not visited.
								while (ipRes1 != null)
								{
									IObjectClass ipOc1 = ipRes1.Resource as IObjectClass;

									if (ipOc1 != null)
										ipOc.Add((object)ipOc1);	

									pstrKeyName = ipKeysEnum.Next();
							
									ipRes1 = null;
								
									if (pstrKeyName != null)
									{
										if ("" != pstrKeyName)
											ipRes1 = ipResourceCollection.GetSecondaryResource(pstrKeyName);
									}
								}
							}
						}
					}
				}
			}
			else
			{
				ipResourceCollection = ipCheckConfigHelper.GetResourcesFromCheckConfig(ipRevCheck.Config);
				IRevResource ipRes1 =  ipResourceCollection.ResourceToValidate;

				if (ipRes1 != null)
				{
					IObjectClass ipOc1 = ipRes1.Resource as IObjectClass;
					
					if (ipOc1 != null)
						ipOc.Add((object)ipOc1);	

				}

				IEnumBSTR ipKeysEnum = ipResourceCollection.SecondaryResourceKeys;

				if (ipKeysEnum != null)
				{
					ipKeysEnum.Reset();
					string pstrKeyName = ipKeysEnum.Next();
				
					if (pstrKeyName != null)
					{
						if ("" != pstrKeyName)
						{
							ipRes1 = null;
							ipRes1 = ipResourceCollection.GetSecondaryResource(pstrKeyName);
						
							// Same rule as the composite branch: the walk ends at the first empty
							// key or null resource.
							while (ipRes1 != null)
							{
								IObjectClass ipOc1 = ipRes1.Resource as IObjectClass;
							
								if (ipOc1 != null)
									ipOc.Add((object)ipOc1);	
							
								pstrKeyName = ipKeysEnum.Next();
							
								ipRes1 = null;
							
								if (pstrKeyName != null)
								{
									if ("" != pstrKeyName)
										ipRes1 = ipResourceCollection.GetSecondaryResource(pstrKeyName);
								}
							}
						}
					}
				}
			}

			if (null == ipResourceCollection)
				ipResourceCollection = ipRevCheck.ResourceCollection;
			
			return ipOc;
		}
		#endregion

		#region IDisposable Members
		 /// <summary>
		 /// There is nothing to release; only the disposed flag is set.
		 /// </summary>
		 protected virtual void Dispose(bool disposing)
		{
			if(!mbIsDisposed)
			{
			}
			mbIsDisposed = true;
		}
 
        // Use C# destructor syntax for finalization code.
        ~RevBatchJobUtil()
        {
            // Simply call Dispose(false).
            Dispose (false);
        }
        public void Dispose ()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
		#endregion

        /// <summary>
        /// Removes the first ENCRYPTED_PASSWORD entry through its trailing semicolon. For example,
        /// SERVER=s;ENCRYPTED_PASSWORD=p;USER=u becomes SERVER=s;USER=u. Without a semicolon,
        /// everything from the entry onward is cut. Null or empty input gives an empty string.
        /// </summary>
        private string RemovePasswordFromConnectionString(string strConnection)
        {
            if (string.IsNullOrEmpty(strConnection))
                return "";

            string retVal = "";
            int idx = strConnection.IndexOf("ENCRYPTED_PASSWORD");
            if (-1 < idx)
            {
                int idxEnd = strConnection.IndexOf(";", idx);
                if (-1 < idxEnd)
                    retVal = strConnection.Remove(idx, idxEnd - idx + 1);
                else
                    retVal = strConnection.Remove(idx);
            }
            else
                retVal = strConnection;
            return retVal;
        }
	}
}
