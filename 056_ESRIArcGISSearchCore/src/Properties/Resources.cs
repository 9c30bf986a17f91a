// Written from its callers: the part's string table (Resources.resx and its Designer.cs) is missing; the plainest
// form the code reads: one English string per name.
namespace ESRI.ArcGIS.SearchCore.Properties
{
    /// <summary>
    /// Each property is static and read-only, and its getter returns a fixed English literal, so
    /// the text is the same under every UI culture and reading it never fails or returns null.
    /// </summary>
    internal class Resources
    {
        internal static string Data
        {
            get { return "Data"; }
        }

        /// <summary>
        /// A single word, unlike the full-sentence messages at InternalParserReturnedNull and
        /// SyntaxError, which end in a period.
        /// </summary>
        internal static string Error
        {
            get { return "Error"; }
        }

        internal static string FileGeodatabase
        {
            get { return "File Geodatabase"; }
        }

        /// <summary>
        /// Formed by appending " Feature Dataset" to the FileGeodatabase text;
        /// PersonalGeodatabaseFeatureDataset does the same with PersonalGeodatabase.
        /// </summary>
        internal static string FileGeodatabaseFeatureDataset
        {
            get { return "File Geodatabase Feature Dataset"; }
        }

        internal static string GeoprocessingPackage
        {
            get { return "Geoprocessing Package"; }
        }

        internal static string InternalParserReturnedNull
        {
            get { return "The query parser returned no query."; }
        }

        internal static string LocatorPackage
        {
            get { return "Locator Package"; }
        }

        internal static string Map
        {
            get { return "Map"; }
        }

        internal static string PersonalGeodatabase
        {
            get { return "Personal Geodatabase"; }
        }

        internal static string PersonalGeodatabaseFeatureDataset
        {
            get { return "Personal Geodatabase Feature Dataset"; }
        }

        internal static string ProjectWorkspace
        {
            get { return "Project Workspace"; }
        }

        internal static string Raster
        {
            get { return "Raster"; }
        }

        /// <summary>
        /// Follows the same " Feature Dataset" suffix pattern, but no plain SDE entry exists to
        /// pair with it.
        /// </summary>
        internal static string SDEFeatureDataset
        {
            get { return "SDE Feature Dataset"; }
        }

        internal static string SpatialDatabaseConnection
        {
            get { return "Spatial Database Connection"; }
        }

        /// <summary>
        /// The only entry that is a symbol rather than words: a one-character string.
        /// </summary>
        internal static string SynonymsPrefix
        {
            get { return "~"; }
        }

        internal static string SyntaxError
        {
            get { return "Syntax error in the search text."; }
        }

        internal static string Tool
        {
            get { return "Tool"; }
        }

        internal static string Toolbox
        {
            get { return "Toolbox"; }
        }

        /// <summary>
        /// Toolbox, Toolset and Tool are three separate strings, so each can be changed without
        /// affecting the others.
        /// </summary>
        internal static string Toolset
        {
            get { return "Toolset"; }
        }
    }
}
