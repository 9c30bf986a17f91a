using System;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    /// <summary>
    /// The exception thrown when a latest service does not have any editable mutable layers.
    /// </summary>
    class NoEditableLayersException : Exception
    {
        /// <summary>
        /// Signals that no layer in the service can be edited, so editing cannot start.
        /// </summary>
        public NoEditableLayersException()
            : base()
        {
        }
    }

    /// <summary>
    /// The exception thrown when all editable layers are not in the same version.
    /// Editor cannot be enabled.
    /// </summary>
    class InconsistantLayerVersioningException : Exception
    {
        /// <summary>
        /// Signals that the editable layers differ in versioning, which stops the editor from being
        /// enabled.
        /// </summary>
        public InconsistantLayerVersioningException()
            : base()
        {
        }
    }

    /// <summary>
    /// The exception thrown when editable mapserver layers use different databases (workspaces).
    /// Editor doesn't support multi-databases.
    /// </summary>
    class MultipleWorkspaceLayersException : Exception
    {
        /// <summary>
        /// Signals that editable layers come from more than one workspace.
        /// </summary>
        public MultipleWorkspaceLayersException()
            : base()
        {
        }
    }
}
