using System;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// The base of the geoprocessing parameter types: a named value written as JSON for the request.
    /// </summary>
    public abstract class GPParameter
    {
        /// <summary>
        /// Creates a parameter with the name.
        /// </summary>
        protected GPParameter(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Gets or sets the parameter name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Writes the parameter value as it is sent to the service.
        /// </summary>
        internal abstract string ToJson();
    }
}
