namespace ESRI.ArcGIS.Client.Local
{
    /// <summary>
    /// Defines the direction of geoprocessing parameters
    /// </summary>
    public enum GPParameterDirection
    {
        /// <summary>
        /// Specifies the parameter direction is input.
        /// </summary>
        Input,

        /// <summary>
        /// Specifies the parameter direction is output.
        /// </summary>
        Output,
    }
}
