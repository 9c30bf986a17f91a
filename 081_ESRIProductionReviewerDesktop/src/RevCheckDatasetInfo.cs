/*
 * Wraps one resource registered to a Reviewer batch job as a dataset-info entry, so that its data
 * source can be shown, checked and pointed somewhere else. InitializeResource stores the registry
 * and the resource. It then fills in the name, workspace path, version and source kind, either
 * from the dataset the resource already holds or by parsing the resource's Location string. While
 * no dataset name is set, the name, workspace and version properties return those stored values.
 * Change records a new source and marks the entry dirty, and ContainsValidDatasource tests a
 * candidate source. Update, which acts only when the entry is dirty, clones the original resource,
 * gives the clone the new source and swaps it into the registry, so InitializeResource must run
 * before Change or Update.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.Production.Desktop;
using ESRI.Production.Reviewer.Desktop.CheckPropertyPages;
using ESRI.Production.Engine;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Catalog;
using ESRI.Reviewer.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
	[ Guid("5777E866-09D2-39FB-B5AA-343DB688231D") ]
	public class RevCheckDatasetInfo: DatasetInfo, IResourceDatasetInfo
	{
		/// <summary>
		/// Registry passed to InitializeResource; Update replaces the resource inside it.
		/// </summary>
		private IResourceRegistry	m_ipRegistry			= null;
		/// <summary>
		/// Resource being pointed elsewhere; Update and ContainsValidDatasource clone it, so its
		/// other settings carry over to the replacement.
		/// </summary>
		private IRevResource		m_ipResourceToReplace	= null;
		/// <summary>
		/// Workspace path used when no dataset name is set: the database or server value parsed
		/// from Location, or the folder path.
		/// </summary>
		private string				m_sAltWSPath			= "";
		/// <summary>
		/// Version parsed from Location; VersionName returns it only while no dataset name is set.
		/// </summary>
		private string				m_strVersion			= "";

		public RevCheckDatasetInfo ()
		{
			m_strDisplayName = "Reviewer Data Check";
		}

		public override string UnQualifiedName
		{
			get
			{
				// With no dataset name, the text after the last dot is returned; for example
				// "owner.Roads" gives "Roads", and a name without a dot is returned whole.
				if(m_ipDataSetName == null)
				{
					if(m_strName.IndexOf('.') != -1)
						return m_strName.Substring(m_strName.LastIndexOf('.')+1);
					return m_strName;
				}
				return base.UnQualifiedName;
			}
		}

		public override string WorkspacePath
		{
			get
			{
				string strWorkPath = "";
				try
				{
					if(m_ipDataSetName == null)
						strWorkPath = m_sAltWSPath;
					else
					{
						IPropertySet ipPropSet = (m_ipDataSetName.WorkspaceName as IWorkspaceName2).ConnectionProperties;
						esriWorkspaceType enumWorkType = (m_ipDataSetName.WorkspaceName as IWorkspaceName2).Type;
						// Remote database workspaces prefer the Server property and fall back to
						// Database if reading Server throws; other workspace types read Database.
						// Any other exception leaves the result "".
						if(enumWorkType == esriWorkspaceType.esriRemoteDatabaseWorkspace)
						{
							try
							{
								if(ipPropSet.GetProperty("Server") != null)
									strWorkPath = ipPropSet.GetProperty("Server").ToString();
							}
							catch(Exception)
							{
								if(ipPropSet.GetProperty("Database") != null)
									strWorkPath = ipPropSet.GetProperty("Database").ToString();
							}
						}
						else if(ipPropSet.GetProperty("Database") != null)
							strWorkPath = ipPropSet.GetProperty("Database").ToString();
					}
				}
				catch(Exception)
				{}

				return strWorkPath;
			}
		}

		public override string QualifiedName
		{
			get
			{
				if(m_ipDataSetName == null)
					return m_strName;
				return base.QualifiedName;
			}
		}

		public override string VersionName
		{
			get
			{
				if(m_ipDataSetName == null)
					return m_strVersion;
				return base.VersionName;
			}
		}

		public override bool ContainsValidDatasource(IName ipName)
		{
			try
			{
				// For folder resources any file name passes; the path is wrapped in a one-element
				// string array in the same way Update does it.
				if( (m_ipResourceToReplace.ResourceType == ESRI.Production.Engine.reviewerResourceType.reviewerRTFolder) && 
					(ipName is IFileName))
				{
					string					sFolder	= (ipName as IFileName).Path;
					IStringArray			ipArray	= new ESRI.ArcGIS.esriSystem.StrArray() as IStringArray; 
					ipArray.Add(sFolder);

					IRevResource ipAttemptResource = (m_ipResourceToReplace as IClone).Clone() as IRevResource;
					ipAttemptResource.Resource = ipArray;

					return true;
				}
				else
				{
					IDataset ipNameDS = null;
					try
					{
						// A cadastral fabric is accepted as it is, because Change maps it to one
						// of its member tables or feature classes instead of assigning it.
						ipNameDS = ipName.Open() as IDataset;
						if(ipNameDS != null)
							if(ipNameDS.Type == esriDatasetType.esriDTCadastralFabric)
								return true;

					}
					catch(Exception)
					{
						return false;
					}
					
					// Otherwise the candidate is valid only if its opened object can be assigned
					// to a clone of the resource without throwing; the registry is left untouched.
					IRevResource ipAttemptResource = (m_ipResourceToReplace as IClone).Clone() as IRevResource;
					try
					{
						ipAttemptResource.Resource = ipName.Open();
					}
					catch(Exception)
					{
						return false;
					}
						
					//if its succesful, we should be able to open this as the same type

					return true;
				}
			}
			catch(Exception)
			{}

			return false;

		}

		public override bool IsValid
		{
			get
			{
				try
				{
					// Folder sources are checked by whether the directory exists, others by
					// opening the name; any exception counts as invalid.
					if(m_enumDataSourceType == enumDataSourceType.esriDST_Folder)
						return System.IO.Directory.Exists((m_ipName as IFileName).Path);
					else
						return (null != m_ipName.Open());
				}
				catch(Exception)
				{
					//An exception would indicate invalid source
					return false;
				}
			}
		}
		public override void Change(IName ipInputName)
		{
			// Refreshing the alternate path makes WorkspacePath report the new folder.
			if(m_enumDataSourceType == enumDataSourceType.esriDST_Folder)
			{
				m_ipName = ipInputName;
				m_sAltWSPath = (ipInputName as IFileName).Path;

			}
			else
			{
				IDataset ipInputDS = ipInputName.Open() as IDataset;
				// For a cadastral fabric, the suffix after the last underscore of the current
				// qualified name picks the member to open in the new fabric. For example,
				// "Old_Parcels" with a new fabric "Town" opens feature class "Town_Parcels". If
				// the suffix is in neither list, the source stays unchanged but the entry is still
				// marked dirty.
				if( (ipInputDS != null) && (ipInputDS.Type == esriDatasetType.esriDTCadastralFabric))
				{
					ArrayList vecLinear = new ArrayList();
					vecLinear.Add("Adjustments".ToUpper());
					vecLinear.Add("Control".ToUpper());
					vecLinear.Add("LinePoints".ToUpper());
					vecLinear.Add("Lines".ToUpper());
					vecLinear.Add("Parcels".ToUpper());
					vecLinear.Add("Points".ToUpper());

					ArrayList vecStandard = new ArrayList();
					vecStandard.Add("Accuracy".ToUpper());
					vecStandard.Add("Jobs".ToUpper());
					vecStandard.Add("Plans".ToUpper());

					string[]		strQualName		= QualifiedName.Split(new char[] {'_'});
					string			strTableType	= strQualName[strQualName.Length-1];
					string			strFCName		= "";
					IDataset		ipFoundDS		= null;

					// Both sides are upper-cased, so the suffix match ignores case.
					if(vecLinear.Contains(strTableType.ToUpper()))
					{
						strFCName = ipInputDS.Name + "_" + strTableType;
						ipFoundDS = (ipInputDS.Workspace as IFeatureWorkspace).OpenFeatureClass(strFCName) as IDataset;
					}
					else if(vecStandard.Contains(strTableType.ToUpper()))
					{
						strFCName = ipInputDS.Name + "_" + strTableType;
						ipFoundDS = (ipInputDS.Workspace as IFeatureWorkspace).OpenTable(strFCName) as IDataset;
					}

					if(ipFoundDS != null)
						this.DataSourceName = ipFoundDS.FullName;

					m_blnDirty = true;
					return;
				}
				this.DataSourceName = ipInputName;
			}
				m_blnDirty = true;	
		}
		public override void Update()
		{
			// Nothing changed since the last Change, so the registry is left alone.
			if(!m_blnDirty)
				return;
			
			try
			{
				IRevResource ipResource;
				// Folder resources take a one-element string array of the path; other types take
				// the opened dataset name.
				if(m_ipResourceToReplace.ResourceType == ESRI.Production.Engine.reviewerResourceType.reviewerRTFolder)
				{
					string					sInputFolder	= (m_ipName as IFileName).Path;
					IStringArray			ipArray			= new ESRI.ArcGIS.esriSystem.StrArray() as IStringArray; 
					ipArray.Add(sInputFolder);

					ipResource = (m_ipResourceToReplace as IClone).Clone() as IRevResource;
					ipResource.Resource = ipArray;
				}
				else
				{
					ipResource = (m_ipResourceToReplace as IClone).Clone() as IRevResource;
					IName ipDSName		= (IName)m_ipDataSetName;
					ipResource.Resource	= ipDSName.Open();
				}
				// The clone replaces the original in the registry; failures go to ExceptionHandler
				// instead of being thrown.
				m_ipRegistry.ReplaceUniqueResource(m_ipResourceToReplace as IRevResourceName,ipResource);
			}
			catch(Exception ex)
			{
				ExceptionHandler.HandleException("Reviewer",ex);
			}
		}
		
		public void InitializeResource (ref IResourceRegistry ipRegistry,IRevResource ipResourceToReplace, string strSource)
		{
			try
			{
				m_ipRegistry			= ipRegistry;
				m_ipResourceToReplace	= ipResourceToReplace;
				m_strSource				= strSource;
				m_ipBrowseFilter		= GetBrowseFilter(m_ipResourceToReplace.ResourceType);

				if(ipResourceToReplace != null)
				{
					IDataset	ipDS = null;
					try
					{
						// If the resource already holds a dataset, its name and full name are
						// used; reading Resource may throw, which is treated as having no dataset.
						ipDS = ipResourceToReplace.Resource as IDataset;
					}
					catch(Exception)
					{
						ipDS = null;
					}
					if ( ipDS != null)
					{
						m_strName = ipDS.Name;
						DataSourceName = ipDS.FullName;

					}
					else
					{
						string strDBPath = "";
						string strServerPath = "";
						string strVersionPath = "";

						//parse Location string
						string [] pstring = (ipResourceToReplace as IRevResourceName).Location.Split(new char [] {';'});
						// Location is split on semicolons and each piece is matched by a
						// case-insensitive substring, taking the text after "=". For example,
						// "SERVER=gis1;DATABASE=prod;VERSION=v1" gives server "gis1", database
						// "prod" and version "v1". A later matching piece overwrites an earlier
						// one.
						for(int j=0; j<pstring.Length;j++)
						{
							if(pstring[j].ToLower().Contains("database"))
								strDBPath = pstring[j].Substring(pstring[j].IndexOf("=")+1);
							if(pstring[j].ToLower().Contains("server"))
								strServerPath = pstring[j].Substring(pstring[j].IndexOf("=")+1);
							if(pstring[j].ToLower().Contains("version"))
								strVersionPath = pstring[j].Substring(pstring[j].IndexOf("=")+1);
						}

						// The database value is preferred over the server value as the workspace
						// path.
						if(!String.IsNullOrEmpty(strDBPath))
							m_sAltWSPath = strDBPath;
						else
							m_sAltWSPath = strServerPath;
						if(!String.IsNullOrEmpty(strVersionPath))
							m_strVersion	= strVersionPath;

						m_strName = (ipResourceToReplace as IRevResourceName).Name;

						// Resource types not listed here throw, and the outer catch rethrows to
						// the caller.
						switch(ipResourceToReplace.ResourceType)
						{
							case ESRI.Production.Engine.reviewerResourceType.reviewerRTTable:
							case ESRI.Production.Engine.reviewerResourceType.reviewerRTFeatureDataset:
							case ESRI.Production.Engine.reviewerResourceType.reviewerRTGeometricNetwork:
							case ESRI.Production.Engine.reviewerResourceType.reviewerRTRelationshipClass:
							case ESRI.Production.Engine.reviewerResourceType.reviewerRTTopology:
								// The display type is the enum name without its prefix; for
								// example, reviewerRTTopology gives "Topology".
								m_strDisplayType		= ipResourceToReplace.ResourceType.ToString().Replace("reviewerRT","");
								m_enumDataSourceType	= enumDataSourceType.esriDST_Dataset;
								break;
							case ESRI.Production.Engine.reviewerResourceType.reviewerRTFeatureClass:
								m_strDisplayType		= "FeatureClass";
								m_enumDataSourceType	= enumDataSourceType.esriDST_Dataset;
								break;
							case ESRI.Production.Engine.reviewerResourceType.reviewerRTFolder:
								// The whole Location string becomes the folder path, overriding
								// the parsed value. A file name is built from it so that IsValid,
								// Change and Update can read its path.
								m_sAltWSPath			= (ipResourceToReplace as IRevResourceName).Location;
								m_ipName				= new FileNameClass();
								(m_ipName as IFileName).Path =m_sAltWSPath;
								m_strDisplayType		= "Folder";
								m_enumDataSourceType	= enumDataSourceType.esriDST_Folder;
								break;
							default:
								throw new System.Exception (string.Format("Invalid reviewerResourceType Type"));
						}
					}
				}
			}
			catch(Exception ex)
			{
				throw ex;			
			}
		}

		/// <summary>
		/// Network, relationship-class, topology and folder resources get their own filters; every
		/// other type, including unlisted ones, gets the general datasets filter.
		/// </summary>
		private IGxObjectFilter GetBrowseFilter( ESRI.Production.Engine.reviewerResourceType ResType)
		{
			switch(ResType)
			{
				case ESRI.Production.Engine.reviewerResourceType.reviewerRTSession:
					return new GxFilterDatasetsClass();
				case ESRI.Production.Engine.reviewerResourceType.reviewerRTRasterDataset:
					return new GxFilterDatasetsClass();
				case ESRI.Production.Engine.reviewerResourceType.reviewerRTTable:
					return new GxFilterDatasetsClass();
				case ESRI.Production.Engine.reviewerResourceType.reviewerRTExtentGrid:
					return new GxFilterDatasetsClass();
				case ESRI.Production.Engine.reviewerResourceType.reviewerRTFeatureDataset:
					return new GxFilterDatasetsClass();
				case ESRI.Production.Engine.reviewerResourceType.reviewerRTFeatureClass:
					return new GxFilterDatasetsClass();
				case ESRI.Production.Engine.reviewerResourceType.reviewerRTGeometricNetwork:
					return new GxFilterGeometricNetworksClass();
				case ESRI.Production.Engine.reviewerResourceType.reviewerRTRelationshipClass:
					return new GxFilterRelationshipClassesClass();
				case ESRI.Production.Engine.reviewerResourceType.reviewerRTTopology:
					return new GxFilterTopologiesClass();
				case ESRI.Production.Engine.reviewerResourceType.reviewerRTFolder:
					return new RevCustomXMLGxFilter();
			}

			return new GxFilterDatasetsClass();
		}
	}
}//end
