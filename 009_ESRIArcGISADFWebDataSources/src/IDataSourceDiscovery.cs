using System;
using System.Collections.Generic;
using ESRI.ArcGIS.ADF;

namespace ESRI.ArcGIS.ADF.Web.DataSources
{
	/// <summary>
    /// The target of the plugin that will ultimately make use of the datasource information
    /// obtained through server-side object discovery.
    /// </summary>
    public enum DataSourceDiscoveryTarget
    {
        /// <summary>
        /// Server Object Manager
        /// </summary>
        Manager,

        /// <summary>
        /// ArcGIS Server .NET ASP.NET Web control
        /// </summary>
        WebApplication,

        /// <summary>
        /// ArcGIS Server .NET ASP.NET Web IDE integration control
        /// </summary>
        IDE
    }
    
    ///<summary>Represents an interface to obtain objects representative of ArcGIS Server Resources.</summary>
    
    // Interface provides methods to obtain information about server resource objects, create
    //   them as concrete objects, and get/set parameters so that any arbitrary server resource object
    //   can be configured correctly (or at least approximately)
    public interface IDataSourceDiscovery
    {
        ///<summary>Gets an array of DataSourceInfo representing the enumerable data sources.</summary>
        /// <param name="resourceTypes">Array of ResourceTypes indicating the types of resources that the caller is interested in discovering.</param>
        /// <param name="webResourceLocation">Quick access to information about the server.</param>
        /// <param name="populateFolders">Provide all nested ArcGIS Server Resource Information or not.</param>
        /// <param name="error">Any errors indicated in communicating with the data source.</param>
        /// <returns>A DataSourceInfoTree containing the DataSourceInfo nodes and
        ///optional ResourceInfo nodes as the children.</returns>
        DataSourceInfoTree GetDataSourceInfo(ResourceType[] resourceTypes, WebResourceLocation webResourceLocation, bool populateFolders, out string error);

        /// <summary>
        /// Gets resources from the SOM adaptor beneath the given folder node in the tree.
        /// </summary>
        void GetResourcesInFolder(FolderNode<ResourceInfo> folder, ResourceType[] resourceTypes,
            WebResourceLocation webResourceLocation, out string error);
		
        ///<summary>Gets an XML description of the given resource.  This implementation may reside on the machine running IIS,
        /// on the same machine as the ArcGIS Server endpoint, or a remote proxy machine.</summary>
        /// <param name="resourceInfo">The ResourceInfo which represents the object whose details will be returned.</param>
        /// <param name="webResourceLocation">Quick access to information about the server.</param>
        /// <param name="scriptsRequiredByHtml">An array of ScriptTag objects representing scripts requiredd by the HTML.
        /// It is the responsibility of the client precede the returned HTML with the scripts represented here.</param>
        string GetResourceDetails(ResourceInfo resourceInfo, WebResourceLocation webResourceLocation,
            out ScriptTag[] scriptsRequiredByHtml);

        /// <summary>Returns the IGISResource represented by the given resource info.  The resource itself
        /// will only be created and not initialized.</summary>
        /// <param name="resourceInfo">Information about the resource for which to obtain a creator</param>
        /// <param name="name">The unique Name to assign to the IGISResource instance being created.</param>
        IGISResource CreateResource(ResourceInfo resourceInfo, string name);
		
        /// <summary>Returns a list of configuration parameters (non-rest resource metadata) which can
        ///be set on the given resource info instance.</summary>
        /// <param name="resourceInfo">Information about the resource for which to obtain config params.</param>
        System.Collections.Generic.Dictionary<string,UIParameter> GetResourceConfigParameters(ResourceInfo resourceInfo);

        /// <summary>Returns a list of properties (the rest endpoint resource.xml info, exposed on the instance of
        ///ResourceInfo as a DataTable) which are present in a ResourceInfo instance.</summary>
        /// <param name="resourceInfo">The resource info instance from which to obtain properties.</param>
        System.Collections.Generic.Dictionary<string,string>GetResourceProperties(ResourceInfo resourceInfo);

        /// <summary>Uses the given list of config params to set the appropriate properties on the given resource info
        /// instance.  This list of params is the same list that was returned from the GetResourceConfigParameters
        /// method.</summary>
        /// <param name="resourceInfo">The instance of resource info on which to apply the configuration parameters.</param>
        /// <param name="configParameters">The config params, obtained from GetResourceConfigParameters that will be applied to the given resource info instance.</param>
        void ApplyResourceConfiguration(ResourceInfo resourceInfo, System.Collections.Generic.Dictionary<string,UIParameter> configParameters);
    }    
}
