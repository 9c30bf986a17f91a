/*
 * Internal exception type that only forwards its message and optional inner exception to
 * System.Exception, adding no members.
 */
namespace ESRI.ArcGIS.Mobile.Client
{
    internal class ProjectOpenException : System.Exception
    {
        public ProjectOpenException(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }

        public ProjectOpenException(string message)
            : base(message)
        {
        }
    }
}
