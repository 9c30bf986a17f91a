namespace ESRI.ArcGIS.Client.Local
{
    /// <summary>
    /// Specifies the type of geoprocessing parameters
    /// </summary>
    public enum GPParameterType
    {
        /// <summary>
        /// Specifies the parameter type is required.
        /// </summary>
        Required,

        /// <summary>
        /// Specifies the parameter type is optional.
        /// </summary>
        Optional,

        /// <summary>
        /// Specifies the parameter type is derived.
        /// </summary>
        Derived,
    }
}
