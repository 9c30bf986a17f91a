using System.Resources;

namespace ESRI.ImageServer.ISClient
{
    /// <summary>
    /// Holds the shared resource manager of the client library.
    /// </summary>
    public class ResMan
    {
        /// <summary>
        /// Static, so it is shared by every derived class in the process.
        /// </summary>
        protected static ResourceManager myResourceManager;

        /// <summary>
        /// Every construction of a derived instance resets the shared manager to null for all
        /// instances.
        /// </summary>
        protected ResMan()
        {
            myResourceManager = null;
        }
    }
}
