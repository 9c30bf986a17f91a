using System;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;


namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// A DataSourceConfig instance represents information about a datasource type, with the exception of Implementation, which is per-configuration.
    /// Integration partners will implement new datasource types, configure them in a configuration file by adding another parent DataSource element,
    /// and the designers will detect them automatically since they enumerate all configured datasource types.
    /// </summary>
    [Serializable]
    class DataSourceConfig
    {

        /// <summary>
        /// The name of the data source.
        /// The editor forms need to ask their data source what the title of the dialog should be. Any datasource that has themed editors should add text to the theme for its name and
        /// return that as Name, which will itself be localized.
        /// </summary>
        public string Name;

        /// <summary>
        /// The dictionary of resource names and ResourceConfigs
        /// </summary>
        public Dictionary<string, ResourceConfig> Resources = new Dictionary<string, ResourceConfig>();
        

        /// <summary>
        /// This is used to find an editor form when building a datasource designer page.
        /// By using a configuartion section to map a datasource type to a form type to use as an editor, easier integration of third party datasources is possible.
        /// The designers will enumerate all of the datasource tyepes configured and compose their UI using all of the configured forms/types.
        /// The editor forms need to both read and write TDataSource.IdentityPropertyName, and ddSourceControl.DataSourceType == typeof(ThisForm). 
        /// Additionally, the form needs to set what resources are needed from the hosting page via calls to this.WebPageService.
        /// </summary>
        public TypeConfig IdentityEditorForm;
        /// <summary>
        /// This is used to find an editor form when building a datasource definition expression page.
        /// By using a configuartion section to map a datasource type to a form type to use as an editor, easier integration of third party datasources is possible.
        /// The designers will enumerate all of the datasource tyepes configured and compose their UI using all of the configured forms/types.
        /// The editor forms need to both read and write TDataSource.IdentityPropertyName, and ddSourceControl.DataSourceType == typeof(ThisForm). 
        /// Additionally, the form needs to set what resources are needed from the hosting page via calls to this.WebPageService.
        /// </summary>
        public TypeConfig DefinitionEditorForm;

        /// <summary>
        /// This is how the actual implementation type is located give a DataSourcconfig instance, which build by DataSourceSection. 
        /// This contains all the information needed to instantiate and browse an ExtensionDataSource type.
        /// Configured in a configuration file by adding another parent DataSource element inside the DataSources parent element.
        /// </summary>        
        public TypeConfig Implementation;
    }
}
