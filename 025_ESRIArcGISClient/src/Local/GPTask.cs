using System.Collections.Generic;
using System.Collections.ObjectModel;
using ESRI.ArcGIS.Client.Local.Properties;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.Local
{
    /// <summary>
    /// Provides information about the Geoproceesing Task
    /// </summary>
    public class GeoprocessingTaskInfo
    {
        internal GeoprocessingTaskInfo()
        {
            // The list is built before the wrapper because the wrapper keeps a live view of this
            // list; anything later added to _gpTasksParameterInfo shows up in Parameters without
            // copying.
            _gpTasksParameterInfo = new List<GeoprocessingTaskParameters>();
            // Only one wrapper is made per instance, so callers holding Parameters see later
            // additions, yet cannot add or remove items themselves.
            _gpTasksParameterInfoCollection = new ReadOnlyCollection<GeoprocessingTaskParameters>(this._gpTasksParameterInfo);
        }

        /// <summary>
        /// Gets the name of the geoprocessing task.
        /// </summary>
        public string Name { get; internal set; }

        /// <summary>
        /// Gets the display name of the geoprocessing task.
        /// </summary>
        public string DisplayName { get; internal set; }

        /// <summary>
        /// Gets the category of the geoprocessing task.
        /// </summary>
        public string Category { get; internal set; }

        /// <summary>
        /// Gets the url to the help documentation for the geoprocessing task.
        /// </summary>
        public string HelpUrl { get; internal set; }

        /// <summary>
        /// Gets the url of the geoprocessing task.
        /// </summary>
        public string Url { get; internal set; }

        /// <summary>
        /// Gets a value indicating whether the geoprocessing task wil run synchronously or asynchronously.
        /// </summary>
        public GPServiceType ExecutionType { get; internal set; }

        /// <summary>
        /// Never replace either field after construction: the wrapper views the list created here,
        /// so a new list would leave Parameters showing the old, stale one.
        /// </summary>
        ReadOnlyCollection<GeoprocessingTaskParameters> _gpTasksParameterInfoCollection;
        internal List<GeoprocessingTaskParameters> _gpTasksParameterInfo;

        /// <summary>
        /// Gets a collection of GeoprocessingTaskParameters.
        /// </summary>
        public ReadOnlyCollection<GeoprocessingTaskParameters> Parameters
        {
            // Returns the same wrapper each time rather than a snapshot, so it reflects the
            // current list contents.
            get { return this._gpTasksParameterInfoCollection; }
        }
    }
    /// <summary>
    /// Provides information about the geoprocessing task parameters.
    /// </summary>
    public class GeoprocessingTaskParameters
    {
        internal GeoprocessingTaskParameters()
        {
            // Starts empty, so a parameter with no fixed choices exposes an empty Choices
            // collection, never null.
            _paramChoise = new List<string>();
            // Read-only view over _paramChoise; additions made through the internal list appear in
            // Choices.
            _paramChoiseCollection = new ReadOnlyCollection<string>(this._paramChoise);
        }

        /// <summary>
        /// Gets the name of the parameter.
        /// </summary>
        public string Name { get; internal set; }

        /// <summary>
        /// Gets the display name of the parameter.
        /// </summary>
        public string DisplayName { get; internal set; }

        /// <summary>
        /// Gets the category of the parameter.
        /// </summary>
        public string Category { get; internal set; }

        /// <summary>
        /// Gets a value representing the data type of the parameter.
        /// </summary>
        public GPParameterDataType DataType { get; internal set; }

        /// <summary>
        /// Gets a value representing the direction of the parameter.
        /// </summary> 
        public GPParameterDirection Direction { get; internal set; }

        /// <summary>
        /// Gets a value representing the type of the parameter.
        /// </summary> 
        public GPParameterType ParameterType { get; internal set; }

        /// <summary>
        /// Gets the list of valid choises for the parameter
        /// </summary>
        public ReadOnlyCollection<string> Choices
        {
            get { return this._paramChoiseCollection; }
        }
        /// <summary>
        /// Internal so the owning assembly can fill the choices; keep the same list instance, since
        /// Choices wraps it.
        /// </summary>
        internal List<string> _paramChoise;
        ReadOnlyCollection<string> _paramChoiseCollection;
    }
}
