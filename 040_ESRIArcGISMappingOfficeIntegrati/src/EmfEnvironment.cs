// Written from its callers.
using ESRI.ArcGIS.Mapping.ArcGISOnline;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    /// <summary>
    /// The add-in's view of its portal connection.
    /// </summary>
    public static class EmfEnvironment
    {
        /// <summary>Whether the portal asks for a token (rather than Windows or certificate sign-in).</summary>
        /// <summary>The signed-in user (null when nobody is signed in).</summary>
        public static EMFUser User { get; set; }

        public static bool IsTokenRequired
        {
            get { return Five20Environment.ArcGISOnline.IsTokenRequired; }
        }
    }
}
