using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web;

using ESRI.ArcGIS.ADF;

namespace ESRI.ArcGIS.ADF.Web.DataSources
{
    ///<summary>Occurs when the wizard has completed successfully.</summary>
    public delegate void DataSourceDefinitionCompletedEventHandler(object sender, EventArgs args);
    ///<summary>Occurs if the wizard is cancelled.</summary>
    public delegate void DataSourceDefinitionCanceledEventHandler(object sender, EventArgs args);
    
    ///<summary>Specifies an object that will interact with the user to define a DataSource.</summary>
    public interface IDataSourceDefiner
    {
        ///<summary>Occurs when the definition wizard is completed successfully.</summary>
        event DataSourceDefinitionCompletedEventHandler DefinitionCompleted;
        ///<summary>Occurs when the definition wizard is cancelled.</summary>
        event DataSourceDefinitionCanceledEventHandler DefinitionCanceled;

        ///<summary>Gets or sets the array of ResourceType instances that the definer is to return from the definition process.</summary>
        ResourceType[] ResourceTypes { get; set; }
        
        ///<summary>Gets or sets the data source type as defined in ADF/arcgisweb.browsersettings.datasources.datasource.type,
        ///which represents the fully qualified type name of an IGISDataSource implementation.</summary>
        string DataSourceType { get; set; }

        ///<summary>Gets the XML string that is a definition of the GIS data source.
        ///The definition can be used to define the same datasource type at a later time.</summary>
        /// <param name="populateFolder">Indicates whether to populate folders or simply return empty folders.
        ///Setting this property to false should result in better performance.</param>
        /// <param name="error">A string error that indicates any communication errors.</param>
        DataSourceInfoTree GetDataSourceInfo(bool populateFolder, out string error);

        ///<summary>Indicates whether the ASP.NET page that is using the definer should show it as a separate
        ///dialog window.</summary>
        bool ShowDialog { get; }
    }

    ///<summary>Specifies an object that can be used to provide "What you see is what you get" functionality in ASP.NET user interface editors for server objects.</summary>
    public interface IDesignEditorForm
    {
        ///<summary>Called immediately after the form is created. It indicates the context in which instances of the control will be used.</summary>
        /// <param name="contextInstance">This instance can be null and is provided for information only.</param>
        /// <param name="value">The current value of the property.</param>
        void Initialize(Object contextInstance, Object value);

        ///<summary>Returns a value of the property based on the changes made to the control in the user interface.</summary>
        Object Value { get; }

        ///<summary>Indicates whether the property in question is to be used or not. Returning true means the property is to be used and false means the property should be ignored.</summary>
        bool PropertyInUse { get; }

        ///<summary>Gets the default value of the property.</summary>
        Object DefaultValue { get; }
    }
}
