namespace ESRI.ArcGIS.Geoprocessor
{
    /// <summary>
    /// Interface for a new-style GPProcess.
    /// </summary>
    public interface IGPProcess
    {
        /// <summary>
        /// The toolbox containing the tool.
        /// </summary>
        string ToolboxDirectory
        {
            get;
        }
        /// <summary>
        /// The name of the toolbox containing the tool.
        /// </summary>
        string ToolboxName
        {
            get;
        }
        /// <summary>
        /// The name of the tool.
        /// </summary>
        string ToolName
        {
            get;
        }
        /// <summary>
        /// The alias that was used in the execute method.
        /// </summary>
        string Alias
        {
            get;
        }
        /// <summary>
        /// Parameter info for the tool.
        /// </summary>
        object[] ParameterInfo
        {
            // Execute and validate write outputs back into this same array by index, so
            // implementations must return a shared array rather than a fresh copy.
            get;
        }

    }
}
