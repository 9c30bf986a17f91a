namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Interface implemented by objects that contain TreeViewPlus nodes.
    /// </summary>
    public interface ITreeViewPlusNodeContainer
    {
        /// <summary>
        /// Child nodes
        /// </summary>
        TreeViewPlusNodeCollection Nodes { get; set; }

        /// <summary>
        /// Value
        /// </summary>
        string Value { get; set; }

        /// <summary>
        /// Value path
        /// </summary>
        string ValuePath { get; }

        /// <summary>
        /// Depth
        /// </summary>
        int Depth { get; }

        /// <summary>
        /// Offset
        /// </summary>
        int Offset { get; }

        /// <summary>
        /// Starting position
        /// </summary>
        int StartingPosition { get; }
    }
}
