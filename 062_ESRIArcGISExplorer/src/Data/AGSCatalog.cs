using System;
using System.Collections.Generic;

using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Data
{
    /// <summary>
    /// Represents a list of objects from an ArcGIS server.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [InternalUseOnly]
    public partial class AGSCatalog
    {
        #region Thread affinity support
        /// <summary>
        /// Zero means OnConstruction has not run. EntryPoint uses that to tell a missing
        /// construction step from a cross-thread call.
        /// </summary>
        private protected uint _threadId;

        /// <summary>
        /// The owning thread id is recorded before Init and the STA check, so every later
        /// EntryPoint compares against the creating thread.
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
            // Every access must come from the creating thread. Any other thread is rejected, but
            // only after ruling out the uninitialised case.
            if (NativeMethods.GetCurrentThreadId() != _threadId)
            {
                // This check has to come first. Without it, an object that was never set up would
                // be reported as a threading fault instead of a construction fault.
                if (_threadId == 0)
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");

                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        /// <summary>
        /// This method is intentionally empty.
        /// </summary>
        private protected void BaseClassOnly()
        {
        }
        #endregion
        #region Members

        private readonly NameHandle _iName;
        private readonly ServerConnectionHandle _iConnection;
        /// <summary>
        /// Objects wraps this list without copying it. If the list is null, the ReadOnlyCollection
        /// constructor throws ArgumentNullException.
        /// </summary>
        private List<AGSObject> _objects;

        private string _url;
        private string _username;
        private string _password;
        private AGSBrowseTypes _browseTypes;
        #endregion

        /// <summary>
        /// Gets/sets the URL of the ArcGIS Server.
        /// </summary>
        public string Url
        {
            get
            {
                return _url;
            }
            set
            {
                _url = value;
            }
        }

        /// <summary>
        /// Gets/sets the userName to use when connecting to the server.
        /// </summary>
        public string Username
        {
            get
            {
                return _username;
            }
            set
            {
                _username = value;
            }
        }
        /// <summary>
        /// Gets/sets the password to use when connecting to the server.
        /// </summary>
        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = value;
            }
        }

        /// <summary>
        /// Static function used to sort AGSCatalog's by object name
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="obj2"></param>
        /// <returns></returns>
        public static int CompareAGSObjects<T>(T obj1, T obj2) where T:AGSObject
        {
            // This uses culture-sensitive string comparison. A null Name on obj1 throws
            // NullReferenceException, while a null on obj2 sorts first.
            return obj1.Name.CompareTo(obj2.Name);
        }

        /// <summary>
        /// Gets a readonly list of objects avaliable.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<AGSObject> Objects
        {
            get
            {
                // A new read-only view is returned on each call. It reflects later changes to the
                // underlying list, but callers cannot change the list through it.
                return new System.Collections.ObjectModel.ReadOnlyCollection<AGSObject>(_objects);
            }
        }
    }
    /// <summary>
    /// Represents an ArcGIS Server object.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [InternalUseOnly]
    public class AGSMapServer : AGSObject
    {
        /// <summary>
        /// Creates a new instance of an AGSMapServer object.
        /// </summary>
        /// <param name="name"></param>
        public AGSMapServer(string name)
        {
            Name = name;
        }
    }
    /// <summary>
    /// Represents an ArcGIS Server object.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [InternalUseOnly]
    public class AGSImageServer : AGSObject
    {
        /// <summary>
        /// Creates a new instance of an AGSImageServer object.
        /// </summary>
        /// <param name="name"></param>
        public AGSImageServer(string name)
        {
            Name = name;
        }
    }
    /// <summary>
    /// Represents an ArcGIS Server object.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [InternalUseOnly]
    public class AGSFeatureServer : AGSObject
    {
        /// <summary>
        /// Creates a new instance of an AGSFeatureServer object.
        /// </summary>
        /// <param name="name"></param>
        public AGSFeatureServer(string name)
        {
            Name = name;
        }
    }
}
