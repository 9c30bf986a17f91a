using System;
using esriGISClient;
using ESRI.ArcGISExplorer.Internal;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace ESRI.ArcGISExplorer.Data
{
    /// <summary>
    /// Holder class for catalog nodes that are an exploded representation
    /// of metdata.  Things like services and properties
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), InternalUseOnlyAttribute()]
    public partial class AGSFolder : AGSObject
    {
        /// <summary>
        /// Zero until OnConstruction runs; the constructor shown here never calls it, so EntryPoint
        /// would treat the object as uninitialised.
        /// </summary>
        private protected uint _threadId;
        readonly ServerConnectionWrapper _ipConnection = new ServerConnectionWrapper();
        List<AGSObject> _objects;
        bool _populated = false;
        AGSCatalog _parentCatalog;

        private protected void OnConstruction()
        {
            // Captures the building thread; every later entry through EntryPoint must come from
            // this same thread.
            _threadId = (uint)AppDomain.GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        private protected void EntryPoint()
        {
            // The zero check tells a skipped OnConstruction apart from an ordinary cross-thread
            // call.
            if ((uint)AppDomain.GetCurrentThreadId() != _threadId)
            {
                if (_threadId == 0)
                {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        private protected void BaseClassOnly()
        {
        }

        /// <summary>
        /// Create a new object.
        /// </summary>
        /// <param name="pConntion">Connection to the server holding the services.</param>
        /// <param name="pServerObjectName">Identify the server object on the server pConnection.</param>
        /// <param name="name">Name for the folder.</param>
        public unsafe AGSFolder(AGSCatalog parentCatalog, IAGSServerConnection2* pConntion, IAGSEnumServerObjectName* pServerObjectName, string name)
        {
            // Created empty up front so Objects never wraps a null list, even before any load.
            _objects = new List<AGSObject>();
            // Only the connection is kept; the server object name enumerator is accepted but not
            // stored.
            _ipConnection.AssignFrom(pConntion);
            _parentCatalog = parentCatalog;
            Name = name;
        }

        /// <summary>
        /// The list children of the Service;.
        /// This causes a web service to be invoked.
        /// </summary>
        public ReadOnlyCollection<AGSObject> Objects
        {
            get
            {
                // Loading happens on first read of Objects and may call a web service, so the
                // first access can be slow or fail.
                if (!_populated)
                {
                    PopulateChildServices();
                }

                // Each call wraps the cached list in a new read-only view.
                return new ReadOnlyCollection<AGSObject>(_objects);
            }
        }

        /// <summary>
        /// Indicates if the server has been combected.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                // Reflects whether children were loaded, not whether the server is currently
                // reachable.
                return _populated;
            }
        }
    }
}
