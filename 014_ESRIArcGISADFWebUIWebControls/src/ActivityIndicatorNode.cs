using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// A tree node shown while something is running (e.g. a task): an animated activity image followed by a text.
    /// The activity image is a resource of this type's Runtime folder.
    /// </summary>
    [Serializable]
    public class ActivityIndicatorNode : TreeViewPlusNode
    {
        /// <summary>
        /// Instantiate an empty node.
        /// </summary>
        public ActivityIndicatorNode()
        {
        }

        /// <summary>
        /// Instantiate a node with its text.
        /// </summary>
        public ActivityIndicatorNode(string text)
            : base(text)
        {
            ShowCheckBox = false;
        }
    }
}
