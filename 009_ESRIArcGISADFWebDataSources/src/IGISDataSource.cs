using System;
using System.Collections;
using System.Web.UI;
using ESRI.ArcGIS.ADF;

namespace ESRI.ArcGIS.ADF.Web.DataSources
{
    ///<summary>Represents an ArcGIS Server GIS data source.</summary>
    public interface IGISDataSource
    {
        ///<summary>Gets or sets the unique key used to identify this data source.</summary>
        string Name { get; set; }

        ///<summary>Gets or sets the definition of this data source.  This string is specific to the type of
        ///data source.</summary>
        string DataSourceDefinition { get; set; }
        
        ///<summary>Gets or sets an identity to associate with this instance.</summary>
        string Identity { get; set; }

        ///<summary>Gets or sets a Page instance representing the Page that is using the data source.</summary>
        Page Page { get; set; }

        ///<summary>Gets or sets the resources managed by this data source.</summary>
        GISResourceCollection Resources { get; set; }

        ///<summary>Gets the state of this instance.  This state includes sufficient information to correctly
        ///replicate the state of the data source and its resources when converted back into a DataSource instance.
        ///State can be saved using the SaveState method.</summary>
        Hashtable State { get; }

        ///<summary>Loads the previously stored state of this instance.</summary>
        void LoadState(Hashtable state);

        /// <summary>
        /// Callers that use custom data sources still call Initialize, because those sources may
        /// not initialize on demand.
        /// </summary>
        [Obsolete("It is recommended that implementations initialize on demand, i.e., when properties or methods are used that require initialization.  Clients of this interface using custom datasource implementations should continue to call this method unless they are sure that the custom datasource initializes on demand.")]
        ///<summary>Indicates whether the data source has been initialized or not.  Initialization consists of connecting
        ///to the data source and performing any required operations such as enumerating resources.  Data source state
        ///could have been loaded via the LoadState method, but the data source will not be initialized until either all
        ///properties/methods are called or the Initialize method is called.
        /// It is recommended that implementations initialize on demand, i.e., when properties or methods are used that require initialization.  Clients of this interface using custom datasource implementations should continue to call this method unless they are sure that the custom datasource initializes on demand.
        /// </summary>
        bool Initialized { get; }

        /// <summary>
        /// Kept for data sources that do not initialize on demand. Callers should call this before
        /// relying on resources or state when they cannot be sure such initialization happens on
        /// its own.
        /// </summary>
        [Obsolete("It is recommended that implementations initialize on demand, i.e., when properties or methods are used that require initialization.  Clients of this interface using custom datasource implementations should continue to call this method unless they are sure that the custom datasource initializes on demand.")]        
        ///<summary>Initializes the data source.  This typically involves connecting to the data source and performing
        ///any required operations such as enumerating resources.
        /// It is recommended that implementations initialize on demand, i.e., when properties or methods are used that require initialization.  Clients of this interface using custom datasource implementations should continue to call this method unless they are sure that the custom datasource initializes on demand.
        ///</summary>
        void Initialize();

        ///<summary>Stores the state of this instance.  This state can later be loaded and used to replace the current
        ///state of the data source instance using the LoadState method.</summary>
        Hashtable SaveState();

        ///<summary>Disposes the data source.  Any memory and connectivity occupied during Initialize should be
        ///freed at this time.</summary>
        void Dispose();

        ///<summary>Gets an array of strings that identify the available resource definitions of the given type.
        ///The enumerating of available resource definitions is commonly performed in user interfaces to assist
        ///a developer in setup.</summary>
        string[] GetAvailableResourceDefinitions(Type resourceType);
        
        ///<summary>Creates a new resource specified by a resource definition.</summary>
        /// <param name="resourceDefinition">A string uniquely representative of the resource being created</param>
        /// <param name="name">The unique key used to identify the resource</param>
        IGISResource CreateResource(String resourceDefinition, String name);
    }
}
