using System;

using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Data
{
    /// <summary>
    /// Provides data about an individual globe layer
    /// that belongs to a globe service.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [InternalUseOnly]
    public class AGSGlobeService : AGSObject
    {
        #region Thread affinity support
        /// <summary>
        /// The thread id stays zero until OnConstruction runs, and EntryPoint treats zero as
        /// uninitialised.
        /// </summary>
        private protected uint _threadId;

        /// <summary>
        /// The recorded thread becomes the only one EntryPoint accepts for this object.
        /// </summary>
        private protected void OnConstruction()
        {
            //record the thread id
            _threadId = NativeMethods.GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        private protected void EntryPoint()
        {
            // Any mismatch with the recorded thread throws. The zero case is checked first to
            // report a missing construction step.
            if (NativeMethods.GetCurrentThreadId() != _threadId)
            {
                if (_threadId == 0)
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }


        private protected void BaseClassOnly()
        {
        }
        #endregion
        #region Members

        /// <summary>
        /// This holds the native globe layer info. It is readonly, so it is set only during
        /// construction.
        /// </summary>
        private readonly GlobeLayerInfoHandle _iGlobeLayerInfo;
        private string _parentName; //Name of the service that owns the globe layer

        #endregion

        /// <summary>
        /// Gets the name of the service that owns this globe layer
        /// </summary>
        public string ParentName
        {
            get
            {
                // ParentName has no setter and may be null if construction never set it.
                return _parentName;
            }
        }

    }
}
