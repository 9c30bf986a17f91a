using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// A class that stores the name and dataset type of a metadata source and of its containing dataset, locates the source in a resource and reads its metadata. This class also has a means for serializing itself
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0E44C635-B4F1-4782-8C5F-A46E842888F8")]
    public class RevMetadataSource : IXMLSerialize, IClone, IPersist, IPersistStream
    {
        #region private constants

        /// <summary>
        /// A constant strings used to define the serialization XML element for the metadata source name
        /// </summary>
        private const string c_s_xml_element_MetadataSourceName = "MetadataSourceName";
        /// <summary>
        /// A constant strings used to define the serialization XML element for the metadata source type
        /// </summary>
        private const string c_s_xml_element_MetadataSourceType = "MetadataSourceType";
        /// <summary>
        /// A constant strings used to define the serialization XML element for the containing dataset's name
        /// </summary>
        private const string c_s_xml_element_ContainingName = "MetadataSourceContainingName";
        /// <summary>
        /// A constant string used to define the serialization XML element for the containing dataset's type
        /// </summary>
        private const string c_s_xml_element_ContainingType = "MetadataSourceContainingType";
        /// <summary>
        /// A variable used to identify the version number of the serialization. 
        /// </summary>
        private const int m_iVersion = 1;

        /// <summary>
        /// Shapefile extension part
        /// </summary>
        private const string c_s_shpExtension = ".SHP";

        #endregion

        #region private member variables

        /// <summary>
        /// A variable used to denote the metadata source name
        /// </summary>
        private string m_sMetadataSourceName;
        /// <summary>
        /// A variable used to denote the containing dataset name
        /// </summary>
        private string m_sContainingDatasetName;
        /// <summary>
        /// A variable used to denote the source type
        /// </summary>
        private esriDatasetType m_eMetadataSourceType;
        /// <summary>
        /// A variable used to denote the containing type
        /// </summary>
        private esriDatasetType m_eContainingDatasetType;
        /// <summary>
        /// A variable to hold an ICloneHelper.
        /// </summary>
        private ICloneHelper m_ipCloneHelper;

        #endregion

        #region constructors and destructors

        /// <summary>
        /// A constructor that sets up an RevMetadataSource object
        /// </summary>
        /// <param name="sSourceName"></param>
        /// <param name="sSourceDataset"></param>
        /// <param name="eSourceType"></param>
        /// <param name="eContainingType"></param>
        public RevMetadataSource(string sSourceName, string sSourceDataset, esriDatasetType eSourceType, esriDatasetType eContainingType)
        {
            // The source and containing names may be empty but must not be null, since
            // FullLocationPath trims the containing name and builds a file pattern from the source
            // name.
            m_sMetadataSourceName = sSourceName;
            m_sContainingDatasetName = sSourceDataset;
            m_eContainingDatasetType = eContainingType;
            m_eMetadataSourceType = eSourceType;
            m_ipCloneHelper = new CloneHelperClass() as ICloneHelper;
        }

        /// <summary>
        /// A contructor that sets up an RevMetadataSource object
        /// </summary>
        public RevMetadataSource()
            : this("", "", esriDatasetType.esriDTAny, esriDatasetType.esriDTAny)
        {
        }

        #endregion

        #region public properties

        /// <summary>
        /// A getter/setter property used to get or set the metadata source name
        /// </summary>
        public string MetadataSourceName
        {
            get { return m_sMetadataSourceName; }
            set { m_sMetadataSourceName = value; }
        }
        /// <summary>
        /// A getter/setter property used to get or set the containing dataset name
        /// </summary>
        public string ContainingDatasetName
        {
            get { return m_sContainingDatasetName; }
            set { m_sContainingDatasetName = value; }
        }
        /// <summary>
        /// A getter/setter property used to get or set the metadata source type
        /// </summary>
        public esriDatasetType MetadataSourceType
        {
            get { return m_eMetadataSourceType; }
            set { m_eMetadataSourceType = value; }
        }
        /// <summary>
        /// A getter/setter property used to get or set the containing dataset type
        /// </summary>
        public esriDatasetType ContainingDatasetType
        {
            get { return m_eContainingDatasetType; }
            set { m_eContainingDatasetType = value; }
        }
        #endregion

        #region public functions

        /// <summary>
        /// A function that returns the metadata source's fully qualified path
        /// </summary>
        /// <param name="ipRevResource"></param>
        /// <returns></returns>
        public string FullLocationPath(IRevResource ipRevResource)
        {
            // Stays empty when the resource is neither a workspace nor an XML folder, or when no
            // branch below sets it, so callers treat an empty result as "not found".
            string sPathToMetadataSourceLocation = "";
            if (ipRevResource.ResourceType == reviewerResourceType.esriRRTypeWorkspace && ipRevResource.Resource != null)
            {
                IWorkspace ipWorkspace = (IWorkspace)ipRevResource.Resource;
                if (ipWorkspace != null)
                {
                    esriWorkspaceType eWSType = ipWorkspace.Type;

                    if (eWSType == esriWorkspaceType.esriLocalDatabaseWorkspace)
                        sPathToMetadataSourceLocation = ipWorkspace.PathName;
                    else if (eWSType == esriWorkspaceType.esriRemoteDatabaseWorkspace)
                    {
                        IDatabaseConnectionInfo2 ipConnectionInfo2 = ipWorkspace as IDatabaseConnectionInfo2;
                        if (ipConnectionInfo2 != null)
                        {
                            // A personal server connection first tries the workspace's own path,
                            // and only when no file exists there does it fall back to a temporary
                            // connection file.
                            if (ipConnectionInfo2.GeodatabaseServerClass == esriGeodatabaseServerClassType.esriServerClassPersonal)
                            {
                                sPathToMetadataSourceLocation = ipWorkspace.PathName;
                                if (!File.Exists(sPathToMetadataSourceLocation))
                                    sPathToMetadataSourceLocation = GetTempConnectionFilePath(ipWorkspace);
                            }
                            else if (ipConnectionInfo2.GeodatabaseServerClass == esriGeodatabaseServerClassType.esriServerClassEnterprise
                                    || ipConnectionInfo2.GeodatabaseServerClass == esriGeodatabaseServerClassType.esriServerClassWorkgroup)
                                sPathToMetadataSourceLocation = GetTempConnectionFilePath(ipWorkspace);
                        }
                    }
                    else if (eWSType == esriWorkspaceType.esriFileSystemWorkspace)
                    {
                        string sPath = ipWorkspace.PathName;
                        DirectoryInfo dirInfo = new DirectoryInfo(sPath);
                        // The wildcard also matches sibling files such as .dbf, .prj or .shp.xml,
                        // so only the entry whose extension is .SHP, compared case-insensitively,
                        // is returned.
                        FileInfo[] fileInfo = dirInfo.GetFiles(m_sMetadataSourceName + "*");
                        foreach (FileInfo file in fileInfo)
                        {
                            if (file.Extension.ToUpper() == c_s_shpExtension &&
                                string.Equals(Path.GetFileNameWithoutExtension(file.Name), m_sMetadataSourceName, StringComparison.OrdinalIgnoreCase))
                            {
                                return file.FullName;
                            }
                        }
                        //No shapefile found. Let's see whether there is the old metadata xml convention
                        MetadataPaths mp = new MetadataPaths();
                        // ConvertPath maps the shapefile path to its metadata XML path; the
                        // shapefile itself need not exist, only the XML file it points to.
                        string sXmlMetadataFile = mp.ConvertPath(Path.Combine(sPath, m_sMetadataSourceName) + ".shp", enumPathToWhat.ShapeFile);
                        if (!File.Exists(sXmlMetadataFile))
                        {
                            return "";
                        }
                        return sXmlMetadataFile;
                    }
       
                    //Check to see if the metadata source name (dataset) exists in ws,
                    //get path if true
                    IGeodatabaseUtilities ipGDBUtils = new GeodatabaseUtilitiesClass();
                    // An empty qualified name means the workspace has no dataset of this type and
                    // name, and the method returns empty before the more costly name listing.
                    string sQualifiedName = ipGDBUtils.Workspace_FindQualifiedDatasetName(ipWorkspace, m_eMetadataSourceType, m_sMetadataSourceName);
                    if (string.IsNullOrEmpty(sQualifiedName))
                        return "";

                    //Check the names of all the datasets in the list
                    List<ComparableDatasetName> cdsnNames = new RevBatchJobUtil().GetDatasetNames(ipWorkspace);
                    // BinarySearch is only valid on a sorted list, so the sort must stay in front
                    // of it and both must use the same comparison of ComparableDatasetName.
                    cdsnNames.Sort();
                    ComparableDatasetName cdsnSearchName = new ComparableDatasetName(m_sMetadataSourceName, null, m_eMetadataSourceType);
                    // A negative index means the name is not in the list, so the source is
                    // reported as missing even though the qualified lookup succeeded.
                    int iIndex = cdsnNames.BinarySearch(cdsnSearchName); //only error catched by this function is when the foundname is less than zero (ie does not exist)
                    if (iIndex < 0)
                    {
                        return "";
                    }

                    string sContingQualifiedName = "";
                    // The containing dataset is looked up only when the source type is specific
                    // and a containing name is set; otherwise the path has no middle part.
                    if (m_eMetadataSourceType != esriDatasetType.esriDTAny && m_sContainingDatasetName.Trim().Length > 0)
                    {
                        sContingQualifiedName = ipGDBUtils.Workspace_FindQualifiedDatasetName(ipWorkspace, m_eContainingDatasetType, m_sContainingDatasetName);
                    }

                    if (!String.IsNullOrEmpty(sContingQualifiedName))
                        sPathToMetadataSourceLocation += Path.DirectorySeparatorChar + sContingQualifiedName;

                    // For a local database "C:\data\a.gdb" holding "roads" inside "transport",
                    // this gives "C:\data\a.gdb\transport\roads"; for a temporary connection file
                    // the connection file path is the first part.
                    sPathToMetadataSourceLocation += Path.DirectorySeparatorChar + sQualifiedName;
                }
            }
            else if (ipRevResource.ResourceType == reviewerResourceType.esriRRTypeXmlFolder)
            {
                IStringArray ipStringArray = ipRevResource.Resource as IStringArray;

                MetadataPaths mp = new MetadataPaths();
                // Only the first element of the folder list is searched, so a source stored in any
                // later folder is not found.
                sPathToMetadataSourceLocation = mp.ConvertPath(Path.Combine(ipStringArray.get_Element(0), m_sMetadataSourceName), enumPathToWhat.Xml);
                sPathToMetadataSourceLocation = File.Exists(sPathToMetadataSourceLocation) ? sPathToMetadataSourceLocation : "";
            }

            return sPathToMetadataSourceLocation;
        }

        /// <summary>
        /// A function that reviews the resource to check if it contains the metadata source
        /// </summary>
        /// <param name="ipRevResource"></param>
        /// <returns></returns>
        public bool Validate(IRevResource ipRevResource)
        {
            // Any other resource type is false without a lookup; for the two handled types,
            // validity means FullLocationPath found a location.
            if ((ipRevResource.ResourceType == reviewerResourceType.esriRRTypeWorkspace || ipRevResource.ResourceType == reviewerResourceType.esriRRTypeXmlFolder)
                && !String.IsNullOrEmpty(FullLocationPath(ipRevResource)))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Retrieve the source xml data in string format.
        /// </summary>
        public string GetMetadataXML(IRevResource ipRevResource)
        {
            if (ipRevResource.ResourceType == reviewerResourceType.esriRRTypeXmlFolder)
            {
                return GetFolderXML(ipRevResource);
            }

            // Any resource that is not an XML folder must hold a workspace here, otherwise
            // ArgumentException is raised.
            IWorkspace ipWorkspace = (ipRevResource.Resource as IWorkspace) as IWorkspace;
            if (null == ipWorkspace)
            {
                throw new ArgumentException("Missing RevResource.");
            }

            // The first dataset, or nested subset, whose unqualified name matches ignoring case is
            // used, so with duplicate names across types the enumeration order decides which one
            // wins.
            IEnumDatasetName ipEnumDSName = ipWorkspace.get_DatasetNames(esriDatasetType.esriDTAny);
            IDatasetName ipDSName = ipEnumDSName.Next();
            IDatasetName ipTableName = null;
            while (null != ipDSName)
            {
                ipTableName = GetDatasetNameObject(ipDSName, m_sMetadataSourceName);
                if (null != ipTableName)
                {
                    break;
                }

                ipDSName = ipEnumDSName.Next();
            }

            if (null == ipTableName)
            {
                throw new MissingMetadataException("Unable to get table Name object.");
            }

            // Missing metadata is reported by MissingMetadataException rather than by returning
            // null or an empty string.
            IXmlPropertySet2 ipXMLPropSet = (((object)ipTableName as IMetadata).Metadata as IXmlPropertySet2);
            if (null == ipXMLPropSet)
            {
                throw new MissingMetadataException("Unable to get Metadata.");
            }

            string sXML = ipXMLPropSet.GetXml("");
            if (String.IsNullOrEmpty(sXML))
            {
                throw new MissingMetadataException("Unable to get Metadata.");
            }

            return sXML;
        }


        /// <summary>
        /// Reads the metadata XML file for this source from the first folder of an XML folder
        /// resource; throws MissingMetadataException when the file is missing or empty.
        /// </summary>
        private string GetFolderXML(IRevResource ipRevResource)
        {
            IStringArray ipStringArray = ipRevResource.Resource as IStringArray;

            MetadataPaths mp = new MetadataPaths();
            string sPath = mp.ConvertPath(Path.Combine(ipStringArray.get_Element(0), m_sMetadataSourceName), enumPathToWhat.Xml);
            if (!File.Exists(sPath))
            {
                throw new MissingMetadataException("No matching xml file found.");
            }

            IRevResourceProperties ipResourceProperties = ipRevResource as IRevResourceProperties;
            string sFilter = "*";
            // The "filter" property defaults to "*" when absent or empty; the resulting value is
            // not used further in this method.
            if (null != ipResourceProperties.GetResourceProperty("filter"))
            {
                sFilter = ipResourceProperties.GetResourceProperty("filter").ToString();
            }

            if (String.IsNullOrEmpty(sFilter))
            {
                sFilter = "*";
            }

            FileInfo fileInfo = new FileInfo(sPath);
            // The reader is closed only on success; if ReadToEnd throws, the file stays open until
            // the reader is finalized.
            StreamReader sr = fileInfo.OpenText();
            string sXML = sr.ReadToEnd();
            sr.Close();

            if (String.IsNullOrEmpty(sXML))
            {
                throw new MissingMetadataException("Xml file was empty.");
            }
            return sXML;
        }

        #endregion
        #region private functions

        /// <summary>
        /// A function that seeks to see if the defining string is the field in its dataset name, if not, it loops through it's subset names and calls this function against each of them
        /// </summary>
        /// <param name="ipDSName"></param>
        /// <param name="sSearchString"></param>
        /// <returns></returns>
        private IDatasetName GetDatasetNameObject(IDatasetName ipDSName, string sSearchString)
        {
            //This will return the final part of the name
            //and if it is the same as the search string, then return it
            IGeodatabaseUtilities ipGDBUtils = new GeodatabaseUtilitiesClass();
            // Matching ignores case and owner or database qualifiers, so "SDE.ROADS" matches a
            // search for "roads".
            if (ipGDBUtils.DatasetName_GetUnqualifiedName(ipDSName).ToUpper() == sSearchString.ToUpper())
            {
                return ipDSName;
            }
            
            // Searches depth first into subsets, for example feature classes inside a feature
            // dataset, and returns the first match found.
            IEnumDatasetName ipEnumDSName = ipDSName.SubsetNames;
            if (null != ipEnumDSName)
            {
                IDatasetName ipResults = ipEnumDSName.Next();
                while (null != ipResults)
                {
                    IDatasetName ipAnotherResult = GetDatasetNameObject(ipResults, sSearchString);
                    if (ipAnotherResult != null)
                        return ipAnotherResult;
                    ipResults = ipEnumDSName.Next();
                }
            }

            return null;
        }

        /// <summary>
        /// A function that returns the path to the temporary connection file from an sde workspace
        /// </summary>
        /// <param name="ipWorkspace"></param>
        /// <returns></returns>
        private string GetTempConnectionFilePath(IWorkspace ipWorkspace)
        {
            string sPathToMetadataSourceLocation = "";

            // Get the connection string to create a temporary connection file
            IWorkspaceName2 ipWSName = (ipWorkspace as IDataset).FullName as IWorkspaceName2;
            string sConnectionString = ipWSName.ConnectionString;
            string sModConnString = "";

            // We need to remove the password parameter
            int iPasswordIndex = sConnectionString.IndexOf("ENCRYPTED_PASSWORD");
            int iEndPasswordIndex = -1;
            if (iPasswordIndex >= 0)
            {
                // Look for the ';' delimiting beginning the next parameter
                iEndPasswordIndex = sConnectionString.IndexOf(';', iPasswordIndex) + 1;
                if (iEndPasswordIndex == 0)
                    iEndPasswordIndex = sConnectionString.Length;
                sModConnString = sConnectionString.Remove(iPasswordIndex, iEndPasswordIndex - iPasswordIndex);
            }
            else
                sModConnString = sConnectionString;

            // Format the filename for the temporary connection file
            sModConnString = sModConnString.Replace(':', '_');
            sModConnString = sModConnString.Replace('=', '_');
            sModConnString = sModConnString.Replace('.', '_');
            sModConnString = sModConnString.Replace(';', '_');
            sModConnString = sModConnString.Replace('\\', '_');
            sModConnString = sModConnString + ".sde";

            // If connection file doesn't exist, create it
            string sPath = Path.GetTempPath();
            // GetTempPath already ends in a separator, so this path holds a doubled separator,
            // which Windows file APIs accept.
            string sAnotherPath = sPath + Path.DirectorySeparatorChar + sModConnString;
            // The file is created only once per connection string and reused on later calls; if
            // creation fails, the method returns empty.
            if (!File.Exists(sAnotherPath))
                ipWorkspace.WorkspaceFactory.Create(Path.GetTempPath(), sModConnString, ipWorkspace.ConnectionProperties, 0);

            if (File.Exists(sAnotherPath))
                sPathToMetadataSourceLocation = sAnotherPath; //return this later

            return sPathToMetadataSourceLocation;
        }
        #endregion

        #region IXMLSerialize Members

        /// <summary>
        /// Deserialize the RevMetadaSource.
        /// </summary>
        /// <param name="data">The serialization data.</param>
        /// <exception cref="T:System.NullReferenceException">thrown when the XMLSerializeData is null.</exception>
        public void Deserialize(IXMLSerializeData data)
        {
            if (null == data)
            {
                throw new NullReferenceException("The XMLSerializeData was null.");
            }

            int iPos = 0;

            //Deserialize the MetadataSourceName.
            iPos = data.Find(c_s_xml_element_MetadataSourceName);

            // An absent element leaves the field at its current value, so older XML without the
            // containing fields still loads.
            if (iPos >= 0)
            {
                m_sMetadataSourceName = data.GetString(iPos);
            }

            //Deserialize the MetadataSourceType.
            iPos = data.Find(c_s_xml_element_MetadataSourceType);

            // Type elements are read only when found at a position above zero, while name elements
            // are read at zero or above.
            if (iPos > 0)
            {
                m_eMetadataSourceType = (esriDatasetType)data.GetInteger(iPos);
            }

            //Deserialize the Containing Name.
            iPos = data.Find(c_s_xml_element_ContainingName);

            if (iPos >= 0)
            {
                m_sContainingDatasetName = data.GetString(iPos);
            }

            //Deserialize the Containing Type.
            iPos = data.Find(c_s_xml_element_ContainingType);

            if (iPos > 0)
            {
                m_eContainingDatasetType = (esriDatasetType)data.GetInteger(iPos);
            }
        }

        /// <summary>
        /// Serialize the RevMetadaSource.
        /// </summary>
        /// <param name="data">The serialization data.</param>
        /// <exception cref="T:System.NullReferenceException">thrown when the xml serialization data is null.</exception>
        public void Serialize(IXMLSerializeData data)
        {
            if (null == data)
            {
                throw new NullReferenceException("The xml serialization data was null.");
            }

            // The type name and namespace written here must match what the collection passes to
            // GetObject when it reads the property set back.
            data.TypeName = "RevMetadataSource";
            data.TypeNamespaceURI = "http://www.esri.com/schemas/ArcGIS/10.8";

            //Serialize the MetadataSourceName.
            data.AddString(c_s_xml_element_MetadataSourceName, m_sMetadataSourceName);
            
            //Serialize the MetadataSourceType.
            data.AddInteger(c_s_xml_element_MetadataSourceType, (int)m_eMetadataSourceType);
            
            //Serialize the Containing Name.
            data.AddString(c_s_xml_element_ContainingName, m_sContainingDatasetName);
            
            //Serialize the Containing Type.
            data.AddInteger(c_s_xml_element_ContainingType, (int)m_eContainingDatasetType);
        }

        #endregion

        #region IClone Members

        /// <summary>
        /// This operation assigns the property values from the source to this instance.
        /// </summary>
        /// <param name="src">The source object.</param>
        public void Assign(IClone src)
        {
            RevMetadataSource ipObject = (RevMetadataSource)src;

            // Assign internal properties
            m_eMetadataSourceType = ipObject.MetadataSourceType;
            m_sMetadataSourceName = ipObject.MetadataSourceName;
            m_sContainingDatasetName = ipObject.ContainingDatasetName;
            m_eContainingDatasetType = ipObject.ContainingDatasetType;
        }

        /// <summary>
        /// This operation creates a duplicate of the original object and all of its properties
        /// </summary>
        /// <returns>IClone</returns>
        public IClone Clone()
        {
            RevMetadataSource ipCloneObject = new RevMetadataSource();
            (ipCloneObject as IClone).Assign(this);
            return ipCloneObject;
        }

        /// <summary>
        /// This operation determines if the properties on one object are exactly the same as the properties on the other object
        /// </summary>
        /// <param name="other">The othe object.</param>
        /// <returns>Boolean</returns>
        public bool IsEqual(IClone other)
        {
            // Comparison goes through the persisted stream, so equality covers exactly the four
            // fields written by Save.
            return m_ipCloneHelper.IsEqual(this as IPersist, other as IPersist);
        }

        /// <summary>
        /// This operation is used to determine if the properties of the current object represents the same object as the passed in object
        /// </summary>
        /// <param name="other">The other object.</param>
        /// <returns>Boolean</returns>
        public bool IsIdentical(IClone other)
        {
            return m_ipCloneHelper.IsIdentical(this as IPersist, other as IPersist);
        }


        #endregion

        #region IPersist Members

        /// <summary>
        /// This procedure returns the CLSID for this class, which is needed to write out so that the correct object can be
        /// 
        /// instantiated on Load.
        /// </summary>
        /// <param name="pClassID"></param>
        public void GetClassID(out Guid pClassID)
        {
            // Relies on the Guid attribute on this class; removing it would make this index fail.
            object[] objCustomAttributes = typeof(RevMetadataSource).GetCustomAttributes(typeof(GuidAttribute), false);
            GuidAttribute ipGuid = objCustomAttributes[0] as GuidAttribute;
            pClassID = new Guid(ipGuid.Value);
        }

        #endregion

        #region IPersistStream Members

        /// <summary>
        /// This procedure is not supported.
        /// </summary>
        /// <param name="pcbSize"></param>
        public void GetSizeMax(out _ULARGE_INTEGER pcbSize)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// This procedure is not supported.
        /// </summary>
        public void IsDirty()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// This procedure loads internal member variables from the IStream object.
        /// </summary>
        /// <param name="pstm"></param>
        public void Load(IStream pstm)
        {
            // Version 0 streams hold only the source name and type; version 1 adds the containing
            // name and type, and any version at or above 1 reads all four.
            long lVersion = 0;

            IPersistStreamHelper ipPersistStreamHelper = new PersistStreamHelperClass();
            lVersion = ipPersistStreamHelper.ReadInt32(pstm);

            if (0 <= lVersion)
            {
                m_sMetadataSourceName = ipPersistStreamHelper.ReadString(pstm);
                m_eMetadataSourceType = (esriDatasetType)ipPersistStreamHelper.ReadInt32(pstm);
            }

            if (1 <= lVersion)
            {
                m_sContainingDatasetName = ipPersistStreamHelper.ReadString(pstm);
                m_eContainingDatasetType = (esriDatasetType)ipPersistStreamHelper.ReadInt32(pstm);
            }
        }

        /// <summary>
        /// This procedure writes to an IStream object all internal member variables that need to be persisted.
        /// </summary>
        /// <param name="pstm"></param>
        /// <param name="fClearDirty"></param>
        public void Save(IStream pstm, int fClearDirty)
        {
            IPersistStreamHelper ipPersistStreamHelper = new PersistStreamHelperClass();
            // Field order must match Load exactly: version, source name, source type, containing
            // name, containing type.
            ipPersistStreamHelper.SaveInt32(pstm, RevMetadataSource.m_iVersion);
            ipPersistStreamHelper.SaveString(pstm, m_sMetadataSourceName);
            ipPersistStreamHelper.SaveInt32(pstm, (int)m_eMetadataSourceType);
            ipPersistStreamHelper.SaveString(pstm, m_sContainingDatasetName);
            ipPersistStreamHelper.SaveInt32(pstm, (int)m_eContainingDatasetType);
        }
        #endregion
    }
}
