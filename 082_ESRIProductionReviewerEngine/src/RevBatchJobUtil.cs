using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;
using ESRI.ArcGIS.esriSystem;

using ESRI.Production.Engine;


namespace ESRI.Production.Reviewer.Engine
{
    /// <summary>
    /// Loads, retargets, merges and saves batch job files. Most failures are reported through
    /// LastError, and the call returns an empty RevBatchJob rather than null, so callers must check
    /// ErrorOnLastOperation.
    /// </summary>
    public class RevBatchJobUtil : IDisposable
    {
        /// <summary>
        /// Save writes this namespace on the root element. The retargeting Open also maps both the
        /// esri and typens prefixes to it.
        /// </summary>
        private static string sElementNamespaceURI = "http://www.esri.com/schemas/ArcGIS/10.3";

        /// <summary>
        /// Along with the current and 9.3 namespaces, these are the ones Open accepts when
        /// blnAllow9_2 is false.
        /// </summary>
        private static string sElementNamespaceURI_101     = "http://www.esri.com/schemas/ArcGIS/10.1";
        private static string sElementNamespaceURI_10      = "http://www.esri.com/schemas/ArcGIS/10.0";

        // versions that can be read
        private static string sElementNamespaceURI_90       = "http://www.esri.com/schemas/ArcGIS/9.0";
        /// <summary>
        /// A file whose root is in a 9.0, 9.1 or 9.2 namespace is treated as the old format. Open
        /// reads only its first job object, and rejects the file unless blnAllow9_2 is true.
        /// </summary>
        private static string sElementNamespaceURI_91       = "http://www.esri.com/schemas/ArcGIS/9.1";
        private static string sElementNamespaceURI_92       = "http://www.esri.com/schemas/ArcGIS/9.2";
        private static string sElementNamespaceURI_93       = "http://www.esri.com/schemas/ArcGIS/9.3";
        
        private static string ns_xsi = "http://www.w3.org/2001/XMLSchema-instance";

        private static string sElementNamespacePrefix = "esri";
        private static string sXsiNamespacePrefix = "xsi";
        private static string sXsNamespacePrefix = "xs";
        /// <summary>
        /// Name of the root element Save writes around the serialized job.
        /// </summary>
        public static string StartTag = "BatchJobs";

        private string msLastError;
        private bool mbIsDisposed;


        /// <summary>
        ///
        /// </summary>
        /// 
        public RevBatchJobUtil()
        {
            // An empty string means no error. ErrorOnLastOperation tests its length, so it must
            // never become null.
            msLastError = "";
            mbIsDisposed = false;
        }



        /// <summary>
        /// 
        /// </summary>
        /// 
        public string LastError
        {
            get { return msLastError; }
        }


        /// <summary>
        /// 
        /// </summary>
        /// 
        public bool ErrorOnLastOperation
        {
            // Each public Open and Save clears the message first, so this reflects only the most
            // recent of those calls.
            get { return (msLastError.Length > 0); }
        }


        /// <summary>
        /// When blnAllow9_2 is false, and no matching version is found, a RevBatchJob with
        /// an error in LastError property will be returned.
        /// </summary>
        public IRevBatchJob Open(string filename, bool blnAllow9_2)
        {
            // Cleared before any early return so a message from an earlier call cannot leak into
            // this one.
            msLastError = "";

            // When set, the read loop below stops after the first serialized object.
            bool blnIs92XML = false;
            // Stays null until the first job is read. If the root has no element children, null is
            // returned with no error recorded.
            IRevBatchJob pBatchJob = null;

            // check for existence of file
            if (false == File.Exists(filename))
            {
                msLastError = "The batch file '" + filename + "' does not exist";
                // A missing file gives an empty job plus a message, not an exception.
                pBatchJob = new RevBatchJob();
                return pBatchJob;
            }


            IXMLStream pStream = null;
            IXMLReader pReader = null;
            IXMLSerializer pSerializer = null;

            try
            {
                pStream = new XMLStream();
                pReader = new XMLReader();
                pSerializer = new XMLSerializer();


                try
                {

                    pStream.LoadFromFile(filename);
                    // The reader now sits on the root element, so NamespaceURI below is the root's
                    // namespace, and that alone decides the version.
                    pReader.ReadFrom(pStream as IStream);


                    // deal with 9.0 and 9.1 V1 versions

                    if (sElementNamespaceURI_90 == pReader.NamespaceURI
                        ||
                        sElementNamespaceURI_91 == pReader.NamespaceURI
                        ||
                        sElementNamespaceURI_92 == pReader.NamespaceURI)
                    {
                        // Note: that from the reader's point of view, all versions of AO
                        // are V1.. As far as I can tell for AO version not reported in Properties .. AO 9.2
                        blnIs92XML = true;
                    }


                    // Without the flag, only the current, 10.1, 10.0 and 9.3 namespaces pass. A
                    // root with no namespace or an unknown one is rejected as well.
                    if (false == blnAllow9_2

                        &&

                        (
                            
                          (sElementNamespaceURI    != pReader.NamespaceURI)
                          &&
                          (sElementNamespaceURI_101 != pReader.NamespaceURI)
                          &&
                          (sElementNamespaceURI_10  != pReader.NamespaceURI)
                          &&
                          (sElementNamespaceURI_93  != pReader.NamespaceURI)
                        )
                    )
                    {
                        // 9.0 to 9.2 files get their own message. Every other namespace gets the
                        // generic incompatible-version message.
                        if (blnIs92XML)
                            msLastError = ReviewerEngineDotNet.RevBatchJob92Version;
                        else
                            msLastError = ReviewerEngineDotNet.RevBatchJobIncompatibleVersion;

                        pBatchJob = new RevBatchJob();
                        return pBatchJob;
                    }


                    object obj;
                    IRevBatchJob pJob;

                    // Here's the first version of the xml (Arcobjects 9.1)
                    // Note that (Arcobjects 9.2) did not write out the batch job name.
                    // <?xml version="1.0" encoding="UTF-16"?>
                    // <BatchJobs xmlns:xs="http://www.w3.org/2001/XMLSchema" xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance">
                    //    <RevBatchJob guid=".....">
                    //       <BatchCheckGroup key="Default">.....</BatchCheckGroup>
                    //    <RevBatchJob>
                    // <BatchJobs>

                    // But wait.. there's an AO 9.2.6 with yet another version of the xml
                    // <?xml version="1.0" encoding="UTF-16"?>
                    // <BatchJobs xmlns:xs="http://www.w3.org/2001/XMLSchema" xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance">
                    //    <BatchJobs>
                    //       <RevBatchJob guid=".....">
                    //          <BatchCheckGroup key="Default">.....</BatchCheckGroup>
                    //       </RevBatchJob>
                    //    </BatchJobs>
                    //    <BatchJobs>
                    // ...<BatchJobs>

                    // But wait.. there's more!
                    // Now that we handle 9.0 versions too, we also have a wrapped BatchJob list
                    // <?xml version="1.0" encoding="UTF-8"?>
                    // <BatchJobs xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance" xmlns:esri="http://www.esri.com/schemas/ArcGIS/9.0">
                    //    <BatchJob xsi:type="esri:RevBatchJob">
                    //        <BatchCheckGroup xsi:type="esri:RevCheckGroup">
                    //            <Key>Texas</Key>
                    //            <SortType>esriValueFirst</SortType>
                    //            <SortOrder>esriDescending</SortOrder>
                    //        </BatchCheckGroup>
                    //    </BatchJob>
                    // </ BatchJobs>
                    //


                    // Handle nested batch jobs
                    if (pReader.HasElementChildren)
                    {
                        // Steps inside the root so each child element is read as one serialized
                        // object.
                        pReader.OpenElement();

                        obj = pSerializer.ReadObject(pReader, null, null);
                        while (null != obj)
                        {
                            pJob = null;
                            try
                            {
                                // A child that is not a batch job raises ArgumentException. The
                                // COMException and IOException handlers below do not catch it, so
                                // it reaches the caller unwrapped.
                                pJob = (IRevBatchJob)obj;
                            }
                            catch (System.InvalidCastException ce)
                            {
                                throw new ArgumentException("The file '" + filename + "' does not contain batch jobs.",ce);
                            }

                            // The first job becomes the result, and later ones are merged into it,
                            // so a multi-job file comes back as one job holding every group.
                            CombineBatchJobs(pJob, ref pBatchJob);

                            // Stops at the last child before NextElement would move past the end
                            // of the root.
                            if (blnIs92XML || pReader.IsLastChild)
                                break;

                            pReader.NextElement();
                            obj = pSerializer.ReadObject(pReader, null, null);
                        }

                        pReader.CloseElement();
                    }

                    // Save writes to Info.BatchJobName, so a loaded job saves back to the file it
                    // came from.
                    if (pBatchJob != null)
                        pBatchJob.Info.BatchJobName = filename;

                }

                catch (COMException e)
                {
                    // Only COM and IO failures are wrapped with the file name. Any other exception
                    // passes through unchanged.
                    throw new ApplicationException("There was an ArcObjects exception reading batch file '" + filename + "'",e);
                }
                catch (IOException e)
                {
                    throw new ApplicationException("There was an IO exception reading batch file '" + filename + "'",e);
                }

            }
            finally
            {
                // This only drops the references. No ReleaseComObject is called, so the COM
                // objects live until their wrappers are collected.
                pSerializer = null;
                pStream = null;
                pReader = null;
            }

            return pBatchJob;
        }


        /// <summary>
        /// This method loads a batch job from an XML file and renames the resource keys to the 
        /// keys to the supplied workspace.
        /// <params>
        /// strFileName         (in) : the xml file
        /// strBatchJobVersion  (in) : the version of the xml file (NOT USED!!!) reads old versions when found
        /// ipWorkspace         (in) : workspace in which the jobs resources are found
        /// ipWarnings          (out): warnings issued in opening the job
        /// </params>
        /// </summary>
        public IRevBatchJob Open(string strFileName, string strBatchJobVersion, IWorkspace ipWorkspace, IPLTSProcessingErrorCollection ipWarnings)
        {
            IRevBatchJob pBatchJob = null;
            // Argument, file and parse failures return an empty job with LastError set. Problems
            // with single resources go to ipWarnings and do not stop the load.
            msLastError = "";


            // get rid of other null parameters
            if (String.IsNullOrEmpty(strFileName))
            {
                msLastError = String.Format(ReviewerEngineDotNet.NullParameterError, "strFileName");
                pBatchJob = new RevBatchJob();
                return pBatchJob;
            }
            if (null == ipWorkspace)
            {
                msLastError = String.Format(ReviewerEngineDotNet.NullParameterError, "ipWorkspace");
                pBatchJob = new RevBatchJob();
                return pBatchJob;
            }
            if (null == ipWarnings)
            {
                msLastError = String.Format(ReviewerEngineDotNet.NullParameterError, "ipWarnings");
                pBatchJob = new RevBatchJob();
                return pBatchJob;
            }


            // check that the file exists
            if (!File.Exists(strFileName))
            {
                msLastError = String.Format(ReviewerEngineDotNet.InvalidBatchJobFile, strFileName);
                pBatchJob = new RevBatchJob();
                return pBatchJob;
            }


            // load the xml document defining the job
            XmlDocument pDocument = new XmlDocument();
            try
            {
                // Any load failure, including malformed XML, becomes LastError with the parser's
                // message appended.
                pDocument.Load(strFileName);
            }
            catch (System.Exception err)
            {
                msLastError = String.Format(ReviewerEngineDotNet.InvalidXMLFile, strFileName) + " " + err.Message;
                pBatchJob = new RevBatchJob();
                return pBatchJob;
            }


            // formulate the name space management
            XmlNamespaceManager pnsMgr = new XmlNamespaceManager(pDocument.NameTable);
            pnsMgr.AddNamespace(sXsiNamespacePrefix, "http://www.w3.org/2001/XMLSchema-instance");
            pnsMgr.AddNamespace(sXsNamespacePrefix, "http://www.w3.org/2001/XMLSchema");
            // esri and typens both map to the current namespace. The rewritten workspace fragment
            // and the XPath queries below resolve against these prefixes.
            pnsMgr.AddNamespace(sElementNamespacePrefix, sElementNamespaceURI);
            pnsMgr.AddNamespace("typens", sElementNamespaceURI);


            // serialize the xml fragment defining the new workspace
            XmlNode pNodeToAdd = null;
            try
            {
                // With inner XML only, the serializer's own root element is dropped and just its
                // children are kept.
                string strResourceWorkpsace = SerializeWorkspaceName((ipWorkspace as IDataset).FullName as IWorkspaceName2, true);

                // address sloppiness in Arcobjects which sets the resource namespace to match the serialization namespace
                strResourceWorkpsace = strResourceWorkpsace.Replace("xmlns:typens=", "xmlns:esri=");
                // Both quote styles are covered for xsi:type values.
                strResourceWorkpsace = strResourceWorkpsace.Replace("<typens:", "<esri:");
                strResourceWorkpsace = strResourceWorkpsace.Replace("</typens:", "</esri:");
                strResourceWorkpsace = strResourceWorkpsace.Replace("xsi:type=\"typens:", "xsi:type=\"esri:");
                strResourceWorkpsace = strResourceWorkpsace.Replace("xsi:type='typens:", "xsi:type='esri:");

                // package into ResourceWorkpsaceName to ease extrating only the inner XML piece in UpdateNode
                // Arclobjects should have done this!!
                strResourceWorkpsace = "<ResourceWorkspaceName xsi:type=\"esri:WorkspaceName\">" +
                                                    strResourceWorkpsace +
                                         "</ResourceWorkspaceName>";


                // The context supplies the xsi and esri prefixes, which the fragment uses without
                // declaring. Sharing the document's NameTable lets ReadNode build a node belonging
                // to pDocument.
                XmlParserContext iContext = new XmlParserContext(pDocument.NameTable, pnsMgr,  null, XmlSpace.None);
                XmlReaderSettings iSettings = new XmlReaderSettings();
                iSettings.IgnoreWhitespace = true;
                // Fragment conformance lets a bare element with no XML declaration be parsed.
                iSettings.ConformanceLevel = ConformanceLevel.Fragment;
                using (StringReader iStringReader = new StringReader(strResourceWorkpsace))
                using (XmlReader iXMLReader = XmlReader.Create(iStringReader, iSettings, iContext))
                {
                    // ReadNode returns the single ResourceWorkspaceName wrapper. It is not
                    // inserted here; the same node is handed to UpdateNode for every resource.
                    pNodeToAdd = pDocument.ReadNode(iXMLReader);
                }
            }
            catch (System.Exception err)
            {
                msLastError = ReviewerEngineDotNet.ErrorSerializingWorkspaceName + " " + err.Message;
                pBatchJob = new RevBatchJob();
                return pBatchJob;
            }


            /* Now the nasty portion....  
               - go through the node list of any BatchJobs, CheckConfigs and ResourceCollections that
                 have a WorkspaceName as a child
               - for each of the resource names in the xml, find a dataset in the database given and 
                 replace the WorkspaceName with this find resource
               - replace the key with the workspace's database name

                 XPATH is your tool here. 
            */


            // get all the dataset names in the new database
            List<ComparableDatasetName> dsNames = GetDatasetNames(ipWorkspace);
            // Sorting is required: BinarySearch below looks up entries by unqualified name and
            // dataset type, using ComparableDatasetName's ordering.
            dsNames.Sort();
            // Resources whose location equals this connection string by ordinal string comparison
            // are treated as already in the target and left untouched.
            string strWorkpsaceDBName = ((ipWorkspace as IDataset).FullName as IWorkspaceName2).ConnectionString;


            // create a list of filter nodes that matches the XML of the 
            string strXPath = "//*[Key='Filters']/Value/PropertyArray/PropertySetProperty";
            // Filter entries are sorted by their Key child so each KeyHash entry can be matched
            // with BinarySearch further down.
            XmlNodeList pFilterNodeList = pDocument.DocumentElement.SelectNodes(strXPath, pnsMgr);
            List<ComparableXmlElement> pFilterNodes = new List<ComparableXmlElement>();
            foreach (XmlNode pElem in pFilterNodeList)
            {
                pFilterNodes.Add(new ComparableXmlElement(pElem,"Key"));
            }
            pFilterNodes.Sort();


            // Find all the resource collections with registered resources in the old database
            // and update them to the new database.  Resource collections appear in 
            // either batch jobs (easy) and in RevCheckConfigs that are embedded in resource collections.
            // Some RevCheckConfigs (like RevCompositeCheck) actually have a collection of embedded
            // RevCheckConfigs that are in turn checks with resource collections...  
            // BatchJobs   =  BatchJob + RevCheckConfigs + ResourceCollection 
            //  and/or 
            // BatchJobs   =  BatchJob + RevCheckConfigs + ResourceCollection + RevCheckConfigs + ResourceCollection 
            strXPath = "//*[Key='UniqueResources']/Value/PropertyArray/child::*";
            // The descendant axis also reaches resource collections of checks nested inside
            // composite checks, at any depth.
            XmlNodeList pResCollectionNodeCatalystList = pDocument.DocumentElement.SelectNodes(strXPath, pnsMgr);
            foreach (XmlNode pResCollectionNodeCatalyst in pResCollectionNodeCatalystList)
            {
                RevResourceNode pRevResourceNode = null;
                try
                {
                    // A null result means the entry is not a registered resource and is skipped
                    // without a warning. An exception skips only this entry.
                    pRevResourceNode = RevResourceNode.GetRevResourceNode(pResCollectionNodeCatalyst);
                    if (null == pRevResourceNode)
                        continue;
                }
                catch (System.Exception err)
                {
                    ipWarnings.AddWarning(string.Format(ReviewerEngineDotNet.ErrorGettingResource,
                                                        pResCollectionNodeCatalyst.SelectSingleNode("Key", pnsMgr).InnerText,
                                                        ipWorkspace.PathName) + " " + err.Message);
                    continue;
                }


                // registered resource's workspace is in the old database so update it to new database
                string strResourceWorkpsaceDBName = pRevResourceNode.ResourceLocation;
                // Only resources that are not already in the target workspace are rewritten.
                if (strWorkpsaceDBName != strResourceWorkpsaceDBName)
                {
                    // Not registered in the new database!
                    // Find a dataset in the new database with the same name as the registered resolution
                    object pWorkspaceOrDataset = null;
                    // A workspace-type resource points at the target workspace itself, so no
                    // dataset lookup is needed.
                    if (reviewerResourceType.ReviewerResourceTypeWorkspace == pRevResourceNode.ResourceType)
                    {
                        pWorkspaceOrDataset = ipWorkspace as IDataset;
                    }
                    else
                    {
                        // find matching dataset name in the database
                        ComparableDatasetName pDatasetNameSearch = new ComparableDatasetName(pRevResourceNode.UnqualifiedResourceName, null, pRevResourceNode.ResourceDatasetType);

                        // A negative result means no dataset with that unqualified name and type
                        // exists in the target. The resource keeps its old workspace and a warning
                        // is added.
                        int pos = dsNames.BinarySearch(pDatasetNameSearch);
                        if (0 > pos)
                        {
                            // No good!  missing dataset name in the old node
                            ipWarnings.AddWarning(string.Format(ReviewerEngineDotNet.MissingResource,
                                                            pRevResourceNode.UnqualifiedResourceName,
                                                            ipWorkspace.PathName));
                            continue;
                        }

                        pWorkspaceOrDataset = dsNames[pos].DatasetName;
                    }



                    // save off the old key since we will change it next
                    string strKeyOld = pRevResourceNode.Key;



                    /* Update the resource collection node to the new database and dataset name*/
                    try
                    {
                        // The same workspace node is passed for every resource. Updating the node
                        // also changes its Key.
                        pRevResourceNode.UpdateNode(pWorkspaceOrDataset, pNodeToAdd);
                    }
                    catch (System.Exception err)
                    {
                        ipWarnings.AddWarning(string.Format(ReviewerEngineDotNet.ErrorUpdatingResource,
                                                        pRevResourceNode.ResourceName,
                                                        ipWorkspace.PathName,  err.Message));
                        pRevResourceNode.ResetNode(); // back it goes to the old node because we failed the update
                        continue;
                    }



                    // get the new Key (it changed internally when the resource changed)
                    string strKeyNew = pRevResourceNode.Key;

                    /*   Update the Keyhash and filters old key-> new key and dataset names 
                     */
                    strXPath = "//*[Key='KeyHash']/Value/PropertyArray/PropertySetProperty[Value='" + strKeyOld + "']";
                    // Every KeyHash entry whose Value equals the old key is renamed, so duplicates
                    // all move to the new key.
                    XmlNodeList pKeyNodeList = pDocument.DocumentElement.SelectNodes(strXPath, pnsMgr);
                    // With no KeyHash entry, the node update is undone so the resource and its
                    // lookup key stay consistent.
                    if (null == pKeyNodeList || pKeyNodeList.Count == 0)
                    {
                        // Did not find a lookup key!!
                        ipWarnings.AddWarning(string.Format(ReviewerEngineDotNet.MissingResourceKey,
                                                        pRevResourceNode.ResourceName,
                                                        ipWorkspace.PathName,
                                                        strKeyOld));
                        pRevResourceNode.ResetNode();
                        continue;
                    }


                    foreach (XmlNode pKeyNode in pKeyNodeList)
                    {
                        // Update the key hash
                        XmlNode pValue = pKeyNode.SelectSingleNode("Value", pnsMgr);
                        if (null != pValue) pValue.InnerText = strKeyNew;


                        // Update the resource name in the filter
                        int pos = pFilterNodes.BinarySearch(new ComparableXmlElement(pKeyNode,"Key"));
                        // A non-negative position means a filter with the same Key exists.
                        if (-1 < pos)
                        {
                            // updates filter (works for 9.3+)
                            strXPath = ".//ResourceDatasetName";
                            XmlNodeList pDsNameNodeList = pFilterNodes[pos].Node.SelectNodes(strXPath, pnsMgr);
                            if (null != pDsNameNodeList && 0 < pDsNameNodeList.Count)
                            {
                                foreach (XmlNode pResourceDatasetName in pDsNameNodeList)
                                {
                                    // Every ResourceDatasetName under the matched filter takes the
                                    // new resource name.
                                    pResourceDatasetName.InnerText = pRevResourceNode.ResourceName;
                                }
                            }
                        }
                    }

                  
                }
            }



            // we must save the batch job doc to a resource file here because it can not have a nasty BOM or preceeding xml tag
            XmlWriter pWriter = null;
            // Stays empty if building the path fails, and File.Exists of an empty string is false,
            // so the finally block then deletes nothing.
            string strFilename = "";

            try
            {
                // The temporary name comes from the current time as file-time ticks, for example
                // 132000000000000000.rbj, placed in the all-users templates directory.
                string strResourcePath = ResourceUtilities.GetDirectoryPath(productionDirectoryPath.AllUsersTemplatesDir);
                strFilename = DateTime.Now.ToFileTime().ToString() + ".rbj";
                strFilename = System.IO.Path.Combine(strResourcePath, strFilename);

                XmlWriterSettings iSettings = new XmlWriterSettings();
                iSettings.CloseOutput = true;
                iSettings.Indent = false;
                iSettings.NewLineOnAttributes = false;
                // With character checking off, characters outside the XML ranges are written as
                // they are instead of raising an error.
                iSettings.CheckCharacters = false;


                pWriter = System.Xml.XmlWriter.Create(strFilename, iSettings);
                pDocument.Save(pWriter);
                // Closed before the reload so the file is flushed and no longer held open. The
                // second Close in finally is allowed on an XmlWriter.
                pWriter.Close();


                // The edited XML is read back through the ArcObjects serializer with blnAllow9_2
                // false, so its LastError becomes this call's result. The name is then reset to
                // the caller's path, so Save targets the original file and not the deleted
                // temporary one.
                pBatchJob = this.Open(strFilename, false);
                if (null != pBatchJob)
                    pBatchJob.Info.BatchJobName = strFileName;
            }
            finally
            {
                pDocument = null;

                if (null != pWriter)
                {
                    pWriter.Close();
                    pWriter = null;
                }
                // The temporary file is removed even when the reload throws. A failed delete is
                // ignored and leaves the file behind.
                if (File.Exists(strFilename))
                {
                    try
                    {
                        File.Delete(strFilename);
                    }
                    catch (Exception)
                    {
                    }
                }

            }


            return pBatchJob;
        }


        /// <summary>
        /// Any failure is rethrown as a plain Exception that carries the workspace path and the
        /// original message only.
        /// </summary>
        private string SerializeWorkspaceName(IWorkspaceName ipWorkspaceName, bool bInnerXMLOnly)
        {
            // Callers pass the result of an as-cast, which is null when the workspace name does
            // not implement the interface.
            if (null == ipWorkspaceName)
                throw new NullReferenceException("IWorkspaceName is null");

            string strWorkspaceName = "";
            IXMLSerializer pXMLSerializer = null;
            try
            {
                pXMLSerializer = new XMLSerializer();
                string strXml = pXMLSerializer.SaveToString((ipWorkspaceName as IXMLSerialize), null, null);


                if (bInnerXMLOnly)
                {
                    XmlDocument pDoc = new XmlDocument();
                    pDoc.LoadXml(strXml);
                    strWorkspaceName = pDoc.DocumentElement.InnerXml;
                }
                else
                {
                    strWorkspaceName = strXml;
                }
            }
            catch (System.Exception err)
            {
                throw new System.Exception("Error serializing Workspace " + ipWorkspaceName.PathName + ". " + err.Message);
            }
            finally
            {
                pXMLSerializer = null;
            }

            return strWorkspaceName;
        }



        /// <summary>
        /// 
        /// </summary>
        /// <param name="ipWorkspace"></param>
        /// <returns></returns>
        public List<ComparableDatasetName> GetDatasetNames(IWorkspace ipWorkspace)
        {   
            // A null workspace gives an empty list, never null.
            if (null == ipWorkspace)
            {
                return new List<ComparableDatasetName>();
            }

           
            // we'll add some handy pointers as we go
            List<ComparableDatasetName> listOfDatasetNames = new List<ComparableDatasetName>();

            // Enumeration errors are swallowed. Names added before the failure stay, so the list
            // can be partial.
            try
            {
                // Will this work for medium sized databases that do not fit in memory?
                AddDatasetNames(listOfDatasetNames,
                                    ipWorkspace.get_DatasetNames(esriDatasetType.esriDTAny));
            }
            catch 
            {
            }

            return listOfDatasetNames;
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="ipWorkspace"></param>
        /// <returns></returns>
        internal void AddDatasetNames(List<ComparableDatasetName> listOfDatasetNames, IEnumDatasetName ipEnumDatasetNames)
        {   
            // Null inputs add nothing.
            if (null == listOfDatasetNames ||
                null == ipEnumDatasetNames)
            {
                return;
            }



            // Reset makes the walk start from the first name even if the enumerator was already
            // advanced.
            ipEnumDatasetNames.Reset();
            IDatasetName pDatasetName = ipEnumDatasetNames.Next();
            while (null != pDatasetName)
            {

                // this is a definitely a 10.0 and beyond implemenation (sigh)
                if (pDatasetName is ICadastralFabricName)
                {
                    // Is this a Cadastral Workspace object?  We need to catch this explicitly from a generic
                    // ITable for most data elements in a cadastral db
                    ICadastralFabric pCatalogDb = null;
                    try
                    {
                        // The fabric is opened only to reach its tables. If it cannot be opened,
                        // nothing from it is added, not even its own name.
                        pCatalogDb = (pDatasetName as IName).Open() as ICadastralFabric;
                    }
                    catch 
                    { // scarf it down:  maybe no persions rights????
                    }


                    // it is instead a workspace object, but still could be 
                    // the names locked down to this catalog.
                    if (null == pCatalogDb)
                    {
                        pDatasetName = ipEnumDatasetNames.Next();
                        continue;
                    }



                    // add top most cadastral db catalog name
                    ComparableDatasetName pCompDatasetname = new ComparableDatasetName(pDatasetName.Name, pDatasetName, pDatasetName.Type);
                    // The fabric itself is listed under its full Name. Its tables and all other
                    // entries are listed with the qualifier stripped.
                    listOfDatasetNames.Add(pCompDatasetname);

                    // create a list of the tables we need to query for
                    // the catalog's lineages or properties
                    List<esriCadastralFabricTable> pEnStrCatalogtableNames = new List<esriCadastralFabricTable>();
                    pEnStrCatalogtableNames.Add(esriCadastralFabricTable.esriCFTPoints);
                    pEnStrCatalogtableNames.Add(esriCadastralFabricTable.esriCFTLines);
                    pEnStrCatalogtableNames.Add(esriCadastralFabricTable.esriCFTParcels);
                    pEnStrCatalogtableNames.Add(esriCadastralFabricTable.esriCFTControl);
                    pEnStrCatalogtableNames.Add(esriCadastralFabricTable.esriCFTLinePoints);
                    pEnStrCatalogtableNames.Add(esriCadastralFabricTable.esriCFTPlans);
                    pEnStrCatalogtableNames.Add(esriCadastralFabricTable.esriCFTAccuracy);
                    pEnStrCatalogtableNames.Add(esriCadastralFabricTable.esriCFTJobs);
                    pEnStrCatalogtableNames.Add(esriCadastralFabricTable.esriCFTJobObjects);
                    pEnStrCatalogtableNames.Add(esriCadastralFabricTable.esriCFTAdjustmentLevels);
                    pEnStrCatalogtableNames.Add(esriCadastralFabricTable.esriCFTAdjustmentVectors);
                    pEnStrCatalogtableNames.Add(esriCadastralFabricTable.esriCFTAdjustments);
                    pEnStrCatalogtableNames.Add(esriCadastralFabricTable.esriCFTLevels);
                    IDatasetName pCatalogTableName = null;
                    int pos = -1;
                    string strName = "";
                    ITable pCatalogTable = null;
                    for (int i = 0; i < pEnStrCatalogtableNames.Count; i++)
                    {
                        pCatalogTable = null;
                        try
                        {
                            // A table that cannot be fetched is skipped on its own, and the
                            // remaining tables are still listed.
                            pCatalogTable = pCatalogDb.get_CadastralTable(pEnStrCatalogtableNames[i]);
                        }
                        catch
                        { // scarf it down:  maybe no persions rights????
                        }


                        // table member not found.  try the next one
                        if (null == pCatalogTable) continue;


                        pCatalogTableName = (pCatalogTable as IDataset).FullName as IDatasetName;
                        strName = pCatalogTableName.Name;
                        // Keeps the text after the last dot, so "owner.Parcels" becomes "Parcels".
                        // A name without a dot is kept whole.
                        pos = strName.LastIndexOf(".");
                        if (-1 < pos)
                        {
                            strName = strName.Substring(pos + 1);
                        }
                        pCompDatasetname = new ComparableDatasetName(strName, pCatalogTableName, pCatalogTableName.Type);

                        listOfDatasetNames.Add(pCompDatasetname);
                    }
                }



                
                // recurse through children (like feature classes) if this is a feature dataset
                else if (pDatasetName is IFeatureDatasetName)
                {
                    string strName = pDatasetName.Name;
                    // For example, "db.owner.Roads" becomes "Roads".
                    int pos = strName.LastIndexOf(".");
                    if (-1 < pos)
                    {
                        // strip off the user name of the db creator plus any version qualifier
                        strName = strName.Substring(pos + 1);
                    }

                    ComparableDatasetName pCompDatasetname = new ComparableDatasetName(strName, pDatasetName, pDatasetName.Type);
                    // The feature dataset is listed, then its feature classes are added by
                    // recursion, so classes inside datasets are found by the same unqualified-name
                    // search as top-level ones.
                    listOfDatasetNames.Add(pCompDatasetname);

                    // recurse the feature class names
                    AddDatasetNames(listOfDatasetNames, pDatasetName.SubsetNames);
                }

                // just another lowly dataset name
                else
                {
                    string strName = pDatasetName.Name;
                    int pos = strName.LastIndexOf(".");
                    if (-1 < pos)
                    {
                        // strip off the user name of the db creator plus any version qualifier
                        strName = strName.Substring(pos + 1);
                    }

                    ComparableDatasetName pCompDatasetname = new ComparableDatasetName(strName, pDatasetName, pDatasetName.Type);
                    listOfDatasetNames.Add(pCompDatasetname);
                }




                // Every branch reaches this advance except the unopenable fabric case, which
                // advances on its own before continuing.
                pDatasetName = ipEnumDatasetNames.Next();
            }
        }



        /// <summary>
        /// 
        /// </summary>
        /// <param name="ipBatchJob"></param>
        public void Save(IRevBatchJob ipBatchJob)
        {
            // The target path is the job's BatchJobName, which Open sets to the file the job was
            // read from.
            string filename = ipBatchJob.Info.BatchJobName;
            msLastError = "";


            IStream pStream = null;
            IXMLWriter pWriter = null;
            IXMLSerializer pSerializer = null;


            try
            {
                // The XML is built in a memory blob and touches the disk only at the final
                // SaveToFile.
                pStream = new MemoryBlobStreamClass();
                pWriter = new XMLWriter();
                pSerializer = new XMLSerializer();


                IXMLNamespaces pns = new XMLNamespacesClass();
                pns.AddNamespace(sElementNamespacePrefix, sElementNamespaceURI);
                pns.AddNamespace(sXsiNamespacePrefix, ns_xsi);
                pns.AddNamespace(sXsNamespacePrefix, ns_xsi);


                pWriter.WriteTo(pStream);
                // Open later reads this root's namespace as the file's version.
                pWriter.WriteStartTag(RevBatchJobUtil.StartTag, sElementNamespaceURI, null, pns, false);
                try
                {
                    // The whole job is written as one child of the root, so a saved file holds a
                    // single job.
                    pSerializer.WriteObject(pWriter, null, null, "", "", ipBatchJob);
                }
                catch (COMException e)
                {
                    throw new System.ApplicationException("There was an Arcobjects exception writing the batch job(s) to '" + filename + "'",e);
                }
                catch (IOException e)
                {
                    throw new System.ApplicationException("There was an IO exception writing the batch job(s) to '" + filename + "'",e);
                }

                pWriter.WriteEndTag();

                // if the file exists kill it
                if (File.Exists(filename))
                {
                    try
                    {
                        // The old file is removed only after the job has been serialized, so a
                        // failed disk write leaves no file at that path.
                        File.Delete(filename);
                    }
                    catch (System.IO.IOException e)
                    {
                        // An IOException while deleting is recorded in LastError and nothing is
                        // written. Other exceptions from Delete propagate.
                        msLastError = "Error deleting existing batch file: " + e.Message;
                        return;
                    }
                }

                try
                {
                    (pStream as IBlobStream).SaveToFile(filename);
                }
                catch (System.Exception e)
                {
                    // A failure writing to disk is recorded and handled here, not thrown.
                    // Serialization failures above are thrown.
                    msLastError = "Error saving stream to file: " + e.Message;
                    ExceptionHandler.HandleException("Data Reviewer", e);
                }
            }
            finally
            {
                pSerializer = null;
                pStream = null;
                pWriter = null;
            }

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="ipBatchJob"></param>
        /// <param name="ipBatchJobToUpdate"></param>
        public void CombineBatchJobs(IRevBatchJob ipBatchJob, ref IRevBatchJob ipBatchJobToUpdate)
        {
            // With no target yet, the target becomes the same object as ipBatchJob, not a copy.
            if (null == ipBatchJobToUpdate)
            {
                ipBatchJobToUpdate = ipBatchJob;
                return;
            }


            // we need to add all of the new resources to the old registry
            ipBatchJob.RegisteredResource.ExportIntoOtherRegistry(ipBatchJobToUpdate.RegisteredResource);



            //now add all of the jobs
            IEnumBSTR pGroupToMerge;
            // Registered resources are exported first, then each group's checks are added to the
            // target under the same group name.
            ipBatchJob.Groups(out pGroupToMerge);
            pGroupToMerge.Reset();

            string strGroup = pGroupToMerge.Next();
            // The walk stops at the first null or empty group name, so groups after an empty name
            // are not merged.
            while (null != strGroup && 0 < strGroup.Length)
            {
                IArray pArray = ipBatchJob.GetOrderedCheckGroup(strGroup);
                int iCount = pArray.Count;

                for (int i = 0; i < iCount; i++)
                {
                    // Elements that are not IRevCheck are skipped.
                    IRevCheck pRevCheck = pArray.get_Element(i) as IRevCheck;

                    if (null != pRevCheck)
                    {
                        ipBatchJobToUpdate.Add(strGroup, pRevCheck);
                    }

                }

                strGroup = pGroupToMerge.Next();
            }
        }

        /// <summary>
        /// This method returns the object classes from a the 
        /// resource collection of a supplied check.
        /// </summary>
        /// <param name="ipRevCheck">check from which you want the resources</param>
        public static ISet GetObjectClassesFromResourceCollection(IRevCheck ipRevCheck)
        {

            IRevResourceCollection ipResourceCollection = null;
            ICheckConfigHelper ipHelper = new CheckConfigHelper();
            // This instance is created only to compare check IDs.
            IRevCheck ipComp = new RevCompositeCheck() as IRevCheck;

            // Collects the resource to validate and every secondary resource that is an object
            // class. Resources of any other kind are left out.
            ISet pObjects = new SetClass();

            // A composite check stores its configs as parameters Config_0, Config_1 and so on. The
            // first missing index ends the scan, so with Config_0 and Config_1 present and
            // Config_2 absent, two configs are read.
            if (ipRevCheck.ID == ipComp.ID)
            {
                //get objects for a composite check
                int iIndex = 0;
                string config = "Config_";

                while (true)
                {
                    // get the next config
                    string str = config + iIndex.ToString();
                    iIndex++;
                    IRevCheckConfig ipConfig = ipRevCheck.Config.GetParameter(
                        str) as IRevCheckConfig;

                    if (null == ipConfig)
                        break;

                    ipResourceCollection = ipHelper.GetResourcesFromCheckConfig(ipConfig);

                    IRevResource pResource = ipResourceCollection.ResourceToValidate;
                    if (null != pResource)
                    {
                        IObjectClass ipObjClass = pResource.Resource as IObjectClass;
                        if (null != ipObjClass)
                        {
                            pObjects.Add(ipObjClass);
                        }
                    }


                    IEnumBSTR ipKeys = ipResourceCollection.SecondaryResourceKeys;
                    // Goes on to the next config, not out of the loop.
                    if (null == ipKeys)
                        continue;


                    ipKeys.Reset();
                    string strKey = ipKeys.Next();
                    if (null == strKey)
                        continue;

                    // An empty first key skips all secondary resources of this config.
                    if ("" == strKey)
                        continue;


                    pResource = null;
                    pResource = ipResourceCollection.GetSecondaryResource(strKey);
                    // The walk stops at the first null or empty key or missing resource. Keys
                    // after that point are not visited.
                    while (null != pResource)
                    {
                        IObjectClass pObj = pResource.Resource as IObjectClass;
                        if (null != pObj)
                        {
                            pObjects.Add(pObj);
                        }
                        strKey = ipKeys.Next();
                        pResource = null;

                        if (null != strKey && "" != strKey)
                            pResource = ipResourceCollection.GetSecondaryResource(strKey);

                    }
                }
            }

            else
            {
                //not CompositeCheck
                ipResourceCollection = ipHelper.GetResourcesFromCheckConfig(ipRevCheck.Config);


                IRevResource pResource = ipResourceCollection.ResourceToValidate;
                if (null != pResource)
                {
                    IObjectClass ipObjClass = pResource.Resource as IObjectClass;
                    if (null != ipObjClass)
                    {
                        pObjects.Add(ipObjClass);
                    }
                }


                IEnumBSTR ipKeys = ipResourceCollection.SecondaryResourceKeys;
                if (null != ipKeys)
                {
                    // loop through resources to validate
                    ipKeys.Reset();
                    string strKey = ipKeys.Next();

                    // Same stopping rule as the composite branch: an empty key or missing resource
                    // ends the walk.
                    if (null != strKey && "" != strKey)
                    {
                        pResource = null;
                        pResource = ipResourceCollection.GetSecondaryResource(strKey);
                        while (null != pResource)
                        {
                            IObjectClass pObj = pResource.Resource as IObjectClass;
                            if (null != pObj)
                            {
                                pObjects.Add(pObj);
                            }
                            strKey = ipKeys.Next();
                            pResource = null;

                            if ((null != strKey) && ("" != strKey))
                                pResource = ipResourceCollection.GetSecondaryResource(strKey);
                        }
                    }
                }


            }

            if (null == ipResourceCollection)
                ipResourceCollection = ipRevCheck.ResourceCollection;

            return pObjects;
        }

        #region IDisposable Members

        /// <summary>
        /// Virtual Dispose method used by GC
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!mbIsDisposed)
            {
            }
            mbIsDisposed = true;
        }


        /// <summary>
        /// Calls the dispose method of its parent to ensure that the
        /// object is disposed of properly
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // Suppressing finalization here means the finalizer runs only when Dispose was never
            // called.
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// Class destructor
        /// </summary>
        ~RevBatchJobUtil()
        {
            Dispose(false);
        }
        #endregion
    }
}
