/*
 * Static helpers for the production desktop layer. They turn geodatabase and product-catalog
 * objects into display text, find framework objects through the running ArcGIS application, and
 * create or name catalog entries. The tooltip builders start with a workspace block from
 * ProductionWorkspace_GetDisplayInfo and add comma-separated solution lists, using bold labels and
 * <br/> breaks. The catalog creators for series, product, instance and AOI each get the
 * "PCatEnvironment" component through GetProductLibrary and send new paths through
 * GetUniqueEntryName. The static constructor fills the command-ID lists and creates the property
 * manager that TrimList and GetBooleanProperty read under the "PLTS FRAMEWORK" application key.
 * Most methods catch every exception, either report it to ExceptionHandler or swallow it, and
 * return the default they set before the failure.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Globalization;
using System.Security.Cryptography;

using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

using ESRI.Production.Engine;

using ESRI.ArcGIS.Framework;
using Infragistics.Win.UltraWinTree;


using Path = System.IO.Path;
namespace ESRI.Production.Desktop
{
	/// <summary>
    /// This class provides utility functions.
	/// </summary>
	[ComVisible(false)]
	public class CDBDesktopUtilities
	{
		#region Constructor
		/// <summary>
		/// Runs once, before any member is first used. The lists are built before the property
		/// manager is created, all in one try block. If PropertyManagerClass creation throws, the
		/// lists already exist but m_ipPropertyManager stays null, and later property reads fail
		/// into their own handlers. PublisherComponentsList is created here but this class never
		/// adds anything to it.
		/// </summary>
		static CDBDesktopUtilities()
		{
			try
			{
                ExtractionComponentsList = new StringCollection();
                SetupExtractionComponentsList(ExtractionComponentsList);

                PublisherComponentsList = new StringCollection();
                
                InstanceToolComponentsList = new StringCollection();
                SetupInstanceToolsComponentsList(InstanceToolComponentsList);

                m_ipPropertyManager = new PropertyManagerClass();
            }
			catch (System.Exception oEx)
			{
                ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
		} 
		#endregion
		#region Member Variables
        /// <summary>
        /// Key segments under HKEY_CLASSES_ROOT that GetMimeType opens in turn to reach the
        /// content-type table. Order matters because each OpenSubKey call is relative to the key
        /// reached by the one before.
        /// </summary>
        private static string[] c_strMIMERegistryFolderPath = new string[]{"MIME", "Database", "Content Type"};
        /// <summary>
        /// Name of the value in each content-type subkey that GetMimeType compares against a
        /// lower-case, dot-prefixed extension.
        /// </summary>
        private static string c_strExtensionKeyName = "Extension";

        /// <summary>
        /// Property names read under the "PLTS FRAMEWORK" application key by TrimList. The
        /// extraction and publisher flags are read through GetBooleanProperty, so the first read
        /// writes a false default when they are missing.
        /// </summary>
        public const string ShowExtraction = "SHOW EXTRACTION";
        public const string ShowPublisher = "SHOW PUBLISHER";
        public const string ShowInstanceTools = "SHOW INSTANCE TOOLS";

        /// <summary>
        /// Upper-case, brace-free command GUID strings. TrimList matches upper-cased list entries
        /// against them, and each list is controlled by its own show flag.
        /// </summary>
        public static readonly StringCollection ExtractionComponentsList; 
        public static readonly StringCollection PublisherComponentsList; 
        public static readonly StringCollection InstanceToolComponentsList; 
	    
        /// <summary>
        /// Shared by GetBooleanProperty and TrimList. It is created in the static constructor and
        /// never replaced.
        /// </summary>
        private static IPropertyManager m_ipPropertyManager;
		#endregion

        #region Utilities Functions
        
        /// <summary>
        /// Builds the tooltip text for a product library environment. It starts with the workspace
        /// block. Unless the workspace type is the no-product-library case, it adds a
        /// supported-extensions line, plus a missing-extensions line for the missing-extensions
        /// type only. Each lookup has its own empty catch, so one failing property leaves its
        /// default in place instead of losing the whole tooltip.
        /// </summary>
        public static string ProductLibrary_GetTooltipInfo(IProductEnvironmentInfo ipEnvironmentInfo)
        {
            // This returns null when the workspace name is null. String concatenation below then
            // treats it as empty, so the tooltip starts straight with the extension lines.
            string strInfo = CDBDesktopUtilities.ProductionWorkspace_GetDisplayInfo(ipEnvironmentInfo.WorkspaceName, ipEnvironmentInfo.OwnerName);
            
            string strWorkspaceType = "";
            try
            {
                switch (ipEnvironmentInfo.WorkspaceType)
                {
                    case productionDataWorkspaceType.productionDataWorkspaceTypeNoProductLibrary:
                        strWorkspaceType = ProductionSolutionInternalDesktop.ProductionWorkspaceNoProductLibrary;
                        break;
                    case productionDataWorkspaceType.productionDataWorkspaceTypeOutOfDate:
                        strWorkspaceType = ProductionSolutionInternalDesktop.ProductionWorkspaceOutOfDate;
                        break;
                    case productionDataWorkspaceType.productionDataWorkspaceTypeUnsupported:
                        strWorkspaceType = ProductionSolutionInternalDesktop.ProductionWorkspaceUnsupported;
                        break;
                    case productionDataWorkspaceType.productionDataWorkspaceTypeMissingExtensions:
                        strWorkspaceType = ProductionSolutionInternalDesktop.ProductionWorkspaceMissingExtensions;
                        break;
                    default:
                        strWorkspaceType = ProductionSolutionInternalDesktop.ProductLibrary;
                        break;
                }
            }
            catch (System.Exception oEx)
            {
            }

            // Starts as the localized "None" text, so a failure in the lookup still leaves a value
            // to print after the label.
            string strExtensionList = ProductionSolutionInternalDesktop.None;
            try
            {
                strExtensionList = CDBDesktopUtilities.ProductEnvironment_GetSupportedSolutionsInfo(ipEnvironmentInfo.SupportedSolutions);
            }
            catch (System.Exception oEx)
            {
            }

            string strMissingExtensionsList = "";
            try
            {
                // Missing solutions are computed only for this workspace type, which is the only
                // case that prints them below.
                if (ipEnvironmentInfo.WorkspaceType == productionDataWorkspaceType.productionDataWorkspaceTypeMissingExtensions)
                {
                    strMissingExtensionsList = CDBDesktopUtilities.ProductEnvironment_GetMissingSolutionsInfo(ipEnvironmentInfo.SupportedSolutions, ipEnvironmentInfo.InstalledSolutions);
                }
            }
            catch (System.Exception oEx)
            {
            }

            // A workspace with no product library shows only the database or path block.
            if (ipEnvironmentInfo.WorkspaceType != productionDataWorkspaceType.productionDataWorkspaceTypeNoProductLibrary)
            {
                strInfo += "<b>" + ProductionSolutionInternalDesktop.ProductionWorkspaceSupportedExtensions + "</b>"
                    + strExtensionList + "<br/>";

                if (ipEnvironmentInfo.WorkspaceType == productionDataWorkspaceType.productionDataWorkspaceTypeMissingExtensions )
                {
                    strInfo += "<b>" + ProductionSolutionInternalDesktop.ProductionWorkspaceMissingExtensionsList + "</b>"
                        + strMissingExtensionsList + "<br/>";
                }
            }
            
            return strInfo;
        }

        /// <summary>
        /// Same layout as ProductLibrary_GetTooltipInfo, but for a production data workspace. The
        /// installed-solution list comes from the caller rather than from the workspace. The
        /// extension lines are hidden for the no-production-database type.
        /// </summary>
        public static string ProductionDataWorkspace_GetTooltipInfo(IProductionDataWorkspace ipDataWorkspace, IBSTRArray ipInstalledSolutions)
        {
            string strInfo = CDBDesktopUtilities.ProductionWorkspace_GetDisplayInfo(ipDataWorkspace.WorkspaceName, ipDataWorkspace.Owner);

            string strWorkspaceType = "";
            try
            {
                switch (ipDataWorkspace.WorkspaceType)
                {
                    case productionDataWorkspaceType.productionDataWorkspaceTypeNoProductionDatabase:
                        strWorkspaceType = ProductionSolutionInternalDesktop.ProductionWorkspaceNoProductionDatabase;
                        break;
                    case productionDataWorkspaceType.productionDataWorkspaceTypeOutOfDate:
                        strWorkspaceType = ProductionSolutionInternalDesktop.ProductionWorkspaceOutOfDate;
                        break;
                    case productionDataWorkspaceType.productionDataWorkspaceTypeUnsupported:
                        strWorkspaceType = ProductionSolutionInternalDesktop.ProductionWorkspaceUnsupported;
                        break;
                    case productionDataWorkspaceType.productionDataWorkspaceTypeMissingExtensions:
                        strWorkspaceType = ProductionSolutionInternalDesktop.ProductionWorkspaceMissingExtensions;
                        break;
                    default:
                        strWorkspaceType = ProductionSolutionInternalDesktop.ProductionDatabase;
                        break;
                }
            }
            catch (System.Exception oEx)
            {
            }

            string strExtensionList = ProductionSolutionInternalDesktop.None;
            try
            {
                strExtensionList = CDBDesktopUtilities.ProductEnvironment_GetSupportedSolutionsInfo(ipDataWorkspace.SupportedSolutions);
            }
            catch (System.Exception oEx)
            {
            }

            string strMissingExtensionsList = "";
            try
            {
                if (ipDataWorkspace.WorkspaceType == productionDataWorkspaceType.productionDataWorkspaceTypeMissingExtensions)
                {
                    // The installed solutions compared here are the ones the caller passed in.
                    strMissingExtensionsList = CDBDesktopUtilities.ProductEnvironment_GetMissingSolutionsInfo(ipDataWorkspace.SupportedSolutions, ipInstalledSolutions);
                }
            }
            catch (System.Exception oEx)
            {
            }

            // A workspace with no production database shows only the database or path block.
            if (ipDataWorkspace.WorkspaceType != productionDataWorkspaceType.productionDataWorkspaceTypeNoProductionDatabase)
            {
                strInfo += "<b>" + ProductionSolutionInternalDesktop.ProductionWorkspaceSupportedExtensions + "</b>"
                    + strExtensionList + "<br/>";

                if (ipDataWorkspace.WorkspaceType == productionDataWorkspaceType.productionDataWorkspaceTypeMissingExtensions)
                {
                    strInfo += "<b>" + ProductionSolutionInternalDesktop.ProductionWorkspaceMissingExtensionsList + "</b>"
                        + strMissingExtensionsList + "<br/>";
                }
            }
            
            return strInfo;
        }

        /// <summary>
        /// Returns the supported solution names that are not in the installed list, joined with
        /// commas. Example: supported {A, B, Production Mapping} and installed {A} give "B".
        /// "Production Mapping" is always skipped, in any letter case. Returns null when the
        /// supported array is null, the "None" text when nothing is missing, and "None" on any
        /// exception.
        /// </summary>
        private static string ProductEnvironment_GetMissingSolutionsInfo(IBSTRArray ipSupportedSolutions, IBSTRArray ipInstalledSolutions)
        {
            string strExtensionList = null;

            try
            {
                if (null != ipSupportedSolutions)
                {
                    // Used as a set; the indexer assignment lets duplicate installed names pass.
                    // Lookups in it are case-sensitive, unlike the "Production Mapping" skip.
                    Dictionary<string, int> dictInstalledSolutions = new Dictionary<string, int>();
                    if (null != ipInstalledSolutions)
                    {
                        for (int j = 0; j < ipInstalledSolutions.Count; j++)
                        {
                            dictInstalledSolutions[ipInstalledSolutions.GetString(j)] = 0;
                        }
                    }

                    for (int i = 0; i < ipSupportedSolutions.Count; i++)
                    {
                        string strSolutionName = ipSupportedSolutions.GetString(i);
                        if (string.Compare(strSolutionName, "Production Mapping", true) == 0)
                            continue;
                        
                        if (!dictInstalledSolutions.ContainsKey(strSolutionName))
                        {
                            // Each name gets a trailing comma, and the last one is trimmed after
                            // the loop.
                            strExtensionList += strSolutionName + ",";
                        }
                    }

                    if (!string.IsNullOrEmpty(strExtensionList))
                    {
                        // TrimEnd removes all trailing commas, so "A,B," becomes "A,B".
                        strExtensionList = strExtensionList.TrimEnd(new char[] {','});
                    }
                    else
                    {
                        strExtensionList = ProductionSolutionInternalDesktop.None;
                    }

                }
            }
            catch (System.Exception oEx)
            {
                return ProductionSolutionInternalDesktop.None;
            }

            return strExtensionList;
        }


        /// <summary>
        /// Joins every supported solution name except "Production Mapping" (compared
        /// case-insensitively) with commas. Example: {Production Mapping, A, B} gives "A,B". An
        /// array that is empty or holds only "Production Mapping" gives the "None" text, and a null
        /// array gives null.
        /// </summary>
        private static string ProductEnvironment_GetSupportedSolutionsInfo(IBSTRArray ipSupportedSolutions)
        {
            string strExtensionList = null;

            try
            {
                if (null != ipSupportedSolutions)
                {
                    for (int i = 0; i < ipSupportedSolutions.Count; i++)
                    {
                        string strSolutionName = ipSupportedSolutions.GetString(i);
                        if (string.Compare(strSolutionName, "Production Mapping", true) == 0)
                            continue;
                        
                        strExtensionList += strSolutionName + ",";
                    }

                    if (!string.IsNullOrEmpty(strExtensionList))
                    {
                        strExtensionList = strExtensionList.TrimEnd(new char[] { ',' });
                    }
                    else
                    {
                        strExtensionList = ProductionSolutionInternalDesktop.None;
                    }

                }
            }
            catch (System.Exception oEx)
            {
                return ProductionSolutionInternalDesktop.None;
            }

            return strExtensionList;
        }

        /// <summary>
        /// Builds the first tooltip block. Remote database workspaces show database, owner and
        /// version taken from the connection properties. Every other workspace type shows only its
        /// path. Returns null for a null name.
        /// </summary>
        private static string ProductionWorkspace_GetDisplayInfo(IWorkspaceName ipWorkspaceName, string strOwner)
        {
            if (null == ipWorkspaceName) 
                return null;

            string strInfo = "";
            esriWorkspaceType enumWorkspaceType = ipWorkspaceName.Type;
            if (enumWorkspaceType == esriWorkspaceType.esriRemoteDatabaseWorkspace)
            {
                IPropertySet ipProperties = ipWorkspaceName.ConnectionProperties;

                string strDatabase = null;
                try
                {
                    // If the lookup throws, or yields null so that ToString throws, the catch
                    // leaves strDatabase null and the fallback below runs.
                    object oValue = ipProperties.GetProperty("Database");
                    strDatabase = oValue.ToString();
                }
                catch (System.Exception oEx)
                {
                }
                
                // if not AO type try  SDE connections properties
                if (string.IsNullOrEmpty(strDatabase))
                {
                    try
                    {
                        // Second source for the database name when "Database" is missing or empty.
                        // If both fail, the not-available text is used.
                        object oValue = ipProperties.GetProperty("Project_Instance");
                        strDatabase = oValue.ToString();
                    }
                    catch (System.Exception oEx)
                    {
                    }
                }

                if (string.IsNullOrEmpty(strDatabase))
                {
                    strDatabase = ProductionSolutionInternalDesktop.ProductionWorkspaceNotAvailable;
                }

                // Version starts as the not-available text. A null value keeps that default
                // instead of throwing.
                string strVersion = ProductionSolutionInternalDesktop.ProductionWorkspaceNotAvailable;
                try
                {
                    object oValue = ipProperties.GetProperty("Version");
                    if (null != oValue)
                    {
                        strVersion = oValue.ToString();
                    }
                }
                catch (System.Exception oEx)
                {
                }


                // The owner is printed as passed in, and a null owner prints as nothing.
                strInfo = "<b>" + ProductionSolutionInternalDesktop.ProductionWorkspaceDatabase + "</b>"
                    + strDatabase + "<br/>"
                    + "<b>" + ProductionSolutionInternalDesktop.ProductionWorkspaceOwner + "</b>"
                    + strOwner + "<br/>"
                    + "<b>" + ProductionSolutionInternalDesktop.ProductionWorkspaceVersion + "</b>"
                    + strVersion + "<br/>";
            }
            else
            {
                // Every workspace type other than remote database is identified by its path alone.
                string strPath = ipWorkspaceName.PathName;
                
                strInfo = "<b>" + ProductionSolutionInternalDesktop.ProductionWorkspacePath + "</b>"
                    + strPath + "<br/>";
            }

            return strInfo;
            
        }

        /// <summary>
        /// Builds a key for a data workspace in the form "&lt;numeric workspace
        /// type&gt;:&lt;name&gt;{&lt;MD5 of connection string or path&gt;}", upper-cased. Example:
        /// type value 2, name "pd" and a file path give "2:PD{" followed by 32 hex digits and "}".
        /// Returns null for null input. The hash keeps workspaces with the same type and name but
        /// different locations apart.
        /// </summary>
        public static string ProductionData_GetWorkspaceID(IProductionDataWorkspace ipDataWorkspace)
        {
            if (null == ipDataWorkspace)
                return null;

            IWorkspaceName2 ipWorkspaceName = ipDataWorkspace.WorkspaceName as IWorkspaceName2;
            string strID = ((int)ipDataWorkspace.WorkspaceType).ToString() + ":" + ipDataWorkspace.Name;
            string strDefaultValue = "Default";
            
            // Remote databases hash their full connection string and other types hash their path.
            // The "Default" value is overwritten in both branches.
            if (ipWorkspaceName.Type == esriWorkspaceType.esriRemoteDatabaseWorkspace)
            {
                strDefaultValue = ipWorkspaceName.ConnectionString;
            }
            else
            {
                strDefaultValue = ipWorkspaceName.PathName;
            }

            using (MD5 md5Hash = MD5.Create())
            {
                // MD5 over the UTF-8 bytes gives 16 bytes. Formatting each with "x2" makes 32
                // lower-case hex digits, which are upper-cased with the rest of the ID.
                byte[] bytes = md5Hash.ComputeHash(System.Text.Encoding.UTF8.GetBytes(strDefaultValue));

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                for (int i = 0; i < bytes.Length; i++)
                {
                    sb.Append(bytes[i].ToString("x2"));
                }

                strID += "{" + sb.ToString() + "}";
            }
            
            // Upper-casing also applies to the name part, so names that differ only in case give
            // the same ID when their hashes match.
            return strID.ToUpper();
        }

        /// <summary>
        /// Returns a short label: "&lt;version&gt;(&lt;server&gt;:&lt;database&gt;)" for remote
        /// databases, otherwise the path. Example: version "sde.DEFAULT", server "gis01" and
        /// database "prod" give "sde.DEFAULT(gis01:prod)". A missing database or version shows the
        /// not-available text, and a missing server shows as nothing.
        /// </summary>
        public static string ProductionWorkspace_GetDisplayName(IWorkspaceName ipWorkspaceName)
        {
            if (null == ipWorkspaceName) 
                return null;

            string strName = "";
            esriWorkspaceType enumWorkspaceType = ipWorkspaceName.Type;
            if (enumWorkspaceType == esriWorkspaceType.esriRemoteDatabaseWorkspace)
            {
                IPropertySet ipProperties = ipWorkspaceName.ConnectionProperties;
                string strServer = null;
                try
                {
                    object oValue = ipProperties.GetProperty("Server");
                    strServer = oValue.ToString();
                }
                catch (System.Exception oEx)
                {
                }

                if (string.IsNullOrEmpty(strServer))
                {
                    try
                    {
                        // Fallback when "Server" is missing. The server is the text before the
                        // first ':', '/' or '@', so both "gis01/orcl" and "gis01:1521/orcl" give
                        // "gis01".
                        object oValue = ipProperties.GetProperty("DB_Connection_Properties");
                        string strConnectionString = oValue.ToString();
                        if (!string.IsNullOrEmpty(strConnectionString))
                        {
                            char[] delemiters = new char[] {':', '/', '@'};
                            strServer = strConnectionString.Split(delemiters)[0];
                        }
                    }
                    catch (System.Exception oEx)
                    {
                    }
                }


                // Database lookup uses the same two-property fallback as
                // ProductionWorkspace_GetDisplayInfo.
                string strDatabase = null;
                try
                {
                    object oValue = ipProperties.GetProperty("Database");
                    strDatabase = oValue.ToString();
                }
                catch (System.Exception oEx)
                {
                }

                // if not AO type try  SDE connections properties
                if (string.IsNullOrEmpty(strDatabase))
                {
                    try
                    {
                        object oValue = ipProperties.GetProperty("Project_Instance");
                        strDatabase = oValue.ToString();
                    }
                    catch (System.Exception oEx)
                    {
                    }
                }

                if (string.IsNullOrEmpty(strDatabase))
                {
                    strDatabase = ProductionSolutionInternalDesktop.ProductionWorkspaceNotAvailable;
                }

                string strVersion = ProductionSolutionInternalDesktop.ProductionWorkspaceNotAvailable;
                try
                {
                    object oValue = ipProperties.GetProperty("Version");
                    if (null != oValue)
                    {
                        strVersion = oValue.ToString();
                    }
                }
                catch (System.Exception oEx)
                {
                }

                // A null server prints as nothing, for example "sde.DEFAULT(:prod)".
                strName = strVersion +
                    "(" + strServer + ":" + strDatabase + ")";
            }
            else
            {
                strName = ipWorkspaceName.PathName;
            }

            return strName;
        }

		/// <summary>
		/// Formats a model version as "&lt;alias or name&gt; &lt;Major.Minor.Edition.Revision&gt;",
		/// using the alias when it is not empty. Returns null when the version or its model is
		/// null. The same object is cast to ICDBVersion to read the numbers; if it does not
		/// implement that interface, the cast throws and null is returned after the error is
		/// reported.
		/// </summary>
		public static string ConvertCKBModelVersionToString(ICKBModelVersion ipCKBModelVersion)
		{
			string strCKBModelVersion = null;
			try
			{
				if(null != ipCKBModelVersion)
				{
					ICDBNamedObject ipCDBNamedObject = ipCKBModelVersion.Model;
					if(null != ipCDBNamedObject)
					{
						ICDBVersion ipCDBVersion = (ICDBVersion)ipCKBModelVersion;

                        if (string.IsNullOrEmpty(ipCDBNamedObject.Alias))
						    strCKBModelVersion = ipCDBNamedObject.Name + " "
							    + CDBDesktopUtilities.ConvertVersionDataToString(ipCDBVersion.Version);
                        else
                            strCKBModelVersion = ipCDBNamedObject.Alias + " "
                                + CDBDesktopUtilities.ConvertVersionDataToString(ipCDBVersion.Version);
					}
				}
			}
			catch(System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
			return strCKBModelVersion;
		}

		public static string ConvertVersionDataToString(tagCDBVersionData oCDBVersionData)
		{
			string strProductLibararyModelVersion = null;
			try
			{
				strProductLibararyModelVersion = oCDBVersionData.Major.ToString() + "."
											+	oCDBVersionData.Minor.ToString() + "."
											+	oCDBVersionData.Edition.ToString() + "."
											+	oCDBVersionData.Revision.ToString();
			}
			catch(System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
			return strProductLibararyModelVersion;
		}

		/// <summary>
		/// Formats a catalog class version as "&lt;class name&gt; &lt;version&gt;". Returns null
		/// when the version or its class is null. GetSupportedPCVs uses this text as its dictionary
		/// key.
		/// </summary>
		public static string ConvertPCatClassVersionToString(IPCatClassVersion ipPCatClassVersion)
		{
			string strPCatClassVersion = null;

			try
			{
				if(null != ipPCatClassVersion)
				{
					if(null != ipPCatClassVersion.Class)
					{
						strPCatClassVersion = ipPCatClassVersion.Class.Name + " "
							+ CDBDesktopUtilities.ConvertVersionDataToString(ipPCatClassVersion.Version);
					}
				}
			}
			catch(System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
			return strPCatClassVersion;
		}

		/// <summary>
		/// Maps a catalog entry level to its localized caption, and values not listed return null.
		/// GetPCatLevelFromString does the reverse.
		/// </summary>
		public static string GetPCatLevelString(pcatEntryLevel enumPCatLevel)
		{
			string strPcatLevel = null;
			try
			{
				switch(enumPCatLevel)
				{
					case pcatEntryLevel.pcatEntryLevelAOI:
						strPcatLevel = ProductionSolutionInternalDesktop.PCatLevelAOICaption;
						break;
					case pcatEntryLevel.pcatEntryLevelClass:
						strPcatLevel = ProductionSolutionInternalDesktop.PCatLevelClassCaption;
						break;
					case pcatEntryLevel.pcatEntryLevelInstance:
						strPcatLevel = ProductionSolutionInternalDesktop.PCatLevelInstanceCaption;
						break;
					case pcatEntryLevel.pcatEntryLevelOther:
						strPcatLevel = ProductionSolutionInternalDesktop.PCatLevelOtherCaption;
						break;
					case pcatEntryLevel.pcatEntryLevelProduct:
						strPcatLevel = ProductionSolutionInternalDesktop.PCatLevelProductCaption;
						break;
					case pcatEntryLevel.pcatEntryLevelSeries:
						strPcatLevel = ProductionSolutionInternalDesktop.PCatLevelSeriesCaption;
						break;
					case pcatEntryLevel.pcatEntryLevelSolution:
						strPcatLevel = ProductionSolutionInternalDesktop.PCatLevelSolutionCaption;
						break;
				}
			}
			catch(System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
			return strPcatLevel;
		}

		/// <summary>
		/// Reverse of GetPCatLevelString. It compares upper-cased text, so "series" matches a
		/// "Series" caption. Null or unmatched text returns the Other level, which is also where
		/// the Other caption ends up.
		/// </summary>
		public static pcatEntryLevel GetPCatLevelFromString(string strLevel)
		{
			pcatEntryLevel enumPCatEntryLevel = pcatEntryLevel.pcatEntryLevelOther;
			try
			{
				if(null != strLevel)
				{
					if(strLevel.ToUpper() == ProductionSolutionInternalDesktop.PCatLevelSolutionCaption.ToUpper())
					{
						enumPCatEntryLevel = pcatEntryLevel.pcatEntryLevelSolution;
					}
					else if(strLevel.ToUpper() == ProductionSolutionInternalDesktop.PCatLevelClassCaption.ToUpper())
					{
						enumPCatEntryLevel = pcatEntryLevel.pcatEntryLevelClass;
					}
					else if(strLevel.ToUpper() == ProductionSolutionInternalDesktop.PCatLevelSeriesCaption.ToUpper())
					{
						enumPCatEntryLevel = pcatEntryLevel.pcatEntryLevelSeries;
					}
					else if(strLevel.ToUpper() == ProductionSolutionInternalDesktop.PCatLevelProductCaption.ToUpper())
					{
						enumPCatEntryLevel = pcatEntryLevel.pcatEntryLevelProduct;
					}
					else if(strLevel.ToUpper() == ProductionSolutionInternalDesktop.PCatLevelInstanceCaption.ToUpper())
					{
						enumPCatEntryLevel = pcatEntryLevel.pcatEntryLevelInstance;
					}
					else if (strLevel.ToUpper() == ProductionSolutionInternalDesktop.PCatLevelAOICaption.ToUpper())
					{
						enumPCatEntryLevel = pcatEntryLevel.pcatEntryLevelAOI;
					}
				}
			}
			catch(System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
			return enumPCatEntryLevel;
		}

		/// <summary>
		/// Maps a permission level to its localized text, and values not listed return null.
		/// </summary>
		public static string GetPCatPermissionString(pcatPermissionLevel ePermission)
		{
			string strPcatPermissionLevel = null;
			try
			{
				switch(ePermission)
				{
					case pcatPermissionLevel.pcatPermission_Read:
						strPcatPermissionLevel = ProductionSolutionInternalDesktop.PCatPermissionRead;
						break;
					case pcatPermissionLevel.pcatPermission_Edit:
						strPcatPermissionLevel = ProductionSolutionInternalDesktop.PCatPermissionEdit;
						break;
					case pcatPermissionLevel.pcatPermission_Create:
						strPcatPermissionLevel = ProductionSolutionInternalDesktop.PCatPermissionCreate;
						break;
				}
			}
			catch(System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
			return strPcatPermissionLevel;
		}

		/// <summary>
		/// Case-insensitive reverse of GetPCatPermissionString. Null or unrecognized text falls
		/// back to Read.
		/// </summary>
		public static pcatPermissionLevel GetPCatPermissionFromString(string strPermission)
		{
			pcatPermissionLevel ePermission = pcatPermissionLevel.pcatPermission_Read;
			try
			{
				if(null != strPermission)
				{
					if(strPermission.ToUpper() == ProductionSolutionInternalDesktop.PCatPermissionRead.ToUpper())
					{
						ePermission = pcatPermissionLevel.pcatPermission_Read;
					}
					else if(strPermission.ToUpper() == ProductionSolutionInternalDesktop.PCatPermissionEdit.ToUpper())
					{
						ePermission = pcatPermissionLevel.pcatPermission_Edit;
					}
					else if(strPermission.ToUpper() == ProductionSolutionInternalDesktop.PCatPermissionCreate.ToUpper())
					{
						ePermission = pcatPermissionLevel.pcatPermission_Create;
					}
				}
			}
			catch(System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
			return ePermission;
		}

        /// <summary>
        /// Collects the catalog class versions related to a model version, keyed by their display
        /// text from ConvertPCatClassVersionToString. When several relationships give the same
        /// text, only the first is kept. Returns an empty dictionary when the environment has no
        /// workspace or a needed component is missing. If an exception occurs, it returns the part
        /// built so far.
        /// </summary>
        public static Dictionary<string, IPCatClassVersion> GetSupportedPCVs(ICKBModelVersion ipCKBModelVersion, IProductEnvironment ipProductEnvironment)
        {
            Dictionary<string, IPCatClassVersion> oRet = null;
            try
            {
                oRet = new Dictionary<string, IPCatClassVersion>();

                if (null == ipProductEnvironment.Workspace)
                {
                    return oRet;
                }
                IPCatEnvironment ipPCatEnv = null;
                if (null != ipProductEnvironment)
                {
                    // The catalog environment is found by component name in the product
                    // environment passed in.
                    ipPCatEnv = ipProductEnvironment.FindComponentByName("PCatEnvironment") as IPCatEnvironment;
                }
                if (null != ipProductEnvironment && null != ipPCatEnv && null != ipCKBModelVersion)
                {
                    if (null != ipPCatEnv.PCatRelationshipManager)
                    {
                        IPCatRelationshipCollection ipPCatRelCol = ipPCatEnv.PCatRelationshipManager.GetPCatRelationshipsByModelVersion(ipCKBModelVersion);

                        if (null != ipPCatRelCol)
                        {
                            for (int i = 0; i < ipPCatRelCol.Count; i++)
                            {
                                IPCatRelationship ipPCatRel = ipPCatRelCol.Item(i);
                                IPCatClassVersion ipPCatClassVersion = ipPCatRel.PCatClassVersion;
                                string strPCV = CDBDesktopUtilities.ConvertPCatClassVersionToString(ipPCatClassVersion);

                                if (null != strPCV)
                                {
                                    // The ContainsKey check stops Add from throwing on duplicate
                                    // display text.
                                    if (!oRet.ContainsKey(strPCV))
                                    {
                                        oRet.Add(strPCV, ipPCatClassVersion);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception oEx)
            {
                ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);

            }

            return oRet;

        }

        /// <summary>
        /// Picks the localized message for an upgrade error, with separate texts for CKB and CDR
        /// workspaces depending on bIsCKB. Error values not listed return an empty string.
        /// </summary>
        public static string GetUpgradeErrorMessage(cdbUpgradeError eUpgradeErr, bool bIsCKB)
		{
			String strRetVal = "";
			try
			{
				switch(eUpgradeErr)
				{
					case cdbUpgradeError.cdbUpgradeError_InvalidWorkspace:
                        if (bIsCKB)
                        {
						    strRetVal =	ProductionSolutionInternalDesktop.CDBInvalidCKBWorkspace;
                        }
                        else
                        {
							strRetVal = ProductionSolutionInternalDesktop.CDBInvalidCDRWorkspace;
                        }
						break;
					case cdbUpgradeError.cdbUpgradeError_CantModify:
                        if (bIsCKB)
                        {
						    strRetVal = ProductionSolutionInternalDesktop.CDBCantModifyCKBWorkspace;
                        }
                        else
                        {
						    strRetVal = ProductionSolutionInternalDesktop.CDBCantModifyCDRWorkspace;
                        }
						break;
					case cdbUpgradeError.cdbUpgradeError_UpgradeFailure:
                        if(bIsCKB)
                        {
                            strRetVal = ProductionSolutionInternalDesktop.CKBWorkspaceUpgradeFailure;     
                        }
                        else
                        {
							strRetVal = ProductionSolutionInternalDesktop.CDRWorkspaceUpgradeFailure;
                        }
						break;
				}
			}
			catch(System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
			return strRetVal;
		}

        /// <summary>
        /// Creates a step-progress dialog for upgrading iUpgradeCount workspaces, parented to
        /// iHandle. The range is 0 to count×100 with a step of 100, so each Step call advances one
        /// workspace: for 3 upgrades MaxRange is 300 and three steps fill the bar. Cancel is
        /// disabled, and the title and description depend on bIsCKB. Returns null if creation
        /// fails.
        /// </summary>
        public static IProgressDialog2 CreateUpgradeDialog(int iHandle, int iUpgradeCount, bool bIsCKB)
		{
			IProgressDialog2 ipProgressDialog2 = null;
			try
			{
				ESRI.ArcGIS.Framework.IProgressDialogFactory ipProgDlgFactory = new ProgressDialogFactoryClass() as IProgressDialogFactory;

	            // The ITrackCancel is optional, this will control the Cancel enabling/disabling
				ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel = new CancelTrackerClass();

				//Use the factory to create the stepProgressor dialog, assign it a minimum, maximum, stepValue.  
				//If you don't use the step function defaults are fine.
                ESRI.ArcGIS.esriSystem.IStepProgressor ipStepProg = ipProgDlgFactory.Create(ipTrackCancel, iHandle);
				ipStepProg.MinRange = 0;
                ipStepProg.MaxRange = System.Convert.ToInt32(iUpgradeCount) * 100;
				ipStepProg.StepValue = 100;

				// The step progressor from the factory is also the progress dialog, so this cast
				// gives the dialog interface of the same object.
				ipProgressDialog2 = ipStepProg as ESRI.ArcGIS.Framework.IProgressDialog2;
                ipProgressDialog2.CancelEnabled = false;
               	ipProgressDialog2.Animation = ESRI.ArcGIS.Framework.esriProgressAnimationTypes.esriProgressSpiral;
              
                if(bIsCKB)
                {
                    ipProgressDialog2.Description = ProductionSolutionInternalDesktop.CKBWorkspaceUpgradeDescription;
                    ipProgressDialog2.Title = ProductionSolutionInternalDesktop.CKBWorkspaceUpgradeTitle;     
                }
                else
                {
                    ipProgressDialog2.Description = ProductionSolutionInternalDesktop.CDRWorkspaceUpgradeDescription;
                    ipProgressDialog2.Title = ProductionSolutionInternalDesktop.CDRWorkspaceUpgradeTitle;
                }
			}
			catch(System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
			return ipProgressDialog2;
		}

        /// <summary>
        /// Same setup as CreateUpgradeDialog, with creation titles and descriptions. Here
        /// iUpgradeCount is the number of workspaces being created and sets MaxRange to count×100.
        /// </summary>
        public static IProgressDialog2 CreateCreateDialog(int iHandle, int iUpgradeCount, bool bIsCKB)
        {
            IProgressDialog2 ipProgressDialog2 = null;
            try
            {
                ESRI.ArcGIS.Framework.IProgressDialogFactory ipProgDlgFactory = new ProgressDialogFactoryClass() as IProgressDialogFactory;

                // The ITrackCancel is optional, this will control the Cancel enabling/disabling
                ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel = new CancelTrackerClass();

                //Use the factory to create the stepProgressor dialog, assign it a minimum, maximum, stepValue.  
                //If you don't use the step function defaults are fine.
                ESRI.ArcGIS.esriSystem.IStepProgressor ipStepProg = ipProgDlgFactory.Create(ipTrackCancel, iHandle);
                ipStepProg.MinRange = 0;
                ipStepProg.MaxRange = System.Convert.ToInt32(iUpgradeCount) * 100;
                ipStepProg.StepValue = 100;

                ipProgressDialog2 = ipStepProg as ESRI.ArcGIS.Framework.IProgressDialog2;
                ipProgressDialog2.CancelEnabled = false;
                ipProgressDialog2.Animation = ESRI.ArcGIS.Framework.esriProgressAnimationTypes.esriProgressSpiral;

                if (bIsCKB)
                {
                    ipProgressDialog2.Description = ProductionSolutionInternalDesktop.CKBWorkspaceCreateDescription;
                    ipProgressDialog2.Title = ProductionSolutionInternalDesktop.CKBWorkspaceCreateTitle;
                }
                else
                {
                    ipProgressDialog2.Description = ProductionSolutionInternalDesktop.CDRWorkspaceCreateDescription;
                    ipProgressDialog2.Title = ProductionSolutionInternalDesktop.CDRWorkspaceCreateTitle;
                }
            }
            catch (System.Exception oEx)
            {
                ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
            }
            return ipProgressDialog2;
        }

		
		/// <summary>
		/// Builds Infragistics tree nodes for a dataset collection. Each feature dataset gets one
		/// node with its feature classes as children, followed by nodes for datasets outside any
		/// feature dataset. Feature dataset, relationship class and raster entries in the
		/// collection do not become nodes directly, because GetDsTreeDict skips them. Returns null
		/// for a null collection.
		/// </summary>
		public static List<UltraTreeNode> GetNodesList (ICKBDatasetCollection ipCKBDatasetColl)
		{
			List<UltraTreeNode> ltNodeList = null;
			try
			{
				if(null != ipCKBDatasetColl)
				{
					ltNodeList = new List<UltraTreeNode>();
					if(null != ltNodeList)
					{
						List<ICKBDataset> ltNonChildDSList = null;
						// Also fills ltNonChildDSList through the out parameter, so both groupings
						// come from one pass over the collection.
						Dictionary<ICKBDataset, List<ICKBDataset>> oDsTreeDict = CDBDesktopUtilities.GetDsTreeDict(ipCKBDatasetColl, out ltNonChildDSList);

						foreach (ICKBDataset ipFeatDS in oDsTreeDict.Keys)
						{
                            // Parent nodes use generic settings: simple feature type and any
                            // geometry.
                            WorkspaceDatasetNode oFDSNode = new WorkspaceDatasetNode(ipFeatDS.Name, esriDatasetType.esriDTFeatureDataset, esriFeatureType.esriFTSimple, esriGeometryType.esriGeometryAny, NodeStyle.Standard);
							ltNodeList.Add(oFDSNode);

							List<ICKBDataset> ltFeatClasses = oDsTreeDict[ipFeatDS];
							List<UltraTreeNode> ltChildNodeList = CDBDesktopUtilities.GetNodes(ltFeatClasses);
							foreach (UltraTreeNode oChild in ltChildNodeList)
							{
								oFDSNode.Nodes.Add(oChild);
							}
						}

						// Standalone datasets are added after all feature-dataset nodes, so they
						// come below them in the list.
						List<UltraTreeNode> ltNonChildNodes = CDBDesktopUtilities.GetNodes(ltNonChildDSList);
						foreach(UltraTreeNode oNode in ltNonChildNodes)
						{
							ltNodeList.Add(oNode);
						}
					}

				}
			}
			catch(System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
			return ltNodeList;
		}

		/// <summary>
		/// Reads a boolean from the shared property manager under the "PLTS FRAMEWORK" application.
		/// When the property does not exist, the default is written and returned, so the first read
		/// creates the setting and later reads return the stored value. If the manager is null or
		/// throws, the default is returned after the error is reported.
		/// </summary>
		public static bool GetBooleanProperty(string strProperty, bool bDefaultValue)
		{
			bool bVal = bDefaultValue;
			try
			{
				string strApplicationName = "PLTS FRAMEWORK";
				if (m_ipPropertyManager.DoesPropertyExist(strApplicationName, strProperty))
				{
					bVal = m_ipPropertyManager.GetBooleanProperty(strApplicationName, strProperty);
				}
				else
				{
					m_ipPropertyManager.SetBooleanProperty(strApplicationName, strProperty, bDefaultValue);
				}
			}
			catch(System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
			return bVal;
		}

        /// <summary>
        /// Returns a copy of the command list without the entries hidden by the show flags. Entries
        /// are upper-cased and looked up in the GUID lists. Extraction commands are removed unless
        /// SHOW EXTRACTION is true, and publisher commands unless SHOW PUBLISHER is true.
        /// Instance-tool commands are removed unless extraction is shown and SHOW INSTANCE TOOLS is
        /// not stored as false.
        /// </summary>
        public static List<string> TrimList (List<string> oCommandList)
        {
            // The loop walks the original and removes from this copy, so the list being enumerated
            // never changes. A null input throws here, before the try block, so that exception
            // reaches the caller.
            List<string> oRetColl = new List<string>(oCommandList);
            try
            {
                bool bTrimIt = false;
                if (null != oRetColl)
                {
                    foreach (string s in oCommandList)
                    {

                        if (null != (object)s)
                        {
                            bTrimIt = false;
                            // Read again for each entry. GetBooleanProperty writes the false
                            // default on the first use.
                            bool bShowExtraction = CDBDesktopUtilities.GetBooleanProperty(ShowExtraction, false);
                            if (!bShowExtraction && CDBDesktopUtilities.ExtractionComponentsList.Contains(s.ToUpper()))
                            {
                                bTrimIt = true;
                            }
                            if (!bTrimIt && !CDBDesktopUtilities.GetBooleanProperty(ShowPublisher, false) && CDBDesktopUtilities.PublisherComponentsList.Contains(s.ToUpper()))
                            {
                                bTrimIt = true;
                            }

                            // Instance tools can only be shown when extraction is shown. In that
                            // case a missing SHOW INSTANCE TOOLS property counts as shown, and
                            // unlike the flags above it is not written back.
                            bool bShowInstanceTools = false;
                            if (bShowExtraction)
                            {
                                bShowInstanceTools = true;
                                if (m_ipPropertyManager.DoesPropertyExist("PLTS FRAMEWORK", CDBDesktopUtilities.ShowInstanceTools))
                                {
                                    bShowInstanceTools = m_ipPropertyManager.GetBooleanProperty("PLTS FRAMEWORK", CDBDesktopUtilities.ShowInstanceTools);
                                }
                            }
                            if (!bTrimIt && !bShowInstanceTools && CDBDesktopUtilities.InstanceToolComponentsList.Contains(s.ToUpper()))
                            {
                                bTrimIt = true;
                            }

                            if (bTrimIt)
                            {
                                // Remove drops the first equal string. Each duplicate in the
                                // original triggers its own removal, so every copy of a trimmed
                                // entry goes.
                                oRetColl.Remove(s);
                            }
                        }
                    }
                }
            }
            catch (System.Exception oEx)
            {
                ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
            }
            return oRetColl;
        }

        /// <summary>
        /// Shows a modal error box with the localized auto-update error text and caption.
        /// </summary>
        public static void DisplayAutoUpdateMessage()
        {
            try
            {
                MessageBox.Show(ProductionSolutionInternalDesktop.CDBAutoUpdateErrorMessage, ProductionSolutionInternalDesktop.CDBAutoUpdateError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Exception oEx)
            {
                ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
            }
        }
        
        
        /// <summary>
        /// Looks up the MIME type for a file extension in the registry's content-type table. The
        /// extension is lower-cased and given a leading dot, so "PDF" and ".pdf" both become
        /// ".pdf". The first content-type subkey whose Extension value matches is returned as the
        /// type name; with no match the result is "unknown/pdf". Null or empty input is returned
        /// unchanged, and an exception returns whatever was set before it.
        /// </summary>
        public static string GetMimeType(string strExt)
        {
            if (null == strExt || "" == strExt)
            {
                return strExt;
            }

            string strMimeType = "";
            try
            {
                string strTemp = strExt.ToLower();
                strTemp = ('.' == strTemp[0]) ? strTemp : "." + strTemp;
                
                Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.ClassesRoot;

                // Each segment opens a child of the key reached so far.
                foreach (string strPath in c_strMIMERegistryFolderPath)
                {
                    regKey = regKey.OpenSubKey(strPath);
                }

                // Each subkey name is itself a content type string, such as "application/pdf".
                string[] registryLocations = regKey.GetSubKeyNames();
                // The fallback is set before the scan, so a search with no match still returns a
                // value.
                strMimeType = "unknown/" + strTemp.Replace(".", "").ToLower();

                string strRegExt = null;
                object oValue = null;
                Microsoft.Win32.RegistryKey subKey = null;
                foreach(string strRegKey in registryLocations)
                {
                    subKey = regKey.OpenSubKey(strRegKey);
                    if (null != subKey)
                    {
                        oValue = subKey.GetValue(c_strExtensionKeyName);
                        if (null != oValue)
                        {
                            strRegExt = oValue.ToString().ToLower();

                            // Registry extension values are lower-cased before the comparison. On
                            // a match, the subkey name becomes the result.
                            if(strTemp == strRegExt)
                            {
                                strMimeType = strRegKey;
                                break;
                            }
                        }
                        subKey.Close();
                    }
                }
            }
            catch (System.Exception oEx)
            {
                ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
            }
            
            return strMimeType;
        }

        /// <summary>
        /// Formats a byte count with a unit, using powers of 1024 from GetUpperLimit as thresholds.
        /// Below 1 KB the value stays in bytes, or shows as 1 KB when bRound is set. Below 1 MB it
        /// is divided by 1024, below 1 GB by 1048576, and below 1 TB by 1073741824. Example: 2560
        /// bytes gives "2.5" KB unrounded and "3" KB rounded. Zero, and counts of 1 TB or more,
        /// match no branch and print the raw count with the starting suffix.
        /// </summary>
        public static string GetFileSize(ulong ulBytes, bool bRound)
        {
            string strSize = ulBytes.ToString();
            try
            {
                double fltSize = 0.0;
                // With bRound, KB is the starting suffix, so sizes under 1024 bytes are reported
                // as 1 KB rather than exact bytes.
                string strSizeSuffix = (bRound) ? ProductionSolutionInternalDesktop.AddFileDialogFileSizeKBSuffix : ProductionSolutionInternalDesktop.AddFileDialogFileSizeBytesSuffix;
                
                if (ulBytes > 0 && ulBytes < CDBDesktopUtilities.GetUpperLimit(1))
                {
                    fltSize = (bRound) ? 1 : Convert.ToDouble(ulBytes);
                }
                else if (ulBytes > CDBDesktopUtilities.GetUpperLimit(1) - 1 && ulBytes < CDBDesktopUtilities.GetUpperLimit(2))
                {
                    strSizeSuffix = ProductionSolutionInternalDesktop.AddFileDialogFileSizeKBSuffix;
                    fltSize = Convert.ToDouble(ulBytes) / Convert.ToDouble(CDBDesktopUtilities.GetUpperLimit(1));
                }
                else if (ulBytes > CDBDesktopUtilities.GetUpperLimit(2) - 1 && ulBytes < CDBDesktopUtilities.GetUpperLimit(3))
                {
                    strSizeSuffix = ProductionSolutionInternalDesktop.AddFileDialogFileSizeMBSuffix;
                    fltSize = Convert.ToDouble(ulBytes) / Convert.ToDouble(CDBDesktopUtilities.GetUpperLimit(2));
                }
                else if (ulBytes > CDBDesktopUtilities.GetUpperLimit(3) - 1 && ulBytes < CDBDesktopUtilities.GetUpperLimit(4))
                {
                    strSizeSuffix = ProductionSolutionInternalDesktop.AddFileDialogFileSizeGBSuffix;
                    fltSize = Convert.ToDouble(ulBytes) / Convert.ToDouble(CDBDesktopUtilities.GetUpperLimit(3));
                }
                
                // A zero size keeps the unformatted count set at the start.
                if (0.0 != fltSize)
                {
                    // The number format comes from a specific culture built from the current
                    // culture's name, so the decimal separator follows the user's locale.
                    CultureInfo oInfo = new CultureInfo(CultureInfo.CurrentCulture.LCID, true);
                    oInfo = CultureInfo.CreateSpecificCulture(oInfo.Name);

                    // Rounded output has no decimals, otherwise two places; midpoints round away
                    // from zero.
                    int iPlace = (bRound) ? 0 : 2;
                    fltSize = System.Math.Round (fltSize, iPlace, MidpointRounding.AwayFromZero);
                    strSize = fltSize.ToString(oInfo.NumberFormat);
                }

                strSize = strSize + " " + strSizeSuffix;
            }
            catch (System.Exception oEx)
            {
                ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
            }

            return strSize;
        }

		/// <summary>
		/// Returns strNodeText if it is not a key in the dictionary. Otherwise it returns the first
		/// of strNodeText+"1", strNodeText+"2", and so on, that is not a key. Example: with "Roads"
		/// and "Roads1" taken, the result is "Roads2". Null or empty text, or a null dictionary,
		/// returns null.
		/// </summary>
		public static string GetUniqueKey (string strNodeText, SortedDictionary<string, string> oSortedDictionary)
		{
			string strUniqueKey = null;
			try
			{
				if ((null != strNodeText) && (0 < strNodeText.Length) && (null != oSortedDictionary))
				{
					int iCounter = 1;
					strUniqueKey = strNodeText;
					// Each candidate is built from the original text, not from the previous
					// candidate, so suffixes never stack.
					while (oSortedDictionary.ContainsKey(strUniqueKey))
					{
						strUniqueKey = strNodeText + iCounter.ToString();
						iCounter++;
					}
				}
			}
			catch (System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}

			return strUniqueKey;
		}

		/// <summary>
		/// Replaces a file reference on a catalog entry when it equals ipOldCKBFile. For classes it
		/// checks product XML and template MXD, for products the MXD, and for series the template
		/// MXD. Instance entries are matched but nothing changes, and other levels return at once.
		/// After a replacement with a non-null new file, any existing relationship record between
		/// the entry and the new file is deleted through the catalog relationship manager.
		/// </summary>
		public static void ReplaceControledFile(IPCatEntry ipPCatEntry, ICKBFile ipOldCKBFile, ICKBFile ipNewCKBFile)
		{
			try
			{
				bool bSaveLib = false;
				if(null != ipPCatEntry && null != ipOldCKBFile)
				{
					switch(ipPCatEntry.PCatID.EntryLevel)
					{
						case pcatEntryLevel.pcatEntryLevelClass:
						{
							IPCatClass ipPCatClass = ipPCatEntry as IPCatClass;
							// The file objects are compared by reference. A class can have both
							// its product XML and its template MXD replaced in one call.
							if(ipOldCKBFile == ipPCatClass.ProductXML)
							{
								ipPCatClass.ProductXML = ipNewCKBFile;
								bSaveLib = true;
							}
							if(ipOldCKBFile == ipPCatClass.TemplateMXD)
							{
								ipPCatClass.TemplateMXD = ipNewCKBFile;
								bSaveLib = true;
							}
						}
							break;
						case pcatEntryLevel.pcatEntryLevelInstance:
						{
							IPCatInstance ipPCatInstance = ipPCatEntry as IPCatInstance;
							if(null != ipPCatInstance.Database && ipOldCKBFile == ipPCatInstance.Database.Database)
							{
							}
						}
							break;
						case pcatEntryLevel.pcatEntryLevelProduct:
						{
							IPCatProduct ipPCatProduct = ipPCatEntry as IPCatProduct;
							if(ipOldCKBFile == ipPCatProduct.MXD)
							{
								ipPCatProduct.MXD = ipNewCKBFile;
								bSaveLib = true;
							}
						}
							break;
						case pcatEntryLevel.pcatEntryLevelSeries:
						{
							IPCatSeries ipPCatSeries = ipPCatEntry as IPCatSeries;
							if(ipOldCKBFile == ipPCatSeries.TemplateMXD)
							{
								ipPCatSeries.TemplateMXD = ipNewCKBFile;
								bSaveLib = true;
							}
						}
							break;
						default:
						{
							//Silently exit;
							return;
						}
					}

					if(bSaveLib && null != ipNewCKBFile)
					{
						// The catalog environment comes from the application's product library,
						// not from the entry passed in.
						IProductLibrary ipProductLibrary = CDBDesktopUtilities.GetProductLibrary();
						IPCatEnvironment ipCatEnv = ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment;

						IPCatEntryFileRelationship ipEntryFileRel = ipCatEnv.PCatEntryFileRelationshipManager.GetRelationshipByEntryAndFile(ipPCatEntry, ipNewCKBFile);
						if(null != ipEntryFileRel)
						{
							ipCatEnv.PCatEntryFileRelationshipManager.DeleteEntryFileRelationship(ipEntryFileRel);
						}

					}
				}

			}
			catch(System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
		}

        /// <summary>
        /// Asks each catalog component registered with the product library's component manager
        /// whether the file is controlled for the entry. Because || short-circuits, once a
        /// component answers true the remaining ones are not queried. Returns false if the library
        /// or manager cannot be reached.
        /// </summary>
        public static bool IsControlledFile(IPCatEntry ipPCatEntry, ICKBFile ipFile)
        {
            bool bRet = false;

            try
            {
                IProductLibrary ipProductLibrary =CDBDesktopUtilities.GetProductLibrary();
                IProductionComponentManagerAdmin ipCompMgrAdmin = ipProductLibrary.ComponentManager as IProductionComponentManagerAdmin;
                for (int i = 0; i < ipCompMgrAdmin.Count; i++)
                {
                    IPCatComponent ipCatComponent = ipCompMgrAdmin.GetComponentByIndex(i) as IPCatComponent;
                    if (null != ipCatComponent)
                    {
                        bRet = bRet || ipCatComponent.IsControlledFile(ipPCatEntry, ipFile);
                    }
                }
            }
            catch (System.Exception oEx)
            {
                ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
            }

            return bRet;
        }

        #endregion
		#region static methods
		/// <summary>
		/// Gets the product library from the "Production Framework" extension of the running ArcGIS
		/// application. Returns null when no application is set, or after reporting the error when
		/// the extension cannot be found or cast.
		/// </summary>
		public static IProductLibrary GetProductLibrary()
		{
			IProductLibrary ipProductLibrary = null;
			try
			{
                if (null != ArcApplication.Application)
                {
                    ESRI.ArcGIS.esriSystem.IExtensionManager ipExtensionMgr = ArcApplication.Application as
                        ESRI.ArcGIS.esriSystem.IExtensionManager;
                    // A null extension makes the property read below throw, which is reported and
                    // leaves the result null.
                    ESRI.ArcGIS.esriSystem.IExtension ipExtension = ipExtensionMgr.FindExtension("Production Framework");
                    IFrameworkExtension ipFwksExt = ipExtension as IFrameworkExtension;
                    ipProductLibrary = ipFwksExt.ProductLibrary;
                }
			}
			catch(System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
			return ipProductLibrary;
		}

        /// <summary>
        /// Same extension lookup as GetProductLibrary, asking for the production database tied to
        /// the given workspace.
        /// </summary>
        public static IProductionDatabase GetProductionDatabase(IWorkspace ipWorkspace)
        {
            IProductionDatabase ipProductionDatabase = null;
            try
            {
                if (null != ArcApplication.Application)
                {
                    ESRI.ArcGIS.esriSystem.IExtensionManager ipExtensionMgr = ArcApplication.Application as
                        ESRI.ArcGIS.esriSystem.IExtensionManager;
                    ESRI.ArcGIS.esriSystem.IExtension ipExtension = ipExtensionMgr.FindExtension("Production Framework");
                    IFrameworkExtension ipFwksExt = ipExtension as IFrameworkExtension;
                    ipProductionDatabase = ipFwksExt.GetProductionDatabaseByWorkspace(ipWorkspace);
                }
            }
            catch (System.Exception oEx)
            {
                ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
            }
            return ipProductionDatabase;
        }

        /// <summary>
        /// Maps a file check-in or check-out status to localized text. Other statuses return an
        /// empty string.
        /// </summary>
        public static string GetFileStatus(ckbFileStatus eStatus)
		{
			string strFileStatus = "";
			try
			{
				switch(eStatus)
				{
					case ckbFileStatus.ckbFileStatusIn:
						strFileStatus = ProductionSolutionInternalDesktop.CKBFileStatusIn;
						break;
					case ckbFileStatus.ckbFileStatusOut:
						strFileStatus = ProductionSolutionInternalDesktop.CKBFileStatusOut;
						break;
				}
			}
			catch(System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
			return strFileStatus;
		}

        /// <summary>
        /// Checks whether any path in the clipboard's file drop list is an existing directory,
        /// stopping at the first one found. Returns false when the clipboard holds no file list, or
        /// after reporting any error.
        /// </summary>
        public static bool ClipboardContainsFolder()
        {
            bool bContainsFolder = false;

            try
            {
                if (Clipboard.ContainsFileDropList())
                {
                    StringCollection oStringCol = Clipboard.GetFileDropList();
                    foreach (string strPath in oStringCol)
                    {
                        if (System.IO.Directory.Exists(strPath))
                        {
                            bContainsFolder = true;
                            break;
                        }
                    }
                }
            }
            catch (System.Exception oEx)
            {
                ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
            }
            return bContainsFolder;

        }

        /// <summary>
        /// Same test as ClipboardContainsFolder, run over an IBSTRArray of paths. A null array
        /// returns false.
        /// </summary>
        public static bool FileListContainsFolder(IBSTRArray ipFilePaths)
        {
            if (null == ipFilePaths)
            {
                return false;
            }

            bool bContainsFolder = false;
            try
            {
                for (int i = 0; i < ipFilePaths.Count; i++)
                {
                    string strFilePath = ipFilePaths.GetString(i);
                    if (System.IO.Directory.Exists(strFilePath))
                    {
                        bContainsFolder = true;
                        break;
                    }
                }
            }
            catch (System.Exception oEx)
            {
                ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
            }

            return bContainsFolder;

        }
        
        /// <summary>
        /// This method will return the latest date for tool modification.
        /// </summary>
        /// param ipCDBToolVersionManager - the manager holding the tool names and last modification dates.
        /// return - a string with the latest date, or an empty string if there is none
        public static string GetLatestToolMod(ICDBToolVersionManager ipCDBToolVersionManager)
        {
            string strToolMod = "";
            try
            {
                ipCDBToolVersionManager.Clear();
                ICDBToolVersionCollection ipToolModList = ipCDBToolVersionManager.GetAll();
                int iColCount = ipToolModList.Count;
                // 1 January 1800 is a sentinel. Only later dates replace lastDate, and if none
                // does, the result stays empty.
                DateTime lastDate = new DateTime(1800, 1, 1);
                DateTime nonDate = lastDate;
                for (int i = 0; i < iColCount; i++)
                {
                    ICDBToolVersion ipToolMod = ipToolModList.Item(i);
                    if ((null != ipToolMod) && (null != ipToolMod.ToolLastMod) && (0 < ipToolMod.ToolLastMod.Length))
                    {
                        // Parsing uses the current culture. One unparsable entry raises
                        // FormatException, which returns an empty string for the whole call
                        // without reporting.
                        DateTime curDate = DateTime.Parse(ipToolMod.ToolLastMod);
                        if (0 < curDate.CompareTo(lastDate))
                            lastDate = curDate;
                    }
                }
                // If the sentinel is unchanged, no valid date was found. Otherwise the latest date
                // is formatted with the current culture's default pattern.
                if (lastDate != nonDate)
                    strToolMod = lastDate.ToString();
            }
            catch (FormatException foEx)
            {
                return "";
            }
            catch (System.Exception oEx)
            {
                ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
            }
            return strToolMod;
        }
        
        /// <summary>
        /// This method will check if the file is .gdb and will retur true if it is
        /// </summary>
        /// param ipCKBFile - the file to check
        /// return - a bool indicating whether the file is .gdb or not
        public static bool IsFileGdb(ICKBFile ipCKBFile)
        {
            bool bRetVal = false;
            try
            {
                //2-step validation: a .gdb display name stored as a .zip file
                if (null != ipCKBFile)
                {
                    // Both checks are case-insensitive. A display name "data.gdb" with stored name
                    // "x.zip" gives true, while stored name "x.gdb" gives false.
                    String strExt = Path.GetExtension (ipCKBFile.DisplayName);
                    if (".gdb" == strExt.ToLower())
                    {
                        strExt = Path.GetExtension(ipCKBFile.Name);
                        if (".zip" == strExt.ToLower())
                        {
                            bRetVal = true;
                        }
                    }
                }
            }
            catch (System.Exception oEx)
            {
                ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
            }
            return bRetVal;
        }

		public static tagCDBVersionData ConvertStringToVersionData(string strModelVersion)
		{
			tagCDBVersionData oCDBVersionData = new tagCDBVersionData();
            oCDBVersionData.Major = 0;
            oCDBVersionData.Minor = 0;
            oCDBVersionData.Edition = 0;
            oCDBVersionData.Revision = 0;
			try
			{
				if(null != strModelVersion && 0 < strModelVersion.Length)
				{
					char[] charray = new char[1];
					charray[0] = '.';
					string[] strVals = strModelVersion.Split(charray);
					oCDBVersionData.Major = System.UInt32.Parse(strVals[0]);
					oCDBVersionData.Minor = System.UInt32.Parse(strVals[1]);
					oCDBVersionData.Edition = System.UInt32.Parse(strVals[2]);
					oCDBVersionData.Revision = System.UInt32.Parse(strVals[3]);
				}
			}
			catch(System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
			return oCDBVersionData;
		}

		/// <summary>
		/// Shows an information box saying the workspace is locked. The product library message is
		/// used when bIsPL is true, otherwise the production database message.
		/// </summary>
		public static void ShowSchemaLockConflictMessage(bool bIsPL)
		{
			try
			{
				string	strMessage =  ((bIsPL) ? ProductionSolutionInternalDesktop.PLWorkspaceLocked : ProductionSolutionInternalDesktop.PDWorkspaceLocked);
				
				MessageBox.Show (strMessage, ProductionSolutionInternalDesktop.WorkspaceLocked, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch(System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
		}

		/// <summary>
		/// Returns the series with the given name under the class, creating it if it does not
		/// exist. The name is first normalized by FixName, then cut to 46 characters, while the
		/// alias keeps the normalized name up to 250 characters. An existing series is returned as
		/// found, with its alias left alone. A new series gets its name from GetUniqueEntryName,
		/// which may add "_n". Returns null for a null class or name.
		/// </summary>
		public static IPCatSeries CreateSeries(IPCatClass ipPCatClass, string strName)
		{
			IPCatSeries ipPCatSeries = null;
			try
			{
				if(null != ipPCatClass && null != strName)
				{
					IProductLibrary ipProductLibrary = CDBDesktopUtilities.GetProductLibrary();
					IPCatUtils ipCatEnv = ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatUtils;
					// FixName rewrites strName in place to series-level rules, and every later
					// step uses the rewritten text.
					ipCatEnv.FixName(pcatEntryLevel.pcatEntryLevelSeries, ref strName);
                    string strAlias = strName;
					// Example: a 60-character name is cut to 46 characters for lookup and
					// creation, while the alias keeps all 60.
					if(strName.Length > 46)
					{
						strName = strName.Substring(0, 46);
                        if (strAlias.Length > 250)
                        {
                            strAlias = strAlias.Substring(0, 250);
                        }
					}

					ipPCatSeries = ipPCatClass.GetSeriesByName(strName);
					if(null == ipPCatSeries)
					{
						// Catalog paths separate levels with "::". GetUniqueEntryName returns only
						// the last segment, possibly with a suffix.
						string strPath = ipPCatClass.PCatID.Path + "::" + strName;
						string strUniquePath = CDBDesktopUtilities.GetUniqueEntryName(strPath);
						ipPCatSeries = ipPCatClass.CreateSeries(strUniquePath, "", false, null, null);
                        ipPCatSeries.Alias = strAlias;
					}
				}
			}
			catch(System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
			return ipPCatSeries;
		}

		/// <summary>
		/// Same pattern as CreateSeries one level down: FixName at product level, a 46-character
		/// name, a 250-character alias, reuse of an existing product found by name, and otherwise
		/// creation under a unique path name.
		/// </summary>
		public static IPCatProduct CreateProduct(IPCatSeries ipPCatSeries, String strName)
		{
			IPCatProduct ipPCatProduct = null;
			try
			{
				if(null != ipPCatSeries && null != strName)
				{
					IProductLibrary ipProductLibrary = CDBDesktopUtilities.GetProductLibrary();
					IPCatUtils ipCatEnv = ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatUtils;
					ipCatEnv.FixName(pcatEntryLevel.pcatEntryLevelProduct, ref strName);
                    string strAlias = strName;
					if(strName.Length > 46)
					{
						strName = strName.Substring(0, 46);
                        if (strAlias.Length > 250)
                        {
                            strAlias = strAlias.Substring(0, 250);
                        }
					}
					ipPCatProduct = ipPCatSeries.GetProductByName(strName);
					if(null == ipPCatProduct)
					{
						string strPath = ipPCatSeries.PCatID.Path + "::" + strName;
						string strUniquePath = CDBDesktopUtilities.GetUniqueEntryName(strPath);
						ipPCatProduct = ipPCatSeries.CreateProduct(strUniquePath, "", false, "", "", "", null, null, null);
                        ipPCatProduct.Alias = strAlias;
					}
				}
			}
			catch(System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
			return ipPCatProduct;
		}

		/// <summary>
		/// Same pattern as CreateProduct, applied to instances, except that the name limit is 50
		/// characters.
		/// </summary>
		public static IPCatInstance CreateInstance(IPCatProduct ipPCatProduct, string strName)
		{
			IPCatInstance ipPCatInstance = null;
			try
			{
				if(null != ipPCatProduct && null != strName)
				{
					IProductLibrary ipProductLibrary = CDBDesktopUtilities.GetProductLibrary();
					IPCatUtils ipCatEnv = ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatUtils;
					ipCatEnv.FixName(pcatEntryLevel.pcatEntryLevelInstance, ref strName);

                    string strAlias = strName;
					if(strName.Length > 50)
					{
						strName = strName.Substring(0, 50);
                        if (strAlias.Length > 250)
                        {
                            strAlias = strAlias.Substring(0, 250);
                        }
					}

					ipPCatInstance = ipPCatProduct.GetInstanceByName(strName);
					if(null == ipPCatInstance)
					{
						string strPath = ipPCatProduct.PCatID.Path + "::" + strName;
						string strUniquePath = CDBDesktopUtilities.GetUniqueEntryName(strPath);
						ipPCatInstance = ipPCatProduct.CreatePCatInstance(strUniquePath, "", false, 0.0, null, null, null);
                        ipPCatInstance.Alias = strAlias;
					}
				}
			}
			catch(System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
			return ipPCatInstance;
		}

		/// <summary>
		/// Creates an AOI under an instance. Its name is the instance name, cut to 46 characters,
		/// plus "-1", "-2", and so on, until GetAOIByName finds no AOI with that name. Example: if
		/// "Sheet-1" exists, the new AOI is "Sheet-2", and its alias is the instance alias plus
		/// "-2", cut to 250 characters. The geometry is cloned through IClone, so the AOI gets a
		/// copy rather than the caller's object. Returns null for null arguments.
		/// </summary>
		public static IPCatAOI CreateAOI(IPCatInstance ipPCatInstance, IGeometry ipGeometry)
		{
			IPCatAOI ipAOI = null;
			try
			{
				if(null != ipPCatInstance && null != ipGeometry)
				{
					IProductLibrary ipProductLibrary = CDBDesktopUtilities.GetProductLibrary();
					IPCatUtils ipCatEnv = ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatUtils;

					string strEntryName = ipPCatInstance.Name;
					int iCounter = 0;
					string strAOIName = "";
					string strAOIAlias = "";

					if(strEntryName.Length > 46)
					{
						strEntryName = strEntryName.Substring(0, 46);
					}
					//check existence of names within the same instance
					do
					{
						iCounter++;
						strAOIName = strEntryName + "-" + iCounter.ToString();
						// FixName is applied to each candidate, so the existence test uses the
						// normalized name.
						ipCatEnv.FixName(pcatEntryLevel.pcatEntryLevelAOI, ref strAOIName);
					}while(null != ipPCatInstance.GetAOIByName(strAOIName));

					strAOIAlias = ipPCatInstance.Alias + "-" + iCounter.ToString();
					if(strAOIAlias.Length > 250)
					{
						strAOIAlias = strAOIAlias.Substring(0, 250);
					}

					string strPath = ipPCatInstance.PCatID.Path + "::" + strAOIName;
					// The chosen name still goes through GetUniqueEntryName, which may add "_n" if
					// an entry already exists at the full path.
					string strUniquePath = CDBDesktopUtilities.GetUniqueEntryName(strPath);
					IGeometry ipClone = ((IClone)ipGeometry).Clone() as IGeometry;
					ipAOI = ipPCatInstance.CreateAOI(strUniquePath, "", false, false, false, ipClone, 1.0, 1.0, 1.0);
					ipAOI.Alias = strAOIAlias;	
				}
			}
			catch(System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
			return ipAOI;
		}

		/// <summary>
		/// Creates a file record through the product library's CKB file manager and then saves the
		/// library. If the entry's solution uses network storage, the file is created at the
		/// solution's storage path; otherwise it uses the manager's default storage. Returns null
		/// after reporting if any lookup fails, including for a null entry.
		/// </summary>
		public static ICKBFile CreateCKBFile (IPCatEntry ipPCatEntry, string sName, string sDesc, string sFileType,
										 string sFileFolder, ITrackCancel ipTrackCancel)
		{
			ICKBFile ipCKBFile = null;
			try
			{
				IProductLibrary ipProductLibrary = CDBDesktopUtilities.GetProductLibrary();
                IPCatEnvironment ipCatEnv = ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment;
                IPLEnvironment ipPLEnv = ipProductLibrary.FindComponentByName("PLEnvironment") as IPLEnvironment; 

                ICKBFileManager ipCKBFileManager = ipPLEnv.CKBFileManager;

                IPCatID ipPCatID = ipPCatEntry.PCatID;
                string strSolutionName = ipPCatID.SolutionName;
                IPCatSolution ipSolution = ipCatEnv.GetSolutionByName(strSolutionName);
                bool bUsesNetworkStorage = ipSolution.UsesNetworkStorage;

                if (bUsesNetworkStorage)
                {
                    string strFileStoragePath = ipSolution.FileStoragePath;
                    ipCKBFile = ipCKBFileManager.CreateCKBFileAtPath(sName, sDesc, sFileType, sFileFolder, "", strFileStoragePath, ipTrackCancel);
                }
                else
                {
                    ipCKBFile = ipCKBFileManager.CreateCKBFile(sName, sDesc, sFileType, sFileFolder, "", ipTrackCancel);
                }
                // The library is saved after each file is created, so the new record is kept.
                ipProductLibrary.Save(null, null);

            }
			catch(System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
			return ipCKBFile;
		}

		/// <summary>
		/// Returns the last "::" segment of a catalog path, made unique. While an entry exists at
		/// the candidate path, "_1", "_2", and so on are added to the original path. Example:
		/// "S::C::Roads", with "S::C::Roads" and "S::C::Roads_1" taken, returns "Roads_2". Returns
		/// "" for null or empty input, or when the path has no "::" after position 0.
		/// </summary>
		public static string GetUniqueEntryName(string strPath)
		{
			string strUniqueName = "";
			try
			{
				if(null != strPath && 0 < strPath.Length)
				{
					IProductLibrary ipProductLibrary = CDBDesktopUtilities.GetProductLibrary();
					IPCatEnvironment ipCatEnv = ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment;

					int iLastIndex = strPath.LastIndexOf("::");
					if(0 < iLastIndex)
					{
						strUniqueName = strPath.Substring(iLastIndex + 2);
						int iCounter = 1;
						IPCatEntry ipEntry = null;
						string strTempPath = strPath;
						// Each pass asks the catalog environment for an entry at the candidate
						// path, and a null answer ends the loop.
						while(null != (ipEntry = ipCatEnv.GetPCatEntryByPath(strTempPath)))
						{
							strTempPath = strPath + "_" + iCounter.ToString();
							iCounter++;
						}
						strUniqueName = strTempPath.Substring(iLastIndex + 2);
					}
				}
			}
			catch(System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
			return strUniqueName;
		}

		/// <summary>
		/// Case-insensitive test of whether a field name is in the fixed set of AOI system fields.
		/// A null field returns false. The list is rebuilt on every call.
		/// </summary>
		public static bool IsStandardAOIField(IField ipField)
		{
			if(null != ipField)
			{
				List<string> oArr = new List<string>(new string[]{"GFID",
						"CREATOR",
						"CREATION_DATE",
						"EDITOR",
						"LAST_MOD",
						"NAME",
						"ALIAS",
						"DESCRIPTION",
						"ACTIVE",
						"PARENTID",
						"CLASSVERSIONID",
						"ENTRYLEVEL",
						"VERIFIED",
						"PRODUCTID",
						"SERIESID",
						"SHAPE",
						"USEDATA",
						"MAPSCALE",
						"REFERENCESCALE",
						"COMPILATIONSCALE"});
				return oArr.Contains(ipField.Name.ToUpper());
			}

			return false;
		}
        #endregion
        #region assist methods
        /// <summary>
        /// Groups the collection for GetNodesList. Each dataset with a parent feature dataset goes
        /// into that parent's list, keyed by the parent object, and datasets without a parent go
        /// into oNonChildDSList. Feature datasets, relationship classes and rasters are skipped, so
        /// a feature dataset appears as a key only when a child points to it. Both results are null
        /// for a null collection.
        /// </summary>
        private static Dictionary<ICKBDataset, List<ICKBDataset>> GetDsTreeDict(ICKBDatasetCollection ipCKBDatasetColl, out List<ICKBDataset> oNonChildDSList)
		{
			Dictionary<ICKBDataset, List<ICKBDataset>> oDsTreeDict = null;
			oNonChildDSList = null;
			try
			{
				if(null != ipCKBDatasetColl)
				{
					oNonChildDSList = new List<ICKBDataset>();
					oDsTreeDict = new Dictionary<ICKBDataset, List<ICKBDataset>>();

					for(int i = 0; i < ipCKBDatasetColl.Count; i++)
					{
						ICKBDataset ipCKBDS = ipCKBDatasetColl.Item(i);
						if(null != ipCKBDS)
						{
							if(ckbDatasetType.ckbDatasetType_FeatureDataset == ipCKBDS.DatasetType || 
								ckbDatasetType.ckbDatasetType_RelClass == ipCKBDS.DatasetType || 
								ckbDatasetType.ckbDatasetType_Raster == ipCKBDS.DatasetType)
							{
								//Skip feature datasets, relationship classes & rasters
								continue;
							}
							ICKBDataset ipFeatDS = ipCKBDS.FeatureDataset;
							if(null != ipFeatDS)
							{
								List<ICKBDataset> ltFeatClassList = null;
								// The first child of a feature dataset creates its list, and later
								// children are added in collection order.
								if(false == oDsTreeDict.TryGetValue(ipFeatDS, out ltFeatClassList))
								{
									ltFeatClassList = new List<ICKBDataset>();
									oDsTreeDict[ipFeatDS] = ltFeatClassList;
								}
								ltFeatClassList.Add(ipCKBDS);
							}
							else
							{
								oNonChildDSList.Add(ipCKBDS);
							}
						}
					}
				}
			}
			catch(System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
			return oDsTreeDict;
		}

		/// <summary>
		/// Turns each non-null dataset into a WorkspaceDatasetNode with its name and mapped
		/// dataset, feature and shape types. Values that are not mapped fall back to any dataset
		/// type, simple features and any geometry. Returns null for a null list.
		/// </summary>
		private static List<UltraTreeNode> GetNodes (List<ICKBDataset> oCKBDatasetsList)
		{
			List<UltraTreeNode> ltNodeList = null;
			try
			{
				if (null != oCKBDatasetsList)
				{
					ltNodeList = new List<UltraTreeNode>();
					if(null != ltNodeList)
					{
						foreach(ICKBDataset ipCKBDataset in oCKBDatasetsList)
						{
							if(null != ipCKBDataset)
							{
								UltraTreeNode oNode = null;																
								esriDatasetType eDST = esriDatasetType.esriDTAny;
								switch(ipCKBDataset.DatasetType)
								{
									case ckbDatasetType.ckbDatasetType_FeatureClass:
									{
										eDST = esriDatasetType.esriDTFeatureClass;
										break;
									}
									case ckbDatasetType.ckbDatasetType_FeatureDataset:
									{
										eDST = esriDatasetType.esriDTFeatureDataset;
										break;
									}
									case ckbDatasetType.ckbDatasetType_RelClass:
									{
										eDST = esriDatasetType.esriDTRelationshipClass;
										break;
									}
									case ckbDatasetType.ckbDatasetType_Table:
									{
										eDST = esriDatasetType.esriDTTable;
										break;
									}
									case ckbDatasetType.ckbDatasetType_Topology:
									{
										eDST = esriDatasetType.esriDTTopology;
										break;
									}
								}

								esriFeatureType eFST = esriFeatureType.esriFTSimple;
								switch(ipCKBDataset.FeatureType)
								{
									// Only annotation is mapped explicitly, so every other feature
									// type stays simple.
									case ckbFeatureType.ckbFeatureType_Annotation:
									{
										eFST = esriFeatureType.esriFTAnnotation;
										break;
									}
									case ckbFeatureType.ckbFeatureType_Simple:
									{
										eFST = esriFeatureType.esriFTSimple;										
										break;
									}
								}

								esriGeometryType eShapeType = esriGeometryType.esriGeometryAny;
								
								switch(ipCKBDataset.ShapeType)
								{
									case ckbShapeType.ckbShapeType_Point:
									{
										eShapeType = esriGeometryType.esriGeometryPoint;
										break;
									}
									case ckbShapeType.ckbShapeType_Polygon:
									{
										eShapeType = esriGeometryType.esriGeometryPolygon;
										break;
									}
									case ckbShapeType.ckbShapeType_Polyline:
									{
										eShapeType = esriGeometryType.esriGeometryPolyline;
										break;
									}
								}

                                oNode = new WorkspaceDatasetNode(ipCKBDataset.Name, eDST, eFST, eShapeType, NodeStyle.Standard);

								ltNodeList.Add(oNode);
							}
						}
					}
				}
			}
			catch(System.Exception oEx)
			{
				ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
			}
			return ltNodeList;
		}

        /// <summary>
        /// Adds the extraction settings command's GUID in the upper-case form that TrimList
        /// compares against.
        /// </summary>
        private static void SetupExtractionComponentsList(StringCollection oColl)
        {
            try
            {
                if (null != oColl)
                {
                    // Guid.ToString() gives the hyphenated form without braces, the same form as
                    // the literal entries in the instance-tools list.
                    oColl.Add(typeof(ExtractionSettingsCommandClass).GUID.ToString().ToUpper());
                }
            }
            catch (System.Exception oEx)
            {
                ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
            }

        }

        /// <summary>
        /// Fills the instance-tools list with command IDs. Some come from command class GUIDs and
        /// others are upper-case literals in the same hyphenated form.
        /// </summary>
        private static void SetupInstanceToolsComponentsList(StringCollection oColl)
        {
            try
            {
                if (null != oColl)
                {
                    oColl.Add("B7F5DD8D-67B4-43A4-B03B-15F87BA1DF9A");
                    oColl.Add(typeof(ImplementInstancesCommandClass).GUID.ToString().ToUpper());
                    oColl.Add(typeof(PopulateInstancesCommandClass).GUID.ToString().ToUpper());
                    oColl.Add(typeof(UpdateInstancesCommandClass).GUID.ToString().ToUpper());
                    oColl.Add("EF9C2874-A26A-48BA-87F3-ADFFFD0C8736");
                    oColl.Add("3A1597E5-3751-4833-A5BE-B7C96DDD1602");
                    oColl.Add("4DB00AB3-AFF0-45D4-B594-88A59BCF00C2");
                    oColl.Add("73D5404B-9D9B-420B-B314-22571A594F40");
                    oColl.Add("6B92C629-1B79-4DB2-A46C-903A028E678F");
                    oColl.Add(typeof(ImplementInstanceCommandClass).GUID.ToString().ToUpper());
                    oColl.Add(typeof(PopulateInstanceCommandClass).GUID.ToString().ToUpper());
                    oColl.Add(typeof(UpdateInstanceCommandClass).GUID.ToString().ToUpper());
                }
            }
            catch (System.Exception oEx)
            {
                ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
            }

        }

        /// <summary>
        /// Returns 1024 raised to iPower as an unsigned count: 1 gives 1024, 2 gives 1048576, 3
        /// gives 1073741824 and 4 gives 1099511627776. GetFileSize uses these values as unit
        /// thresholds.
        /// </summary>
        private static ulong GetUpperLimit(int iPower)
        {
			ulong uUpperLimit = 0;
            try
            {
                double dBase = Convert.ToDouble(iPower);
                double dExpUpperLimit = System.Math.Pow (1024, dBase);
                uUpperLimit = Convert.ToUInt64(dExpUpperLimit);
            }
            catch (System.Exception oEx)
            {
                ExceptionHandler.HandleException(typeof(CDBDesktopUtilities).Namespace, oEx);
            }
            return uUpperLimit;
        }
        #endregion

	}
}
