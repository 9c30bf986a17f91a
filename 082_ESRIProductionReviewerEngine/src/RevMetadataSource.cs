/*
 * Describes one metadata source by its dataset name and type and, for tables, by the name and type
 * of the dataset that contains it, and resolves that source against a reviewer resource.
 * FullLocationPath turns a workspace or folder resource into a location, and an empty string means
 * the source was not found, which is what Validate tests. The location can be a geodatabase path
 * with the dataset names appended, an .sde connection file for remote databases, a shapefile or
 * XML file for file system workspaces, or an XML file for folders. GetMetadataXML reads the
 * metadata text, either from the folder's XML file or from the matching dataset name's IMetadata
 * after a recursive name search. The four fields are the whole persisted state: Assign copies
 * them, Serialize and Save write them, and Deserialize and Load read them back.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;
using PLTSUtils = ESRI.PLTS.Framework.COM.PLTSUtils;
using CloneHelper = ESRI.PLTS.Framework.COM.CloneHelper;
using ICloneHelper = ESRI.PLTS.Framework.COM.ICloneHelper;
using IPLTSUtils = ESRI.PLTS.Framework.COM.IPLTSUtils;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using System.IO;

namespace ESRI.Production.Reviewer.Engine
{
    #region CONSTRUCTOR AND PROPERTY EXPOSURE
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0E44C635-B4F1-4782-8C5F-A46E842888F8")]
    public partial class RevMetadataSource : IXMLSerialize, IClone, IPersistStream, IPersist
    {
        #region Private Data Members
        private string m_sMetadataSourceName;   // The name of the object as contained in the ArcSDE Geodatabase (table name or filename)
        private string m_sContainingDatasetName;// Only used with tables, otherwise blank
        private esriDatasetType m_eMetadataSourceType;   // populated for both the real and tables     
        private esriDatasetType m_eContainingDatasetType;    // only stored for the metadata source table

        /// <summary>
        /// Created in every constructor call; IsEqual and IsIdentical delegate to it.
        /// </summary>
        private ICloneHelper m_ipCloneHelper;
        /// <summary>
        /// Used for the qualified name lookups in FullLocationPath and the unqualified name match
        /// in GetDatasetNameObject.
        /// </summary>
        private IPLTSUtils m_ipPltsUtils;

        /// <summary>
        /// Element names written by Serialize and looked up by Deserialize; renaming one stops XML
        /// written under the old name from being read into that field.
        /// </summary>
        private const string c_s_xml_element_MetadataSourceName = "MetadataSourceName";
        private const string c_s_xml_element_MetadataSourceType = "MetadataSourceType";
        private const string c_s_xml_element_ContainingName = "MetadataSourceContainingName";
        private const string c_s_xml_element_ContainingType = "MetadataSourceContainingType";
        private const int m_iVersion = 1;
        private const string c_s_shpExtension = ".SHP";
        #endregion

        /// <summary>
        /// Stores the four values as given, without checks, and creates the helpers later methods
        /// depend on. FullLocationPath trims the containing name when the source type is not
        /// esriDTAny, so that name must not be null then.
        /// </summary>
        public RevMetadataSource(string sSourceName, string sSourceDataset, esriDatasetType eSourceType, esriDatasetType eContainingType)
        {
            m_sMetadataSourceName = sSourceName;
            m_sContainingDatasetName = sSourceDataset;
            m_eContainingDatasetType = eContainingType;
            m_eMetadataSourceType = eSourceType;
            m_ipCloneHelper = new CloneHelper();
            m_ipPltsUtils = new PLTSUtils();
        }

        /// <summary>
        /// Blank names with esriDTAny types; Clone starts from this state, and a field absent from
        /// XML data keeps this value after Deserialize.
        /// </summary>
        public RevMetadataSource()
            : this("", "", esriDatasetType.esriDTAny, esriDatasetType.esriDTAny)
        {
        }

        #region Public Properties       

        public string MetadataSourceName
        {
            set
            {
                m_sMetadataSourceName = value;
            }
            get
            {
                return m_sMetadataSourceName;
            }
        }

        public string ContainingDatasetName
        {
            set
            {
                m_sContainingDatasetName = value;
            }
            get
            {
                return m_sContainingDatasetName;
            }
        }

        public esriDatasetType MetadataSourceType
        {
            set
            {
                m_eMetadataSourceType = value;
            }
            get
            {
                return m_eMetadataSourceType;
            }
        }

        public esriDatasetType ContainingDatasetType
        {
            set
            {
                m_eContainingDatasetType = value;
            }
            get
            {
                return m_eContainingDatasetType;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns an empty string when the source cannot be located, so callers test for emptiness
        /// instead of catching exceptions; resource types other than workspace and folder also give
        /// an empty string.
        /// </summary>
        public string FullLocationPath(IRevResource ipRevResource)
        {
            string sReturnValue = "";

            if (ipRevResource.ResourceType == reviewerResourceType.reviewerResourceWorkspace)
            {
                if (ipRevResource.Resource != null)
                {
                    var ipFWS = ipRevResource.Resource as IWorkspace;
                    if (ipFWS != null)
                    {
                        // For local and remote databases the switch only sets the base path and
                        // control continues below to append dataset names; the file system case
                        // always returns from inside the switch.
                        switch (ipFWS.Type)
                        {
                            case esriWorkspaceType.esriLocalDatabaseWorkspace:
                                sReturnValue = ipFWS.PathName;
                                break;
                            case esriWorkspaceType.esriRemoteDatabaseWorkspace:
                                var ipDBConn = ipFWS as IDatabaseConnectionInfo2;
                                if (ipDBConn != null)
                                {
                                    // An enterprise geodatabase uses its own connection file when
                                    // PathName names an existing file; otherwise a connection file
                                    // is created under the temp folder, as it always is for
                                    // personal and workgroup servers.
                                    if (ipDBConn.GeodatabaseServerClass == esriGeodatabaseServerClassType.esriServerClassEnterprise)
                                    {
                                        sReturnValue = ipFWS.PathName;
                                        if (!File.Exists(sReturnValue))
                                        {
                                            sReturnValue = this.GetTempConnectionFilePath(ipFWS);
                                        }
                                    }
                                    else if (ipDBConn.GeodatabaseServerClass == esriGeodatabaseServerClassType.esriServerClassPersonal ||
                                        ipDBConn.GeodatabaseServerClass == esriGeodatabaseServerClassType.esriServerClassWorkgroup)
                                    {
                                        sReturnValue = this.GetTempConnectionFilePath(ipFWS);
                                    }
                                }
                                break;
                            case esriWorkspaceType.esriFileSystemWorkspace:
                                var s_path = ipFWS.PathName;
                                var shpDir = new DirectoryInfo(s_path);
                                // The pattern name plus '*' also matches longer names, such as
                                // Roads2.shp when looking for Roads, so the loop keeps only a file
                                // whose extension is .SHP and whose base name equals the source
                                // name, ignoring case.
                                var aFileInfo = shpDir.GetFiles(m_sMetadataSourceName + '*');
                                foreach (FileInfo fileInfo in aFileInfo)
                                {
                                    if (fileInfo.Extension.ToUpper() == c_s_shpExtension &&
                                        string.Equals(Path.GetFileNameWithoutExtension(fileInfo.Name), m_sMetadataSourceName, StringComparison.OrdinalIgnoreCase))
                                    {
                                        return fileInfo.FullName;
                                    }
                                }

                                // we can still find a XML file that we can GET the metadata from
                                MetadataPaths aMetadataPaths = new MetadataPaths();
                                // With no shapefile present, the path of a would-be shapefile is
                                // converted by MetadataPaths into its metadata XML path, and that
                                // path is returned only if the file exists.
                                var sXmlFilePath = aMetadataPaths.ConvertPath(Path.Combine(s_path, m_sMetadataSourceName) + ".shp", enumPathToWhat.ShapeFile);
                                if (!File.Exists(sXmlFilePath))
                                {
                                    return (@"");
                                }
                                return sXmlFilePath;
                        }

                        // Returns an empty string early when the workspace has no dataset of the
                        // stored type and name.
                        string sTemporaryDSName = m_ipPltsUtils.Workspace_FindQualifiedDatasetName(ipFWS, m_eMetadataSourceType, m_sMetadataSourceName);
                        if (string.IsNullOrEmpty(sTemporaryDSName))
                        {
                            return @"";
                        }

                        // BinarySearch needs a list sorted by the same ordering it compares with,
                        // so the Sort must come first; a negative index means the name and type
                        // were not found, and the method then returns an empty string.
                        RevBatchJobUtil aRevBatchJobUtil = new RevBatchJobUtil();
                        var aDatasetNames = aRevBatchJobUtil.GetDatasetNames(ipFWS);
                        aDatasetNames.Sort();
                        var aComparableDatasetName = new ComparableDatasetName(m_sMetadataSourceName, null, m_eMetadataSourceType);
                        var lIndex = aDatasetNames.BinarySearch(aComparableDatasetName);

                        if (0 > lIndex)
                            return @"";

                        string sTemporaryContainingDS = "";
                        // The containing dataset is looked up only for a typed source with a
                        // non-blank containing name.
                        if (m_eMetadataSourceType != esriDatasetType.esriDTAny && m_sContainingDatasetName.Trim().Length > 0)
                        {
                            sTemporaryContainingDS = m_ipPltsUtils.Workspace_FindQualifiedDatasetName(ipFWS, m_eContainingDatasetType, m_sContainingDatasetName);
                        }

                        // Example: a base path C:\data\a.gdb with qualified names Transport and
                        // Roads gives C:\data\a.gdb\Transport\Roads; with no containing dataset
                        // found it gives C:\data\a.gdb\Roads.
                        if (!string.IsNullOrEmpty(sTemporaryContainingDS))
                        {
                            sReturnValue += Path.DirectorySeparatorChar + sTemporaryContainingDS;
                        }
                        sReturnValue += Path.DirectorySeparatorChar + sTemporaryDSName;
                    }
                }
            }
            else if (ipRevResource.ResourceType == reviewerResourceType.reviewerResourceFolder)
            {
                // For a folder resource the first string in the array is the folder; the result is
                // the XML path MetadataPaths derives for the source name inside it, or empty if
                // that file does not exist.
                var sourceFilePat = ipRevResource.Resource as IStringArray;
                MetadataPaths aMetadataPaths = new MetadataPaths();
                sReturnValue = aMetadataPaths.ConvertPath(Path.Combine(sourceFilePat.get_Element(0), m_sMetadataSourceName), enumPathToWhat.Xml);
                sReturnValue = File.Exists(sReturnValue) ? sReturnValue : "";
            }
            return sReturnValue;
        }

        /// <summary>
        /// True only when the resource is a workspace or a folder and FullLocationPath finds a
        /// location; other resource types return before any lookup.
        /// </summary>
        public bool Validate(IRevResource ipRevResource)
        {
            if (ipRevResource.ResourceType != reviewerResourceType.reviewerResourceWorkspace && ipRevResource.ResourceType != reviewerResourceType.reviewerResourceFolder)
            {
                return false;
            }

            string sXmlPath = FullLocationPath(ipRevResource);
            if (string.IsNullOrEmpty(sXmlPath))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Unlike FullLocationPath, this throws when metadata cannot be read: ArgumentException
        /// when a non-folder resource does not hold a workspace, and MissingMetadataException when
        /// no dataset name matches or the metadata XML is missing or empty.
        /// </summary>
        public string GetMetadataXML(IRevResource ipRevResource)
        {
            if (ipRevResource.ResourceType == reviewerResourceType.reviewerResourceFolder)
            {
                return GetFolderXML(ipRevResource);
            }

            var ipFWS = ipRevResource.Resource as IWorkspace;
            if (ipFWS == null)
            {
                throw new ArgumentException("Missing RevResource.");
            }

            // Walks the top-level dataset names and stops at the first one that matches, either
            // itself or one of its subsets; if two datasets share a name, the first in enumeration
            // order wins.
            var ipEnumDSName = ipFWS.get_DatasetNames(esriDatasetType.esriDTAny);

            IDatasetName ipTargetDSName = ipEnumDSName.Next();
            IDatasetName ipTargetTableDSName = null;
            while (ipTargetDSName != null)
            {
                ipTargetTableDSName = GetDatasetNameObject(ipTargetDSName, m_sMetadataSourceName);
                if (ipTargetTableDSName != null)
                {
                    break;
                }
                ipTargetDSName = ipEnumDSName.Next();
            }

            if (ipTargetTableDSName == null)
            {
                throw new MissingMetadataException("Unable to get table Name object.");
            }

            // get the metadata
            IMetadata ipMetadata = ipTargetTableDSName as IMetadata;
            // The metadata property set must support IXmlPropertySet2 for its XML text to be read.
            IXmlPropertySet2 ipMetadataXMLProps = ipMetadata.Metadata as IXmlPropertySet2;
            if (ipMetadataXMLProps == null)
            {
                throw new MissingMetadataException("Unable to get Metadata.");
            }

            string sMetadataString = ipMetadataXMLProps.GetXml("");
            if (string.IsNullOrEmpty(sMetadataString))
            {
                throw new MissingMetadataException("Unable to get Metadata.");
            }

            return sMetadataString;
        }

        /// <summary>
        /// Uses the same folder and source-name path rule as FullLocationPath and reads the whole
        /// file as text; a missing or empty file throws MissingMetadataException.
        /// </summary>
        private string GetFolderXML(IRevResource ipRevResource)
        {
            var sourceFilePat = ipRevResource.Resource;
            var source = (IStringArray)sourceFilePat;
            MetadataPaths aMetadataPaths = new MetadataPaths();
            var sXmlFile = aMetadataPaths.ConvertPath(Path.Combine(source.get_Element(0), m_sMetadataSourceName), enumPathToWhat.Xml);
            if (!File.Exists(sXmlFile))
            {
                throw new MissingMetadataException("No matching xml file found.");
            }
            var ipRProps = ipRevResource as IRevResourceProperties;
            string filter = @"*";
            if (ipRProps.GetResourceProperty("filter") != null)
            {
                filter = ipRProps.GetResourceProperty("filter").ToString();
            }
            if (string.IsNullOrEmpty(filter))
            {
                filter = @"*";
            }
            StreamReader reader = new FileInfo(sXmlFile).OpenText();
            string xmlContent = reader.ReadToEnd();
            reader.Close();
            if (string.IsNullOrEmpty(xmlContent))
            {
                throw new MissingMetadataException("Xml file was empty.");
            }
            return xmlContent;
        }

        /// <summary>
        /// Depth-first search: compares the unqualified names in upper case, so Roads matches
        /// ROADS, then recurses into SubsetNames, such as the classes inside a feature dataset;
        /// returns null when nothing in this branch matches.
        /// </summary>
        private IDatasetName GetDatasetNameObject(IDatasetName ipDSName, string sSearchString)
        {
            string sName = m_ipPltsUtils.DatasetName_GetUnqualifiedName(ipDSName);
            if (sName.ToUpper() == sSearchString.ToUpper())
            {
                return ipDSName;
            }

            IEnumDatasetName ipEnumDSName;
            ipEnumDSName = ipDSName.SubsetNames;
            if (ipEnumDSName != null)
            {
                IDatasetName ipTargetDSName = ipEnumDSName.Next();
                while (ipTargetDSName != null)
                {
                    var ipDatasetName = GetDatasetNameObject(ipTargetDSName, sSearchString);
                    if (ipDatasetName != null)
                    {
                        return ipDatasetName;
                    }
                    ipTargetDSName = ipEnumDSName.Next();
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a file name from the workspace's connection string and creates that connection
        /// file in the temp folder only when it is not already there, so repeated calls for one
        /// connection reuse one file; returns empty if the file still does not exist afterwards.
        /// </summary>
        private string GetTempConnectionFilePath(IWorkspace ipWorkspace)
        {
            string sReturnValue = "";

            // The ENCRYPTED_PASSWORD entry, up to and including its ';', is removed so it does not
            // end up in the file name. A last entry without a ';' is removed to the end.
            var sConnectionString = ((ipWorkspace as IDataset).FullName as IWorkspaceName2).ConnectionString;
            var iIndex = sConnectionString.IndexOf("ENCRYPTED_PASSWORD");
            int iEndIndex = -1;
            string sSuffix = "";
            if (iIndex >= 0)
            {
                // IndexOf gives -1 when no ';' follows, so adding 1 yields 0, which is then taken
                // to mean the end of the string.
                iEndIndex = sConnectionString.IndexOf(';', iIndex) + 1;
                if (iEndIndex == 0)
                {
                    iEndIndex = sConnectionString.Length;
                }
                // Example: SERVER=db1;ENCRYPTED_PASSWORD=xx;USER=u1 becomes SERVER=db1;USER=u1,
                // and after the replacements below SERVER_db1_USER_u1.sde.
                sSuffix = sConnectionString.Remove(iIndex, iEndIndex - iIndex);
            }
            else
            {
                sSuffix = sConnectionString;
            }

            // Separator and path characters become '_' so the connection string can serve as a
            // single file name.
            sSuffix = sSuffix.Replace(':', '_');
            sSuffix = sSuffix.Replace('=', '_');
            sSuffix = sSuffix.Replace('.', '_');
            sSuffix = sSuffix.Replace(';', '_');
            sSuffix = sSuffix.Replace('\\', '_');
            sSuffix = sSuffix + ".sde";

            var sConFilePath = Path.GetTempPath() + Path.DirectorySeparatorChar + sSuffix;
            if (!File.Exists(sConFilePath))
            {
                ipWorkspace.WorkspaceFactory.Create(Path.GetTempPath(), sSuffix, ipWorkspace.ConnectionProperties, 0);
            }

            if (File.Exists(sConFilePath))
            {
                sReturnValue = sConFilePath;
            }
            return sReturnValue;
        }

        #endregion

        #region IXMLSerialize Implementation

        /// <summary>
        /// Each element is found by name, so an element missing from the data leaves its field at
        /// the current value.
        /// </summary>
        public void Deserialize(IXMLSerializeData data)
        {
            if (data == null)
            {
                throw new NullReferenceException("The XMLSerializeData was null.");
            }

            int iIndex;
            iIndex = 0;
            iIndex = data.Find(c_s_xml_element_MetadataSourceName);
            if (iIndex >= 0)
            {
                m_sMetadataSourceName = data.GetString(iIndex);
            }

            iIndex = data.Find(c_s_xml_element_MetadataSourceType);
            if (iIndex > 0)
            {
                m_eMetadataSourceType = (esriDatasetType)data.GetInteger(iIndex);
            }

            iIndex = data.Find(c_s_xml_element_ContainingName);
            if (iIndex >= 0)
            {
                m_sContainingDatasetName = data.GetString(iIndex);
            }

            iIndex = data.Find(c_s_xml_element_ContainingType);
            if (iIndex > 0)
            {
                m_eContainingDatasetType = (esriDatasetType)data.GetInteger(iIndex);
            }
        }

        /// <summary>
        /// Writes the four fields under the element names that Deserialize looks up.
        /// </summary>
        public void Serialize(IXMLSerializeData data)
        {
            if (data == null)
            {
                throw new NullReferenceException("The xml serialization data was null.");
            }

            data.TypeName = "RevMetadataSource";
            data.TypeNamespaceURI = "http://www.esri.com/schemas/ArcGIS/10.3";

            data.AddString(c_s_xml_element_MetadataSourceName, m_sMetadataSourceName);
            data.AddInteger(c_s_xml_element_MetadataSourceType, (int)m_eMetadataSourceType);
            data.AddString(c_s_xml_element_ContainingName, m_sContainingDatasetName);
            data.AddInteger(c_s_xml_element_ContainingType, (int)m_eContainingDatasetType);
        }

        #endregion

        #region IClone Implementation

        /// <summary>
        /// Copies only the four descriptive fields and keeps this instance's helpers; the cast
        /// throws InvalidCastException when src is another IClone type.
        /// </summary>
        public void Assign(IClone src)
        {
            RevMetadataSource ipSrcMetadataSource = (RevMetadataSource)src;

            m_eMetadataSourceType = ipSrcMetadataSource.MetadataSourceType;
            m_sMetadataSourceName = ipSrcMetadataSource.MetadataSourceName;
            m_sContainingDatasetName = ipSrcMetadataSource.ContainingDatasetName;
            m_eContainingDatasetType = ipSrcMetadataSource.ContainingDatasetType;
        }

        /// <summary>
        /// A new default instance is filled through Assign, so the clone holds the same names and
        /// types as this one.
        /// </summary>
        public IClone Clone()
        {
            IClone ipNewObject = new RevMetadataSource();
            ipNewObject.Assign(this);
            return ipNewObject;
        }

        /// <summary>
        /// Equality is decided by the clone helper, which receives both objects as IPersist.
        /// </summary>
        public bool IsEqual(IClone other)
        {
            return m_ipCloneHelper.IsEqual(this, other as IPersist);
        }

        public bool IsIdentical(IClone other)
        {
            return m_ipCloneHelper.IsIdentical(this, other as IPersist);
        }

        #endregion

        #region IPersist Implementation

        /// <summary>
        /// Reads the class's own GuidAttribute, so the reported class id is the Guid declared on
        /// the class.
        /// </summary>
        public void GetClassID(out Guid pClassID)
        {
            var ipRevSourceType = typeof(RevMetadataSource);
            var guidAttributeArray = ipRevSourceType.GetCustomAttributes(typeof(GuidAttribute), false);
            GuidAttribute guidAttribute = (GuidAttribute)guidAttributeArray[0];
            pClassID = new Guid(guidAttribute.Value);
        }

        #endregion

        #region IPersistStream Implementation

        public void GetSizeMax(out _ULARGE_INTEGER pcbSize)
        {
            throw new System.NotSupportedException();
        }

        public void IsDirty()
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Reads the layout Save writes: a version number, then name and type, then, from version 1
        /// on, containing name and type. A version 0 stream leaves the containing fields at their
        /// current values, and the reads must keep this order and these types.
        /// </summary>
        public void Load(IStream pstm)
        {
            long lRevMetadataSourceVersion = 0;
            var ipPSHelper = new PersistStreamHelper();

            lRevMetadataSourceVersion = ipPSHelper.ReadInt32(pstm);

            if (lRevMetadataSourceVersion >= 0)
            {
                m_sMetadataSourceName = ipPSHelper.ReadString(pstm);
                m_eMetadataSourceType = (esriDatasetType)ipPSHelper.ReadInt32(pstm);
            }

            if (lRevMetadataSourceVersion >= 1)
            {
                m_sContainingDatasetName = ipPSHelper.ReadString(pstm);
                m_eContainingDatasetType = (esriDatasetType)ipPSHelper.ReadInt32(pstm);
            }
        }

        /// <summary>
        /// Writes version 1 followed by all four fields in the order Load reads them; fClearDirty
        /// is not used.
        /// </summary>
        public void Save(IStream pstm, int fClearDirty)
        {
            var ipPSHelper = new PersistStreamHelper();
            ipPSHelper.SaveInt32(pstm, 1);
            ipPSHelper.SaveString(pstm, m_sMetadataSourceName);
            ipPSHelper.SaveInt32(pstm, (int)m_eMetadataSourceType);
            ipPSHelper.SaveString(pstm, m_sContainingDatasetName);
            ipPSHelper.SaveInt32(pstm, (int)m_eContainingDatasetType);
        }

        #endregion
    }
}
#endregion
