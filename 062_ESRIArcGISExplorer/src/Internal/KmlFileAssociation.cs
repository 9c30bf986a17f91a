/*
 * Binds each instance to the thread that constructed it. OnConstruction stores the current thread
 * id, and EntryPoint later throws when called from any other thread.
 */
namespace ESRI.ArcGISExplorer.Internal
{
    /// <summary>
    /// KmlFileAssociation defines file association for KML / KMZ files that will be routed to the ArcGIS Explorer application
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class KmlFileAssociation
    {
        private protected uint _threadId;

        private protected readonly gz _iKmlFileAssociation;

        /// <summary>
        /// Must run before EntryPoint is used; until then the stored id stays zero.
        /// </summary>
        private protected void OnConstruction()
        {
            _threadId = Module1.GetCurrentThreadId();
            Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        private protected void EntryPoint()
        {
            if (Module1.GetCurrentThreadId() != _threadId)
            {
                // A zero id means OnConstruction never ran, so this is reported as an internal
                // error rather than as cross-thread access.
                if (_threadId == 0u)
                {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        private protected void BaseClassOnly()
        {
        }
    }
}
