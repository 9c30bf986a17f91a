using System;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor 
{
	/// <summary>
	/// Used for a set of constants used for Editor.
	/// </summary>
	internal class Constants
	{
        /// <summary>
        /// Default data source type; compared as an exact string, so any change in spelling or case
        /// stops matching.
        /// </summary>
        internal const string DATASOURCE_DEF_TYPE = "ArcGIS Server Local";
        internal const string MAP_SERVER = "MapServer";
        internal const string FEATURE_ID = "fid"; 
        /// <summary>
        /// Tolerances are integers, and these defaults apply only when no other value is set.
        /// </summary>
        internal const int DEFAULT_SNAP_TOL = 6;
        internal const int DEFAULT_SEL_TOL = 6;
        /// <summary>
        /// Upper bound on features returned by one selection.
        /// </summary>
        internal const int DEFAULT_SEL_LIM = 20;

        /// <summary>
        /// Option panel names; keep each distinct so panels don't collide.
        /// </summary>
        internal const String GENERAL_OPTION = "General";
        internal const String LAYERS_OPTION = "Layers";
        internal const String VERSIONS_OPTION = "Versions";
        internal const String SETTINGS_OPTION = "Settings";
        internal const String ADVANCED_OPTION = "Advanced";

        internal const string UNSAVED_EDITS_ID = "unsavedEditsID";
        internal const string AJAX_ACTIVITY_DIV_ID = "ajaxActivityID";
        internal const string ATTRIBUTES_DIV_ID = "edAttributes";
        /// <summary>
        /// Label shown in place of a version name when the data source has no versions.
        /// </summary>
        internal const string NONVERSIONED_IDENTIFIER = "[not versioned]";

        /// <summary>
        /// The name of the graphics resource in which Editor adds edit sketch and shape highlighting to.
        /// </summary>
        internal const string GRAPHICS_RESOURCE_NAME = "EditorGraphicsLayer";

        /// <summary>
        /// Identifies the table name for a temporary featureclass used for selection.
        /// </summary>
        internal const string HIGHLIGHTED_FEATURE_TABLENAME = "AGSEditor_SelectedFeature";

        /// <summary>
        /// Error code from Geometry Object
        /// </summary>
        internal const int E_GEOMETRY_CANT_CUT_POLYGON = -2147220943;
	}
}
