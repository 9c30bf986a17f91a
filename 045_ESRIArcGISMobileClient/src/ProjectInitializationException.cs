/*
 * Internal exception type whose two public constructors forward a message, and optionally the
 * inner exception that caused it, to System.Exception.
 */
namespace ESRI.ArcGIS.Mobile.Client
{
    internal class ProjectInitializationException : System.Exception
    {
        public ProjectInitializationException(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }

        public ProjectInitializationException(string message)
            : base(message)
        {
        }
    }
}
