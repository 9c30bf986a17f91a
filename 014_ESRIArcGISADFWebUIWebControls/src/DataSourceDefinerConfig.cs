using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// A definer of the data sources config: the type of the control that defines a data source, and whether it
    /// takes the target type it is asked for.
    /// </summary>
    [Serializable]
    internal class DataSourceDefinerConfig
    {
        /// <summary>
        /// Assembly and class of the definer.
        /// </summary>
        public TypeConfig Definer;

        /// <summary>
        /// Whether the definer is told which target type it defines.
        /// </summary>
        public bool SupportsTarget;
    }
}
