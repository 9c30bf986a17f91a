/*
 * Wraps one registered Reviewer resource so that a locator can show where it points and repoint it
 * to a new data source. InitializeResource must run first. It stores the registry and the resource
 * to replace and picks a browse filter. It then takes the dataset name from the live resource or,
 * when the resource yields no dataset, parses its semicolon-separated location into a fallback
 * workspace path, version and name. The getters use those fallback values whenever no dataset name
 * is set. Change records the chosen source and marks the object dirty; Update then clones the old
 * resource, points the clone at the new data and swaps it into the registry.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Microsoft.Win32;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.ADF.CATIDs;

using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Reviewer data check entry that keeps the base class's dataset naming plus its own fallback
    /// fields for resources that could not be opened as datasets.
    /// </summary>
    [Guid("5777E866-09D2-39FB-B5AA-343DB688231D")]
    public class RevCheckDatasetInfo : DatasetInfo, IResourceDatasetInfo
    {
        /// <summary>
        /// Registry that owns the resource; Update replaces the resource inside it. Only
        /// InitializeResource sets this field.
        /// </summary>
        private IResourceRegistry m_ipRegistry = null;
        /// <summary>
        /// The registered resource being relinked. The code here only clones it and never changes
        /// it, so Update's registry swap replaces it as a whole.
        /// </summary>
        private IRevResource m_ipResourceToReplace = null;
        /// <summary>
        /// Workspace path used when there is no dataset name. It holds the parsed Database value
        /// (or Server if there is no Database) from the location string, or the folder path for
        /// check definitions and folder changes.
        /// </summary>
        private string m_sAltWSPath = "";
        /// <summary>
        /// Version parsed from the location string; VersionName returns it only when no dataset
        /// name is set.
        /// </summary>
        private string m_strVersion = "";

        public RevCheckDatasetInfo()
            : base()
        {
            // The display name is fixed; the per-resource name goes into m_strName in
            // InitializeResource.
            m_strDisplayName = "Reviewer Data Check";
        }

        #region "IRevGenericInfo Members"

        public override string UnQualifiedName
        {
            get
            {
                if (m_ipDataSetName == null)
                {
                    // Without a dataset name, the text after the last dot is the unqualified name:
                    // "owner.Roads" and "a.b.Roads" both give "Roads". A name with no dot is
                    // returned whole.
                    if (m_strName.IndexOf('.') == -1)
                        return m_strName;
                    else
                        return m_strName.Substring(m_strName.LastIndexOf('.') + 1);
                }
                else
                    return base.UnQualifiedName;
            }
        }

        public override string WorkspacePath
        {
            get
            {
                //Resources which don't have a DataSourceName use the alternate workspace path.
                string strWSPath = "";
                try
                {
                    if (m_ipDataSetName == null)
                        strWSPath = m_sAltWSPath;
                    else
                    {
                        IPropertySet ipPropSet = ((IWorkspaceName2)m_ipDataSetName.WorkspaceName).ConnectionProperties;
                        esriWorkspaceType eType = ((IWorkspaceName2)m_ipDataSetName.WorkspaceName).Type;

                        // Remote databases show their Server property; if reading it throws, the
                        // Database property is used instead.
                        if (eType == esriWorkspaceType.esriRemoteDatabaseWorkspace)
                        {
                            try
                            {
                                object oServer = ipPropSet.GetProperty("Server");
                                if (oServer != null)
                                    strWSPath = oServer.ToString();

                            }
                            catch (Exception) //Scratch Workspace
                            {
                                // Reached when reading Server throws; falls back to the Database
                                // property.
                                if (ipPropSet.GetProperty("Database") != null)
                                    strWSPath = ipPropSet.GetProperty("Database").ToString();
                            }
                        }
                        else
                        {
                            // Local and file workspaces report their Database property, and the
                            // path stays empty if that property is null.
                            if (ipPropSet.GetProperty("Database") != null)
                                strWSPath = ipPropSet.GetProperty("Database").ToString();
                        }
                    }
                }
                catch (Exception) { }

                // Any failure above returns whatever was set so far, often an empty string,
                // instead of throwing.
                return strWSPath;
            }
        }

        public override string QualifiedName
        {
            get
            {
                if (m_ipDataSetName == null)
                    return m_strName;
                else
                    return base.QualifiedName;
            }
        }

        public override string VersionName
        {
            get
            {
                if (m_ipDataSetName == null)
                    return m_strVersion;
                else
                    return base.VersionName;
            }

        }

        /// <summary>
        /// Tests whether ipName could replace the resource by assigning it to a throwaway clone;
        /// the registry is not touched. Check definitions given a file name put its path into a
        /// one-element string array. Every other case opens the name and assigns the opened object.
        /// Any exception gives false.
        /// </summary>
        public override bool ContainsValidDatasource(IName ipName)
        {
            try
            {
                // Only a check definition paired with a file name takes the string-array path; a
                // check definition given any other kind of name goes to the open-and-assign
                // branch.
                if ((m_ipResourceToReplace.ResourceType == reviewerResourceType.reviewerRTCheckDefinition)
                    && ipName is IFileName)
                {
                    try
                    {
                        string strPath = ((IFileName)ipName).Path;

                        IStringArray ipStringArray = new StrArrayClass();
                        ipStringArray.Add(strPath);

                        IRevResource ipCheck = ((IClone)m_ipResourceToReplace).Clone() as IRevResource;
                        ipCheck.Resource = ipStringArray;
                    }
                    catch
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    try
                    {
                        IDataset ipDataset;
                        ipDataset = ipName.Open() as IDataset;
                        if (ipDataset != null)
                        {
                            // Cadastral fabrics are accepted once they open, without a trial
                            // assignment; Change later resolves them to a child feature class or
                            // table.
                            if (ipDataset.Type == esriDatasetType.esriDTCadastralFabric)
                                return true;
                        }
                        ipDataset = null;
                    }
                    catch (Exception)
                    {
                        return false;
                    }

                    // The name is opened a second time here and the result set as the clone's
                    // resource; a setter that throws makes this return false.
                    IRevResource ipCheck = ((IClone)m_ipResourceToReplace).Clone() as IRevResource;
                    try
                    {
                        ipCheck.Resource = ipName.Open();
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                    return true;
                }
            }
            catch (System.Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// A folder is valid when its directory exists; any other source is valid when its name
        /// opens to a non-null object. Any exception gives false.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                try
                {
                    if (m_enumDataSourceType == enumRevDataSourceType.enumRevDataSourceFolder)
                    {
                        return System.IO.Directory.Exists(((IFileName)m_ipName).Path);
                    }
                    else
                    {
                        return (m_ipName.Open() != null);
                    }

                }
                catch (System.Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Records the new source without touching the registry; Update applies it. For folders the
        /// path also becomes the fallback workspace path. For a cadastral fabric, the new source is
        /// the fabric's child feature class or table whose suffix matches the current name.
        /// </summary>
        public override void Change(IName ipInputName)
        {
            if (m_enumDataSourceType == enumRevDataSourceType.enumRevDataSourceFolder)
            {
                m_ipName = ipInputName;
                m_sAltWSPath = ((IFileName)ipInputName).Path;
            }
            else
            {
                IDataset ipDataset;
                ipDataset = ipInputName.Open() as IDataset;
                if (ipDataset != null)
                {
                    if (ipDataset.Type == esriDatasetType.esriDTCadastralFabric)
                    {
                        //this is a cadastral fabric special case
                        //For cadastral fabrics we need to look for the child class
                        //and set the name accordingly
                        List<string> canNamesInGDB = new List<string>();
                        canNamesInGDB.Add("Adjustments".ToUpper());
                        canNamesInGDB.Add("Control".ToUpper());
                        canNamesInGDB.Add("LinePoints".ToUpper());
                        canNamesInGDB.Add("Lines".ToUpper());
                        canNamesInGDB.Add("Parcels".ToUpper());
                        canNamesInGDB.Add("Points".ToUpper());

                        List<string> canTables = new List<string>();
                        canTables.Add("Accuracy".ToUpper());
                        canTables.Add("Jobs".ToUpper());
                        canTables.Add("Plans".ToUpper());

                        // The text after the last underscore of the current qualified name picks
                        // the child. For example, "owner.Parcel_Fabric_Parcels" gives "Parcels",
                        // so the name opened is the fabric's name plus "_Parcels". A suffix in
                        // neither list opens nothing.
                        String[] arrTemp = this.QualifiedName.Split('_');
                        string lastStringInStrArray = arrTemp[arrTemp.Length - 1];

                        string strFCNameInGDB = "";
                        IDataset ipInnerDataset = null;
                        // The comparison ignores case because both lists and the tested suffix are
                        // upper-cased. The six feature-class suffixes open with OpenFeatureClass
                        // and the three table suffixes with OpenTable.
                        if (canNamesInGDB.Contains(lastStringInStrArray.ToUpper()))
                        {
                            strFCNameInGDB = ipDataset.Name + "_" + lastStringInStrArray;
                            ipInnerDataset = ((IFeatureWorkspace)ipDataset.Workspace).OpenFeatureClass(strFCNameInGDB) as IDataset;

                        }
                        else if (canTables.Contains(lastStringInStrArray.ToUpper()))
                        {
                            strFCNameInGDB = ipDataset.Name + "_" + lastStringInStrArray;
                            ipInnerDataset = ((IFeatureWorkspace)ipDataset.Workspace).OpenTable(strFCNameInGDB) as IDataset;
                        }
                        // If no child was opened, DataSourceName keeps its old value, but the
                        // object is still marked dirty.
                        if (ipInnerDataset != null)
                        {
                            DataSourceName = ipInnerDataset.FullName;
                        }

                        m_blnDirty = true;
                        return;

                    }
                }
                // Any non-fabric dataset, or a name that does not open to a dataset, becomes the
                // data source name directly.
                DataSourceName = ipInputName;
            }
            m_blnDirty = true;
        }


        /// <summary>
        /// Does nothing until Change has marked the object dirty. It clones the original resource,
        /// sets the clone's resource to the new location, and asks the registry to replace the
        /// original with the clone. Failures are swallowed, leaving the registry holding the old
        /// resource.
        /// </summary>
        public override void Update()
        {
            if (!m_blnDirty)
                return;
            try
            {
                // clone the old resource check before making a new one
                IRevResource ipCheck;

                if (m_ipResourceToReplace.ResourceType == reviewerResourceType.reviewerRTCheckDefinition)
                {
                    // for custom check the location will be updated to point to non-indexed workspaces.
                    //this is done by storing a StringArray in the resource property.

                    string strPath = ((IFileName)m_ipName).Path;
                    // The folder path comes from m_ipName, which InitializeResource or Change set.
                    IStringArray ipStringArray = new StrArrayClass();
                    ipStringArray.Add(strPath);

                    ipCheck = ((IClone)m_ipResourceToReplace).Clone() as IRevResource;
                    ipCheck.Resource = ipStringArray;
                }
                else
                {
                    ipCheck = ((IClone)m_ipResourceToReplace).Clone() as IRevResource;
                    // The dataset name set through DataSourceName is opened, and the opened object
                    // becomes the clone's resource.
                    IName ipIName = (IName)m_ipDataSetName;
                    ipCheck.Resource = ipIName.Open();
                }
                m_ipRegistry.ReplaceUniqueResource(m_ipResourceToReplace as IRevResourceName, ipCheck);
            }
            catch (System.Exception)
            {
            }
        }

        #endregion "IRevGenericInfo Members"

        #region "IResourceInfo Members"

        /// <summary>
        /// Must run before any other member. It keeps the registry and resource and picks the
        /// browse filter from the resource type. It then fills the naming fields from the opened
        /// dataset when the resource yields one, and otherwise from the resource's location string
        /// and name. Exceptions are rethrown to the caller.
        /// </summary>
        public void InitializeResource(ref IResourceRegistry ipRegistry, IRevResource ipResourceToReplace, string strSource)
        {
            try
            {
                m_ipRegistry = ipRegistry;
                m_ipResourceToReplace = ipResourceToReplace;
                m_strSource = strSource;

                m_ipBrowseFilter = GetBrowseFilter(m_ipResourceToReplace.ResourceType);

                if (ipResourceToReplace == null)
                    return;
                else
                {
                    ESRI.ArcGIS.Geodatabase.IDataset ipDataset = null;
                    try
                    {
                        // Reading Resource can throw when the data cannot be opened; that case is
                        // handled like a resource that is not a dataset.
                        ipDataset = ipResourceToReplace.Resource as ESRI.ArcGIS.Geodatabase.IDataset;
                    }
                    catch (Exception)
                    {
                        ipDataset = null;
                    }
                    if (ipDataset != null)
                    {
                        m_strName = ipDataset.Name;
                        DataSourceName = ipDataset.FullName;
                    }
                    else
                    {
                        string strDatabase = "";
                        string strServer = "";
                        string strVersion = "";
                        string strLocation = ((IRevResourceName)ipResourceToReplace).Location;
                        // The location is split on ';'. Each part containing "database", "server"
                        // or "version" in any case keeps its text after the first '=', or the
                        // whole part if it has no '='. For example,
                        // "SERVER=gis1;DATABASE=prod;VERSION=dbo.Edits" gives prod, gis1 and
                        // dbo.Edits. A part matching several words is stored for each, and later
                        // matches overwrite earlier ones.
                        string[] arrTemp = strLocation.Split(';');
                        for (int i = 0; i < arrTemp.Length; i++)
                        {
                            if (arrTemp[i].ToLower().Contains("database"))
                            {
                                strDatabase = arrTemp[i].Substring(arrTemp[i].IndexOf("=") + 1);
                            }
                            if (arrTemp[i].ToLower().Contains("server"))
                            {
                                strServer = arrTemp[i].Substring(arrTemp[i].IndexOf("=") + 1);
                            }
                            if (arrTemp[i].ToLower().Contains("version"))
                            {
                                strVersion = arrTemp[i].Substring(arrTemp[i].IndexOf("=") + 1);
                            }
                        }
                        // Database wins over Server for the fallback workspace path; if neither is
                        // present, the path becomes empty.
                        if (!string.IsNullOrEmpty(strDatabase))
                        {
                            m_sAltWSPath = strDatabase;
                        }
                        else
                        {
                            m_sAltWSPath = strServer;
                        }
                        if (!string.IsNullOrEmpty(strVersion))
                        {
                            m_strVersion = strVersion;
                        }


                        m_strName = ((IRevResourceName)ipResourceToReplace).Name;

                        // The resource type sets the display type and the kind of data source; any
                        // type not listed throws.
                        switch (ipResourceToReplace.ResourceType)
                        {
                            case reviewerResourceType.reviewerRTFeatureClass:
                            case reviewerResourceType.reviewerRTTable:
                            case reviewerResourceType.reviewerRTGeometricNetwork:
                            case reviewerResourceType.reviewerRTRelationshipClass:
                            case reviewerResourceType.reviewerRTTopology:
                                // The display type is the enum name without its prefix, so
                                // reviewerRTFeatureClass shows as FeatureClass.
                                m_strDisplayType = ipResourceToReplace.ResourceType.ToString().Replace("reviewerRT", "");
                                m_enumDataSourceType = enumRevDataSourceType.enumRevDataSourceDataset;
                                break;
                            case reviewerResourceType.reviewerRTRule:
                                m_strDisplayType = "FeatureClass";
                                m_enumDataSourceType = enumRevDataSourceType.enumRevDataSourceDataset;
                                break;
                            case reviewerResourceType.reviewerRTCheckDefinition:
                                // Check definitions point at a folder. The whole location string
                                // becomes both the fallback path and the path of a new file name,
                                // which IsValid and Update read.
                                m_sAltWSPath = ((IRevResourceName)ipResourceToReplace).Location;
                                m_ipName = new ESRI.ArcGIS.esriSystem.FileNameClass();
                                ((IFileName)m_ipName).Path = m_sAltWSPath;
                                m_strDisplayType = "Folder";
                                m_enumDataSourceType = enumRevDataSourceType.enumRevDataSourceFolder;
                                break;
                            default:
                                throw new System.Exception("Invalid reviewerResourceType Type");
                        }

                    }
                }
            }
            catch (System.Exception eExcep)
            {
                throw eExcep;
            }
        }

        #endregion "IResourceInfo Members"

        #region private functions

        /// <summary>
        /// Maps a resource type to the catalog filter used when browsing for a new source; any
        /// other type, including rules, gets the dataset filter.
        /// </summary>
        private ESRI.ArcGIS.Catalog.IGxObjectFilter GetBrowseFilter(ESRI.Production.Engine.reviewerResourceType ResType)
        {
            switch (ResType)
            {
                case reviewerResourceType.reviewerRTFeatureClass:
                    return new ESRI.ArcGIS.Catalog.GxFilterDatasetsClass();
                case reviewerResourceType.reviewerRTTable:
                    return new ESRI.ArcGIS.Catalog.GxFilterDatasetsClass();
                case reviewerResourceType.reviewerRTGeometricNetwork:
                    return new ESRI.ArcGIS.Catalog.GxFilterGeometricNetworksClass();
                case reviewerResourceType.reviewerRTRelationshipClass:
                    return new ESRI.ArcGIS.Catalog.GxFilterRelationshipClassesClass();
                case reviewerResourceType.reviewerRTTopology:
                    return new ESRI.ArcGIS.Catalog.GxFilterTopologiesClass();
                case reviewerResourceType.reviewerRTCheckDefinition:
                    return new ESRI.Reviewer.Desktop.CheckPropertyPages.RevCustomXMLGxFilter();
                default:
                    break;
            }
            return new ESRI.ArcGIS.Catalog.GxFilterDatasetsClass();
        }

        #endregion private functions
    }
}
