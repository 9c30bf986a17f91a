/*
 * Answers questions about a Reviewer batch job by running XPath queries over an in-memory
 * XmlDocument of its serialized XML. One of the two Initialize methods must run first. Each reads
 * the job into _dom, saving a dirty or unsaved job to a temporary .rbj file first, and then
 * InitBatchJobVersion sets _vs and _pre93 from the document. The query methods get their XPath
 * template through LookupXpath, which chooses the pre-9.3 or 9.3 table that InitXpath fills in the
 * constructor. They fill the placeholders with string.Format and count the matching nodes. Queries
 * on prefixed names also pass the namespace manager from ConstructNamespaces, whose prefixes
 * depend on _vs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;
using System.Xml;
using System.Xml.Linq;


namespace ESRI.Production.Reviewer.Engine.BatchJobComponents
{
    [Guid("9444FE72-C3ED-4717-AD48-D36CC8A90C84")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class BatchJobXML : Common.DisposableObject, IRevBatchJobXML
    {
        /// <summary>
        /// Path the XML was read from; when built from a dirty or unsaved job this is the temporary
        /// file, which is deleted once read.
        /// </summary>
        private string m_strBatchJobFile;
        /// <summary>
        /// Job given to InitializeFromBatchJob; null after InitializeFromFile, which makes
        /// GetBatchJobInfo read the info from the XML instead.
        /// </summary>
        private IRevBatchJob m_ipBatchJob;
        /// <summary>
        /// Set when m_strBatchJobFile is a temporary copy that must be deleted after loading.
        /// </summary>
        private bool m_bIsTempBatchJob;
        /// <summary>
        /// The LINQ to XML root and the three prefix namespaces below are filled only by _Init.
        /// </summary>
        private XElement m_Root;
        private XNamespace esrins;
        private XNamespace xsins;
        private XNamespace xsns;
        /// <summary>
        /// XPath templates keyed by query name, one table per batch job layout; placeholders such
        /// as {0} are filled by the callers.
        /// </summary>
        private Dictionary<string, string> _xpathExpressions93;
        private Dictionary<string, string> _xpathExpressions92;
        /// <summary>
        /// Batch job version text, such as 10.1, set by InitBatchJobVersion; empty until a job is
        /// loaded.
        /// </summary>
        private string _vs = "";
        /// <summary>
        /// Parsed batch job that the queries run against; it stays usable after the temporary file
        /// is deleted.
        /// </summary>
        private XmlDocument _dom;
        /// <summary>
        /// True for the 9.0 namespace layout; selects the pre-9.3 XPath table and namespace
        /// bindings.
        /// </summary>
        private bool _pre93 = false;

        public BatchJobXML()
        {
            // initialize the Xpath expressions that should be used to query variable parts of batch jobs based on the batch job version
            _xpathExpressions93 = new Dictionary<string, string>();
            // Both tables must exist before InitXpath fills them; no job is loaded yet, so _dom is
            // still null here.
            _xpathExpressions92 = new Dictionary<string, string>();
            _vs = "";
            InitXpath();

        }

        #region IRevBatchJobXML Members

        public void InitializeFromFile(string strBatchJobFile)
        {
            // Clearing the job makes GetBatchJobInfo read from the file; the version can only be
            // set after _dom is loaded because InitBatchJobVersion queries it.
            m_ipBatchJob = null;
            m_strBatchJobFile = strBatchJobFile;
            _dom = ReadInBatchJob(strBatchJobFile);
            InitBatchJobVersion();
        }

        public void InitializeFromBatchJob(IRevBatchJob ipBatchJob, bool IsDirty)
        {
            RevBatchJobUtil BJUtil = new RevBatchJobUtil();
            // A dirty job, or one whose name has no file on disk, is first written to a temporary
            // file so the XML reflects its current in-memory state.
            if (IsDirty == true || !System.IO.File.Exists(ipBatchJob.Info.BatchJobName))
            {
                // just save it.
                m_bIsTempBatchJob = true;

                // Get a temp location
                string strTempDir = Environment.GetEnvironmentVariable("Temp");
                // Falls back to Path.GetTempPath when the TEMP variable is unset or empty.
                if (string.IsNullOrEmpty(strTempDir))
                    strTempDir = Path.GetTempPath();

                // The current time as a Windows file time gives a numeric file name ending in
                // .rbj.
                string newFileName = DateTime.Now.ToFileTime() + ".rbj";
                newFileName = Path.Combine(strTempDir, newFileName);

                m_strBatchJobFile = newFileName;

                // Save the contents to the specified name, but the batch job should still have it's old filename
                string oldName = ipBatchJob.Info.BatchJobName;
                ipBatchJob.Info.BatchJobName = m_strBatchJobFile;
                BJUtil.Save(ipBatchJob);
                ipBatchJob.Info.BatchJobName = oldName;

            }
            else
            {
                m_bIsTempBatchJob = false;
                m_strBatchJobFile = ipBatchJob.Info.BatchJobName;
            }

            m_ipBatchJob = ipBatchJob;
            // Reading and version detection both finish before the temp file is deleted;
            // afterwards everything works from the loaded DOM.
            _dom = ReadInBatchJob(m_strBatchJobFile);
            InitBatchJobVersion();

            if (m_bIsTempBatchJob)
            {
                // Delete failures are ignored, since the queries no longer need the file.
                try
                {
                    System.IO.File.Delete(m_strBatchJobFile);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Loads the same file through LINQ to XML into m_Root and records the namespaces bound to
        /// the esri, xsi and xs prefixes on the root. It throws FileNotFoundException when the file
        /// is absent and rethrows any load error. In every case it then deletes a temporary file,
        /// reporting a delete failure to ExceptionHandler rather than throwing.
        /// </summary>
        private void _Init()
        {
            if (System.IO.File.Exists(m_strBatchJobFile) == false)
                throw new FileNotFoundException(string.Format(ReviewerEngineDotNet.RevBatchJobXMLFileNotFound, m_strBatchJobFile));

            m_Root = null;
            try
            {
                m_Root = XElement.Load(m_strBatchJobFile, LoadOptions.None);
                esrins = m_Root.GetNamespaceOfPrefix("esri");
                xsins = m_Root.GetNamespaceOfPrefix("xsi");
                xsns = m_Root.GetNamespaceOfPrefix("xs");
            }
            catch
            {
                throw;
            }
            finally
            {
                if (m_bIsTempBatchJob)
                {
                    try
                    {
                        System.IO.File.Delete(m_strBatchJobFile);
                    }
                    catch (Exception e)
                    {
                        ExceptionHandler.HandleException("Reviewer.RevBatchJobXML", e);
                    }
                }
            }
        }

        /// <summary>
        /// Null unless _Init has loaded m_Root.
        /// </summary>
        public XElement Root { get { return m_Root; } }

        /*
         * RevCheck GUID is any string we want that is associated with check node.
         */
        public bool ContainsCheckGUID(string strCheckGUID)
        {
            // XPath equality is case sensitive, so the GUID is first rewritten in brace,
            // upper-case form; any spelling Guid accepts for the same value then yields the same
            // search text.
            string xpath = string.Format(LookupXpath("ContainsCheckGUID"), MakeGuidPretty(strCheckGUID));
            return (_dom.SelectNodes(xpath).Count > 0);
        }
        /*
        * Title is any string we want that is associated with check title.
        */
        public bool ContainsCheckTitle(string strCheckTitle)
        {
            // The quotes around {0} in the template are removed and XPathLiteral supplies its own
            // quoting, so titles with apostrophes or double quotes still form valid XPath.
            string xpath = string.Format(LookupXpath("ContainsCheckTitle").Replace("'{0}'", "{0}"), XPathLiteral(strCheckTitle));
            return (_dom.SelectNodes(xpath, ConstructNamespaces(_dom.NameTable)).Count > 0);
        }
        /*
         * if pre 9.3 then this function always returns false
         */
        public bool ContainsFilter(string strTypeOfFilter)
        {
            // The pre-9.3 table holds an empty filter expression, so the answer is false without
            // querying.
            if (_pre93) return false;
            string xpath = string.Format(LookupXpath("ContainsFilter"), strTypeOfFilter);
            // The template tests @xsi:type against an esri: value, so the namespace manager must
            // bind those prefixes.
            return (_dom.SelectNodes(xpath, ConstructNamespaces(_dom.NameTable)).Count > 0);
        }

        /* 
         * All checks in this batch job are only attribute related checks
         */
        public bool ContainsOnlyAttributeChecks()
        {
            // A job with no checks is never reported as attribute-only.
            string xpath = LookupXpath("HasChecks");
            if (_dom.SelectNodes(xpath).Count == 0)
                return false;

            xpath = string.Format(LookupXpath("ContainsOnlyAttributeChecks"),
                "{C40BC573-D472-470E-93A3-4B1BDA617610}"   //AttributeConstraint
                , "{D04EABEE-2AA4-4D27-82C9-51F8BE2555FD}" //AttributeSum
                , "{BA214CC7-551E-46B1-9A7E-7006D04DB7CE}" //DomainConstraints
                , "{9797833B-F42D-491B-94CF-274DE97866F5}" //RelationshipCardinality
                , "{70518462-78F6-4486-890C-93861EE37F6B}" //RelationshipExistence
                );

            // Compares the number of GUID values matching any of the five types with CheckCount,
            // which counts the child elements of each check's config; for example 3 and 3 gives
            // true, 2 and 3 gives false.
            return _dom.SelectNodes(xpath).Count == CheckCount();
        }


        public bool ContainsOnlySpatialChecks()
        {
            // Returns false when there are no checks at all.
            string xpath = LookupXpath("HasChecks");
            if (_dom.SelectNodes(xpath).Count == 0)
                return false;

            // This template exists only in the 9.3 table and takes six GUIDs.
            xpath = string.Format(LookupXpath("ContainsOnlySpatialChecks"),
                "{02E0A76D-A34D-4F8E-B181-94CA2F107BB7}"    //FGDB feature class to feature class
                , "{1EF5E608-1B94-4DCF-80B0-5DD6EB855F04}"  //Data Boundaries
                , "{425DFA5E-2B7B-498E-996B-4CA6FB805F22}"  //Extension
                , "{51275059-FF09-4EFE-ABE3-286190912766}"  //Feature class to feature class
                , "{42856163-127F-4B84-91EB-F6D6E974C376}"  //General
                , "{88946DB5-1D63-4d45-9155-264A445B4F5A}"  //Detect unconnected lines
                );

            // True when checks exist and none of them carries any of the six GUIDs listed above.
            return _dom.SelectNodes(xpath).Count == 0;
        }
        public string BatchJobVersion()
        {
            // Version text from InitBatchJobVersion, or empty before a job is loaded.
            return _vs;
        }



        public bool ContainsResource(string resourceName)
        {
            // Searches first for a dataset resource with this name.
            string xpath = string.Format(LookupXpath("ContainsResource"), resourceName);
            int retval = _dom.SelectNodes(xpath).Count;
            // If none matches, relationship class names are tried; the pre-9.3 second expression
            // is empty, so that step is skipped there.
            if (retval == 0)
            {
                string xpath2 = LookupXpath("ContainsResource2");

                if (xpath2.Length > 0)
                {
                    xpath = string.Format(xpath2, resourceName);
                    retval = _dom.SelectNodes(xpath).Count;
                }
            }
            return retval > 0;
        }

        public bool ContainsWorkspace(ESRI.ArcGIS.Geodatabase.esriWorkspaceType eWorkspaceType)
        {
            // The enum member name, such as esriRemoteDatabaseWorkspace, is the text compared
            // against WorkspaceType.
            string shortname = eWorkspaceType.ToString();
            string xpath = string.Format(LookupXpath("ContainsWorkspace"), shortname);
            return _dom.SelectNodes(xpath).Count > 0;
        }

        public int CheckCount()
        {
            // Counts the config child nodes matched by HasChecks; 0 when the job has no checks.
            return _dom.SelectNodes(LookupXpath("HasChecks")).Count;
        }
        public int DeprecatedCheckCount()
        {
            // Counts check GUID values equal to any of the three listed types.
            string xpath = string.Format(LookupXpath("DeprecatedCheckCount"),
                "{0DFB854E-69D0-47B8-B364-62110015E141}"  //Coverage,CoverageArc    
                , "{C4DD8F95-3346-49CE-BB7B-99F6321A64B9}" //Shapefile, Shapefile line, shapefile point, shapefile polygon
                , "{1688B807-AEEB-40DC-AA57-0CD37C192835}" //FGDB feature class, FGDB line feature class, FBDB point feature class, FGDB polygon feature class
                );
            return _dom.SelectNodes(xpath).Count;
        }

        /* 
         * how many different resources there are...
         */
        public int UniqueResourceCount()
        {
            // Counts the keys under the UniqueResources registry entry, one per listed resource in
            // the 9.3 layout.
            return _dom.SelectNodes(LookupXpath("UniqueResourceCount")).Count;
        }

        /// <summary>
        /// A job given to InitializeFromBatchJob supplies its own Info, and an empty version on it
        /// is filled in, which changes that job. Otherwise the info comes from the
        /// BatchJobDescription element. When the layout has no such element, or it is absent, the
        /// file path and version are returned with empty creator and date fields.
        /// </summary>
        public IRevBatchJobInfo GetBatchJobInfo()
        {
            IRevBatchJobInfo retval = new RevBatchJobInfoClass();
            if (m_ipBatchJob != null)
            {
                if (string.IsNullOrEmpty(m_ipBatchJob.Info.BatchJobVersion))
                    m_ipBatchJob.Info.BatchJobVersion = BatchJobVersion();
                return m_ipBatchJob.Info;
            }
            //Name, Version, CreatedBy, CreationDate, LastEditDate, LastEditedBy
            XmlNode batchJobInfo = null;

            if (LookupXpath("GetBatchJobInfo") == "")
            {
                retval.BatchJobName = m_strBatchJobFile;
                retval.BatchJobVersion = BatchJobVersion();
                retval.CreatedBy = "";
                retval.CreationDate = "";
                retval.LastEditDate = "";
                retval.LastEditedBy = "";
                return retval;
            }

            batchJobInfo = _dom.SelectSingleNode(LookupXpath("GetBatchJobInfo"));
            if (batchJobInfo == null)
            {
                retval.BatchJobName = m_strBatchJobFile;
                retval.BatchJobVersion = BatchJobVersion();
                retval.CreatedBy = "";
                retval.CreationDate = "";
                retval.LastEditDate = "";
                retval.LastEditedBy = "";
            }
            else
            {

                // All five child elements must be present; SelectSingleNode returns null for a
                // missing one and reading InnerText then throws.
                retval.BatchJobName = batchJobInfo.SelectSingleNode("BatchJobName").InnerText;
                // Taken from _vs, so it holds the namespace-derived version when the element gives
                // none.
                retval.BatchJobVersion = _vs;
                retval.CreatedBy = batchJobInfo.SelectSingleNode("CreatedBy").InnerText;
                retval.CreationDate = batchJobInfo.SelectSingleNode("CreationDate").InnerText;
                retval.LastEditDate = batchJobInfo.SelectSingleNode("LastEditDate").InnerText;
                retval.LastEditedBy = batchJobInfo.SelectSingleNode("LastEditedBy").InnerText;
            }
            return retval;
        }

        #endregion

        #region private methods
        /*
         * Serialize the batch job from either the temporary name we create, the filename from the
         * job passed in or from a disk image of a batch job passed in where the name has changed and we
         * want an image with the most recent name.
         */
        private XmlDocument ReadInBatchJob(IRevBatchJob theJob)
        {
            // Serializes the job object to an XML string with the ArcObjects serializer, wrapping
            // any failure in ArgumentException, and points m_strBatchJobFile at the job's name as
            // a side effect.
            if (theJob == null)
                throw new ArgumentNullException("The batch job provided was null");

            ESRI.ArcGIS.esriSystem.IXMLSerializer binSer = null;
            string strBinData = "";
            try
            {
                binSer = new ESRI.ArcGIS.esriSystem.XMLSerializerClass();
                strBinData = binSer.SaveToString(theJob, null, null);
            }
            catch (Exception ex)
            {
                throw new ArgumentException("The batch file '" + theJob.Info.BatchJobName + "' could not be read", ex);
            }
            m_strBatchJobFile = theJob.Info.BatchJobName;
            return ReadInBatchJobInternal(strBinData);
        }


        /*
         * Serialize the batch job from whatever filename is passed in.
         */
        private XmlDocument ReadInBatchJob(string batchJobFileName)
        {
            // A missing file is reported as ArgumentException, not FileNotFoundException.
            if (!System.IO.File.Exists(batchJobFileName))
            {
                throw new ArgumentException("The batch file '" + batchJobFileName + "' does not exist");
            }
            ESRI.ArcGIS.esriSystem.IXMLStream binSer = null;
            string strBinData = "";
            try
            {
                binSer = new ESRI.ArcGIS.esriSystem.XMLStreamClass();
                ESRI.ArcGIS.esriSystem.XMLSerializerClass xmlSr = new ESRI.ArcGIS.esriSystem.XMLSerializerClass();

                // XMLStream loads the file and returns its whole content as one string; read
                // errors are rethrown as ArgumentException with the original as inner exception.
                binSer.LoadFromFile(batchJobFileName);
                strBinData = binSer.SaveToString();
            }
            catch (Exception ex)
            {
                throw new ArgumentException("The batch file '" + batchJobFileName + "' could not be read", ex);
            }
            return ReadInBatchJobInternal(strBinData);
        }
        /*
         * This one does all the work when passed a string as the serialized batch job
         */
        private XmlDocument ReadInBatchJobInternal(string xmlForTheJob)
        {
            XmlDocument ret = new XmlDocument();
            // LoadXml throws XmlException on malformed text; it is not caught here.
            ret.LoadXml(xmlForTheJob);
            return ret;
        }

        private void InitBatchJobVersion()
        {
            // State is reset first so a reload never keeps an earlier version or layout flag.
            _vs = "";
            _pre93 = false;
            if (_dom == null) return;

            string ns = _dom.DocumentElement.NamespaceURI;
            XmlNode batchJobInfo = null;

            // Runs while _pre93 is still false, so it always uses the 9.3 BatchJobDescription
            // path; for an older file it finds nothing and the namespace is used.
            batchJobInfo = _dom.SelectSingleNode(LookupXpath("GetBatchJobInfo"));
            if (batchJobInfo != null && batchJobInfo.SelectSingleNode("BatchJobVersion") != null)
                _vs = batchJobInfo.SelectSingleNode("BatchJobVersion").InnerText;

            // Without an explicit version, the last segment of the root namespace is used: a
            // namespace ending in /ArcGIS/10.1 gives 10.1.
            if (string.IsNullOrEmpty(_vs))
                _vs = ns.Substring(ns.LastIndexOf("/") + 1).Trim();

            // 9.0 marks the older layout. The version is then read from the namespace bound to
            // typens on the first child, so one ending in /9.2 gives 9.2, and an unbound prefix
            // gives an empty string.
            if (_vs.CompareTo("9.0") == 0)
            {
                _pre93 = true;
                if (_dom.DocumentElement.FirstChild != null)
                {
                    ns = _dom.DocumentElement.FirstChild.GetNamespaceOfPrefix("typens");
                    _vs = ns.Substring(ns.LastIndexOf("/") + 1).Trim();
                }

            }

        }

        /// <summary>
        /// Parses any format Guid accepts and returns it in braces and upper case; invalid text
        /// throws FormatException.
        /// </summary>
        private string MakeGuidPretty(string guid)
        {
            Guid g = new Guid(guid);
            return g.ToString("B").ToUpper();
        }

        /// <summary>
        /// Returns an XPath string expression that evaluates to the given text.
        /// </summary>
        private static string XPathLiteral(string value)
        {
            // Example: it's has an apostrophe but no double quote, so it becomes "it's"; a'b"c has
            // both and becomes concat('a',"'",'b"c'), which joins pieces quoted each way.
            value = value ?? "";
            if (value.IndexOf('\'') < 0) return "'" + value + "'";
            if (value.IndexOf('"') < 0) return "\"" + value + "\"";
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }
        #endregion

        #region public properties and functions
        // this is used to add needed xml namespaces for the batch job that can be used
        // as part of chained xsl transforms.
        public XmlNamespaceManager ConstructNamespaces(XmlNameTable nt)
        {
            // xsi and xs are always bound. esri and typens get the schema namespace for the
            // detected version, with 10.2 using the 10.1 URI. For any other version they are bound
            // only when _pre93 is set.
            XmlNamespaceManager nsMgr = new XmlNamespaceManager(nt);

            nsMgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            nsMgr.AddNamespace("xs", "http://www.w3.org/2001/XMLSchema");

            switch (_vs)
            {
                case "9.3":
                    nsMgr.AddNamespace("esri", "http://www.esri.com/schemas/ArcGIS/9.3");
                    nsMgr.AddNamespace("typens", "http://www.esri.com/schemas/ArcGIS/9.3");
                    break;
                case "10.0":
                    nsMgr.AddNamespace("esri", "http://www.esri.com/schemas/ArcGIS/10.0");
                    nsMgr.AddNamespace("typens", "http://www.esri.com/schemas/ArcGIS/10.0");
                    break;
                case "10.1":
                    nsMgr.AddNamespace("esri", "http://www.esri.com/schemas/ArcGIS/10.1");
                    nsMgr.AddNamespace("typens", "http://www.esri.com/schemas/ArcGIS/10.1");
                    break;
                case "10.2":
                    nsMgr.AddNamespace("esri", "http://www.esri.com/schemas/ArcGIS/10.1");
                    nsMgr.AddNamespace("typens", "http://www.esri.com/schemas/ArcGIS/10.1");
                    break;
                case "10.3":
                    nsMgr.AddNamespace("esri", "http://www.esri.com/schemas/ArcGIS/10.3");
                    nsMgr.AddNamespace("typens", "http://www.esri.com/schemas/ArcGIS/10.3");
                    break;
                default:
                    if (_pre93)
                    {
                        nsMgr.AddNamespace("esri", "http://www.esri.com/schemas/ArcGIS/9.0");
                        nsMgr.AddNamespace("typens", "http://www.esri.com/schemas/ArcGIS/9.2");
                    }
                    break;
            }


            return nsMgr;
        }

        private string LookupXpath(string key)
        {
            // A key missing from the selected table throws KeyNotFoundException; some entries are
            // empty strings that callers test for.
            if (_pre93)
                return _xpathExpressions92[key];
            else
                return _xpathExpressions93[key];
        }
        /// <summary>
        /// Fills both template tables; Dictionary.Add throws on a repeated key, so each key appears
        /// once per table.
        /// </summary>
        private void InitXpath()
        {
            /* When Pre 9.3 */
            _xpathExpressions92.Add("ContainsCheckGUID", "//RevCheck/ID[. = '{0}']");
            _xpathExpressions92.Add("HasChecks", "//RevCheck/Config/*");
            _xpathExpressions92.Add("ContainsOnlyAttributeChecks", "//RevCheck/ID[.='{0}' or .='{1}' or .='{2}' or .='{3}' "
                                                        + "or .='{4}']");
            _xpathExpressions92.Add("DeprecatedCheckCount", "//RevCheck/ID[.='{0}' or .='{1}' or .='{2}']");
            _xpathExpressions92.Add("ContainsFilter", "");
            _xpathExpressions92.Add("ContainsCheckTitle", "//RevBatchJob/RevCheck/Name[.='{0}']");
            _xpathExpressions92.Add("ContainsWorkspace", "//RevCheck/Config/PropertyArray/PropertySetProperty/Value/WorkspaceType[.='{0}']");
            _xpathExpressions92.Add("ContainsResource",
                "//RevBatchJob/RevCheck/Config/PropertyArray/PropertySetProperty[Key='FCName1' "
                + "or Key='FCName2' "
                + "or Key='FCName3']/Value[.='{0}']");
            _xpathExpressions92.Add("ContainsResource2", "");

            _xpathExpressions92.Add("GetBatchJobInfo", "");
            _xpathExpressions92.Add("UniqueResourceCount", "/x");


            /* 9.3 */
            _xpathExpressions93.Add("ContainsCheckGUID", "//CheckGroup/RevCheckConfig/ConfigProperties/PropertyArray/PropertySetProperty[translate(Key,'V','v') = 'Reviewer Check GUID']/Value[. = '{0}']");
            _xpathExpressions93.Add("HasChecks", "//CheckGroup/RevCheckConfig/ConfigProperties/*");
            _xpathExpressions93.Add("ContainsOnlyAttributeChecks", "//CheckGroup/RevCheckConfig/ConfigProperties/PropertyArray/PropertySetProperty[translate(Key,'V','v') = 'Reviewer Check GUID']/Value[.='{0}' or .='{1}' or .='{2}' or .='{3}' "
                                                        + "or .='{4}']");
            _xpathExpressions93.Add("ContainsOnlySpatialChecks",
                "//CheckGroup/RevCheckConfig/ConfigProperties/PropertyArray/PropertySetProperty[translate(Key,'V','v') = 'Reviewer Check GUID']/Value[.='{0}' or .='{1}' or .='{2}' or .='{3}' "
                    + "or .='{4}' or .='{5}']");

            _xpathExpressions93.Add("RunsOnFullDatabase", "//ResourceRegistry/RegistryStorage/PropertyArray/PropertySetProperty[Key = 'UniqueResources']/Value/PropertyArray/PropertySetProperty/Value[FullDatabaseMode = 'true']");
            _xpathExpressions93.Add("DeprecatedCheckCount", "//CheckGroup/RevCheckConfig/ConfigProperties/PropertyArray/PropertySetProperty[translate(Key,'V','v') = 'Reviewer Check GUID']/Value[.='{0}' or .='{1}' or .='{2}']");
            // Needs the xsi and esri prefixes supplied by ConstructNamespaces.
            _xpathExpressions93.Add("ContainsFilter", "//ResourceRegistry/RegistryStorage/PropertyArray/PropertySetProperty[Key = 'Filters']/Value/*/PropertySetProperty/Value/Filter[@xsi:type='esri:{0}']");
            _xpathExpressions93.Add("ContainsCheckTitle", "//RevBatchJob/CheckGroup/RevCheckConfig/ConfigProperties/PropertyArray/PropertySetProperty[Key = 'Reviewer Check Title']/Value[.='{0}']");

            _xpathExpressions93.Add("ContainsWorkspace", "//ResourceRegistry/RegistryStorage/PropertyArray/PropertySetProperty[Key = 'UniqueResources']/Value/*//Value/DatasetResource/ResourceWorkspaceName/WorkspaceType[.='{0}']");

            _xpathExpressions93.Add("ContainsResource", "//ResourceRegistry/RegistryStorage/PropertyArray/PropertySetProperty[Key = 'UniqueResources']/Value/*//Value/RevDatasetName[.='{0}']");
            _xpathExpressions93.Add("ContainsResource2", "//ResourceRegistry/RegistryStorage/PropertyArray/PropertySetProperty/Value/*//Value/RelationshipClassName[.='{0}']");
            _xpathExpressions93.Add("GetBatchJobInfo", "//RevBatchJob/BatchJobDescription");
            _xpathExpressions93.Add("UniqueResourceCount", "//ResourceRegistry/RegistryStorage/PropertyArray/PropertySetProperty[Key = 'UniqueResources']/Value/PropertyArray/PropertySetProperty/Key");

        }
        #endregion

        #region IDisposable overrides
        /// <summary>
        /// Drops the DOM reference on explicit disposal, then lets the base class finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {

                    _dom = null;
                }
                catch
                {
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
