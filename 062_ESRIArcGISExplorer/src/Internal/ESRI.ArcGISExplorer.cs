/*
 * Wraps COM objects for ArcSDE connection settings and version information in managed types bound
 * to one thread, and describes where a layer's data comes from. WrapperCore4 and VersionInfoCore
 * hold the raw IUnknown pointer, the owning thread id and a one-way disposed flag. Their owning
 * wrapper calls into them for entry guards, on-demand construction and HRESULT checks, so the COM
 * object can be built lazily on first need. ArcSDEConnectionProperties forwards all such plumbing
 * to its embedded WrapperCore4 and serializes itself through XmlHelper. DataSourceProperties holds
 * no COM object: it records a source kind with its path, dataset name and connection or in-memory
 * data, and locks the connection fields while marked connected.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using System.Runtime.CompilerServices;

/// <summary>
/// Four-byte native value whose two static helpers take pointers to such values and pass them to
/// Module1 routines; nothing in this struct reads or writes the four bytes itself.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4), MiscellaneousBits(64), DebugInfoInPDB, NativeCppClass]
internal struct PointerCopyHelper
{
    [SpecialName]
    public unsafe static void CopyFrom(PointerCopyHelper* target, PointerCopyHelper* source)
    {
        // Forwards target and source exactly as received and adds no checks of its own, so the
        // caller must supply usable pointers.
        Module1.gmk(target, source);
    }

    [SpecialName]
    public unsafe static void Destroy(PointerCopyHelper* target)
    {
        // Only the target pointer is passed on; there is no second operand.
        Module1.gml(target);
    }
}
/// <summary>
/// Same four-byte native shape as PointerCopyHelper, with move and release entry points in place of
/// copy and destroy.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4), MiscellaneousBits(64), NativeCppClass, DebugInfoInPDB]
internal struct PointerMoveHelper
{
    [SpecialName]
    public unsafe static void MoveFrom(PointerMoveHelper* target, PointerMoveHelper* source)
    {
        // Forwards both pointers unchanged, in target-then-source order, matching CopyFrom.
        Module1.gmq(target, source);
    }

    [SpecialName]
    public unsafe static void Release(PointerMoveHelper* target)
    {
        // Single-pointer counterpart to MoveFrom, forwarded as received.
        Module1.gmr(target);
    }
}
namespace ESRI.ArcGISExplorer.Internal
{
    using ESRI.ArcGISExplorer.Data;
    using esriSystem;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    internal partial struct WrapperCore4
    {
        /// <summary>
        /// Changed only through the Disposed setter, which accepts only true, so once set the core
        /// can never be made usable again.
        /// </summary>
        private bool _disposed;
        /// <summary>
        /// Raw COM pointer; null means not attached yet, and Init refuses to replace a non-null
        /// value.
        /// </summary>
        private unsafe IUnknown* _pUnk;
        /// <summary>
        /// Thread that constructed or attached the object; CheckThread compares each guarded call
        /// against it.
        /// </summary>
        private uint _threadId;
        /// <summary>
        /// Per-instance sequence number drawn from the shared WrapperCoreStatic.NextUID counter
        /// during OnConstruction.
        /// </summary>
        private int _uid;

        /// <summary>
        /// Attaches a pointer exactly once. A null pointer and a second attach both throw
        /// InternalException, and because both tests come before any assignment, a failed call
        /// leaves the thread id and pointer as they were. On success the thread id is re-recorded,
        /// so the attaching thread becomes the owner.
        /// </summary>
        private unsafe void Init(IUnknown* pUnk)
        {
            if (pUnk == null)
            {
                throw new InternalException("Trying to initialise a WrapperCore with a null IUnknown*");
            }
            if (this._pUnk != null)
            {
                throw new InternalException("Trying to set the IUnknown* on a WrapperCore which already has an IUnknown*");
            }
            this._threadId = Module1.GetCurrentThreadId();
            this._pUnk = pUnk;
        }

        /// <summary>
        /// First step in a wrapper's life: environment start-up and the STA check run before
        /// anything is recorded, then the thread id and unique id are stamped. The counter is
        /// pre-incremented, so if NextUID held 41 this core receives 42 and the counter is left at
        /// 42.
        /// </summary>
        internal void OnConstruction(ArcSDEConnectionProperties wrapper)
        {
            Environment.Init();
            ComHelpers.CheckSTAThread();
            this._threadId = Module1.GetCurrentThreadId();
            this._uid = ++WrapperCoreStatic.NextUID;
            // Testing IsEnabled first avoids building the trace message, including its
            // Environment.GetStackTrace call, when wrapper tracing is off.
            if (Logger.IsEnabled(LogSource.WrapperTrace))
            {
                Logger.Log(this.MakeTraceMessage(wrapper, "OnConstruction"), LogSource.WrapperTrace);
            }
        }

        internal uint ThreadId
        {
            get
            {
                return this._threadId;
            }
        }
        /// <summary>
        /// Read by Guard and EntryPointLazy; the setter only ever moves it from false to true.
        /// </summary>
        internal bool Disposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._disposed;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Any false value throws InternalException; assigning true again is accepted and
                // changes nothing.
                bool expected = true;
                if (value != expected)
                {
                    throw new InternalException("Disposed flag set to false.");
                }
                this._disposed = value;
            }
        }

        /// <summary>
        /// Returns the stored pointer as is, null when detached; unlike _pwIUnknown it never
        /// triggers construction.
        /// </summary>
        internal unsafe IUnknown* GetIUnknown()
        {
            return this._pUnk;
        }

        /// <summary>
        /// Builds one trace line from elapsed time, the wrapper's GetInfo text, the event name and
        /// a stack trace. The first slot is left-aligned in six characters with two decimals, so an
        /// elapsed value of 3.14159 prints as "3.14" plus two spaces, and 12.5 as "12.50" plus one
        /// space.
        /// </summary>
        internal string MakeTraceMessage(ArcSDEConnectionProperties wrapper, string message)
        {
            return string.Format("{0,-6:0.00} {1} {2} {3}", new object[] { Environment.GetTimeSinceInitialization(), this.GetInfo(wrapper), message, Environment.GetStackTrace(2) });
        }

        /// <summary>
        /// Reads the stored pointer only and never constructs, so it is safe to ask before deciding
        /// whether to build.
        /// </summary>
        internal unsafe bool Attached
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return (this.GetIUnknown() != null);
            }
        }

        /// <summary>
        /// Attaches without adding a WrapperMap entry; the internal ArcSDEConnectionProperties
        /// constructor attaches this way.
        /// </summary>
        internal unsafe void SetIUnknown(ArcSDEConnectionProperties wrapper, IUnknown* pUnk)
        {
            this.Init(pUnk);
            if (Logger.IsEnabled(LogSource.WrapperTrace))
            {
                Logger.Log(this.MakeTraceMessage(wrapper, "Attach"), LogSource.WrapperTrace);
            }
        }

        /// <summary>
        /// Attaches, then registers the pointer-to-wrapper pair in WrapperMap. Registration follows
        /// Init, so if Init throws for a null or second pointer nothing is added to the map.
        /// </summary>
        internal unsafe void AttachNew(ArcSDEConnectionProperties wrapper, IUnknown* pUnk)
        {
            this.SetIUnknown(wrapper, pUnk);
            WrapperMap.AddArcSdeConnectionProperties(pUnk, wrapper);
            if (Logger.IsEnabled(LogSource.WrapperTrace))
            {
                Logger.Log(this.MakeTraceMessage(wrapper, "AttachNew"), LogSource.WrapperTrace);
            }
        }

        /// <summary>
        /// The null test comes before the thread test, so a detached object reports
        /// ExplorerException rather than a threading error.
        /// </summary>
        internal unsafe void Check()
        {
            if (this._pUnk == null)
            {
                throw new ExplorerException("Object no longer valid.");
            }
            this.CheckThread();
        }

        /// <summary>
        /// Any call from a thread other than the recorded one is routed to
        /// ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess.
        /// </summary>
        internal void CheckThread()
        {
            if (Module1.GetCurrentThreadId() != this._threadId)
            {
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        /// <summary>
        /// Uses the COM rule that a negative HRESULT means failure; zero and positive success codes
        /// such as S_OK and S_FALSE pass silently. On failure the code is turned into an exception
        /// together with the current pointer, which is null if nothing is attached.
        /// </summary>
        internal unsafe void Verify(int hr)
        {
            if (hr < 0)
            {
                throw ExplorerException.FromComError(hr, this.GetIUnknown());
            }
        }

        /// <summary>
        /// Lighter entry check for members that must not force construction: thread first, then
        /// disposal, and no attach test, so it passes on a wrapper whose COM object does not exist
        /// yet.
        /// </summary>
        internal void EntryPointLazy(ArcSDEConnectionProperties wrapper)
        {
            this.CheckThread();
            if (this.Disposed)
            {
                throw new ObjectDisposedException("This instance of " + wrapper.GetType().Name + " has been disposed.");
            }
        }

        /// <summary>
        /// Full entry check. Disposal is tested first so a disposed wrapper is never rebuilt; a
        /// detached wrapper is then built through its Construct method; Check finally confirms a
        /// pointer now exists and the caller is on the owning thread.
        /// </summary>
        internal void Guard(ArcSDEConnectionProperties wrapper)
        {
            if (this.Disposed)
            {
                throw new ObjectDisposedException("This instance of " + wrapper.GetType().Name + " has been disposed.");
            }
            if (!this.Attached)
            {
                wrapper.Construct();
            }
            this.Check();
        }

        /// <summary>
        /// Returns the pointer, building the COM object through Construct first when detached, with
        /// "Constructing" and "Constructed" trace lines around the build. It checks neither
        /// disposal nor thread.
        /// </summary>
        internal unsafe IUnknown* _pwIUnknown(ArcSDEConnectionProperties wrapper)
        {
            if (!this.Attached)
            {
                if (Logger.IsEnabled(LogSource.WrapperTrace))
                {
                    Logger.Log(this.MakeTraceMessage(wrapper, "Constructing"), LogSource.WrapperTrace);
                }
                wrapper.Construct();
                if (Logger.IsEnabled(LogSource.WrapperTrace))
                {
                    Logger.Log(this.MakeTraceMessage(wrapper, "Constructed"), LogSource.WrapperTrace);
                }
            }
            return this.GetIUnknown();
        }

        /// <summary>
        /// Forces construction if needed, then hands the pointer to Marshal.GetObjectForIUnknown,
        /// which returns a runtime callable wrapper for the same COM object.
        /// </summary>
        internal unsafe object GetInternalObject(ArcSDEConnectionProperties wrapper)
        {
            return Marshal.GetObjectForIUnknown(new IntPtr((void*) this._pwIUnknown(wrapper)));
        }

        /// <summary>
        /// Get or Create a cached COM object
        /// </summary>
        public unsafe IPropertySet* GetCachedPropertySet(ArcSDEConnectionProperties wrapper, IPropertySet** pCachedValue)
        {
            // The cache slot belongs to the caller. Only while it holds null is it filled from the
            // wrapper's pointer, constructing first if needed; afterwards the same stored pointer
            // is returned without calling Module1 again.
            if (*pCachedValue == null)
            {
                *pCachedValue = (IPropertySet*) Module1.fha(this._pwIUnknown(wrapper));
            }
            return *pCachedValue;
        }
    }
}
namespace ESRI.ArcGISExplorer.Data
{
    using ESRI.ArcGISExplorer.Data.Internal;
    using ESRI.ArcGISExplorer.Internal;
    using esriSystem;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualC;

    public sealed partial class ArcSDEConnectionProperties : IDisposableWrapper
    {
        /// <summary>
        /// The core is a struct held in a field, so each call through this._core acts on this one
        /// stored value; copying it into a local or returning it from a property would make attach,
        /// thread and disposal updates land on a copy and be lost.
        /// </summary>
        private protected ESRI.ArcGISExplorer.Internal.WrapperCore4 _core;
        private unsafe IPropertySet* _pwFieldIPropertySet;
        /// <summary>
        /// Holds the last value worked out by the VersionType getter or stored by its setter.
        /// </summary>
        private AuthenticationMode _authMode;
        private VersionType _versionType;
        /// <summary>
        /// Touched only by the IsUsernamePasswordSaved property; the constructors that call
        /// SetUsernamePassword do not change it.
        /// </summary>
        private bool _isUsernamePasswordSaved;

        /// <summary>
        /// Same path as the _pwIUnknown property, so asking for the pointer may construct the COM
        /// object.
        /// </summary>
        internal unsafe IUnknown* GetIUnknown()
        {
            return this._core._pwIUnknown(this);
        }

        internal unsafe void AttachNew(IUnknown* pUnk)
        {
            this._core.AttachNew(this, pUnk);
        }

        internal unsafe void SetIUnknown(IUnknown* pUnk)
        {
            this._core.SetIUnknown(this, pUnk);
        }

        /// <summary>
        /// Marks the core disposed; from then on Guard, EntryPoint and EntryPointLazy throw
        /// ObjectDisposedException.
        /// </summary>
        void IDisposableWrapper.OnReleased()
        {
            this._core.Disposed = true;
        }

        /// <summary>
        /// The descriptor is just the runtime type name, "ArcSDEConnectionProperties".
        /// </summary>
        string IDisposableWrapper.GetDescriptor()
        {
            return this.GetType().Name;
        }

        private string GetInfo()
        {
            return this._core.GetInfo(this);
        }

        /// <summary>
        /// Every constructor path must reach this before attaching, since it performs environment
        /// start-up and the STA check.
        /// </summary>
        private protected void OnConstruction()
        {
            this._core.OnConstruction(this);
        }

        private protected unsafe IUnknown* _pwIUnknown
        {
            get
            {
                return this._core._pwIUnknown(this);
            }
        }

        private protected bool Attached
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._core.Attached;
            }
        }

        private protected void Guard()
        {
            this._core.Guard(this);
        }

        /// <summary>
        /// Runs the same full check as Guard, so any public member that calls EntryPoint may build
        /// the COM object on first use.
        /// </summary>
        private protected void EntryPoint()
        {
            this._core.Guard(this);
        }

        /// <summary>
        /// Use where construction must not be triggered; only the thread and disposal are checked.
        /// </summary>
        private protected void EntryPointLazy()
        {
            this._core.EntryPointLazy(this);
        }

        /// <summary>
        /// Forwards the class id pointer to the core together with this wrapper.
        /// </summary>
        private protected unsafe int CoCreate(_GUID* clsid)
        {
            return this._core.CoCreate(this, clsid);
        }

        /// <summary>
        /// Throws for negative HRESULTs, attaching the current pointer to the error.
        /// </summary>
        private protected void Verify(int hr)
        {
            this._core.Verify(hr);
        }

        /// <summary>
        ///  Returns Total  number of reference for the underlying COM object.
        ///  Primarily used for debug purpose.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), InternalUseOnly]
        public int GetRefCount()
        {
            // Delegates to the core; useful only for debugging reference balance.
            return this._core.GetRefCount();
        }

        /// <summary>
        /// Used by the TypeConveter to return the Wrapped COM interface as an object property to the caller.
        /// </summary>
        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public object InternalObject
        {
            get
            {
                // Reading this property builds the COM object if it is not attached yet.
                return this._core.GetInternalObject(this);
            }
        }

        /// <summary>
        /// Wrapper for IPropertySet*
        /// </summary>
        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        internal unsafe IPropertySet* GetIPropertySet()
        {
            return this._pwIPropertySet;
        }

        /// <summary>
        /// Wraps an existing pointer: the saved-credentials flag is cleared, OnConstruction
        /// performs start-up and stamps thread and id, then the pointer is attached with no
        /// WrapperMap entry. SetIUnknown must follow OnConstruction so the environment and STA
        /// check precede attaching.
        /// </summary>
        internal unsafe ArcSDEConnectionProperties(IUnknown* pUnk)
        {
            this._isUsernamePasswordSaved = false;
            this.OnConstruction();
            this.SetIUnknown(pUnk);
        }

        /// <summary>
        /// Initializes an instance of ArcSDEConnectionProperties with a Service and Database
        /// </summary>
        /// <param name="service">The ArcSDE service to connect to.</param>
        /// <param name="database">The DBMS database to connect to.</param>
        /// <remarks>If no version is specified, the ArcSDE connection properties object assigns a value of "DBO.DEFAULT".</remarks>
        public ArcSDEConnectionProperties(string service, string database)
        {
            // Uses OS authentication, leaves the server unset, and always sets the version to
            // "DBO.DEFAULT".
            this.Initialise(AuthenticationMode.OS, VersionType.Version);
            this.Version = "DBO.DEFAULT";
            this.Service = service;
            this.Database = database;
        }

        /// <summary>
        /// Initializes an instance of ArcSDEConnectionProperties with a Server, Service, Authentication Mode, Database, and Version
        /// </summary>
        /// <param name="server">The ArcSDE host name to connect to.</param>
        /// <param name="service">The ArcSDE service to connect to.</param>
        /// <param name="authMode">The authorization mode to use when opening the connection.</param>
        /// <param name="database">The DBMS database to connect to.</param>
        /// <param name="version">The geodatabase version to connect to.</param>
        public ArcSDEConnectionProperties(string server, string service, AuthenticationMode authMode, string database, string version)
        {
            this.Initialise(authMode, VersionType.Version);
            this.Server = server;
            this.Service = service;
            this.Database = database;
            // Only the empty string skips the Version setter; null is not equal to string.Empty,
            // so a null version is passed on to the setter.
            if (version != string.Empty)
            {
                this.Version = version;
            }
        }

        /// <summary>
        /// Initializes an instance of ArcSDEConnectionProperties with a Server, Service, User, Password, Database, and Version
        /// </summary>
        /// <param name="server">The ArcSDE host name to connect to.</param>
        /// <param name="service">The ArcSDE service to connect to.</param>
        /// <param name="user">The username to use when authenticating the connection.</param>
        /// <param name="password">The password to use when authenticating the connection.</param>
        /// <param name="database">The DBMS database to connect to.</param>
        /// <param name="version">The geodatabase version to connect to.</param>
        public ArcSDEConnectionProperties(string server, string service, string user, string password, string database, string version)
        {
            // DBMS authentication, with the credentials applied through SetUsernamePassword before
            // the database is set.
            this.Initialise(AuthenticationMode.DBMS, VersionType.Version);
            this.Server = server;
            this.Service = service;
            this.SetUsernamePassword(user, password);
            this.Database = database;
            // Same empty-string rule as the five-argument constructor: null still reaches the
            // Version setter.
            if (version != string.Empty)
            {
                this.Version = version;
            }
        }

        /// <summary>
        /// Initialises an instance of the ArcSDEConnectionProperties class
        /// </summary>
        /// <param name="server">The ArcSDE host to connect to.</param>
        /// <param name="service">The ArcSDE service to connect to.</param>
        /// <param name="user">The username to use when authenticating the connection.</param>
        /// <param name="password">The password to use when authenticating the connection.</param>
        /// <param name="database">The DBMS database to connect to.</param>
        public ArcSDEConnectionProperties(string server, string service, string user, string password, string database)
        {
            // Same as the six-argument form minus the version, so Version is never assigned here.
            this.Initialise(AuthenticationMode.DBMS, VersionType.Version);
            this.Server = server;
            this.Service = service;
            this.SetUsernamePassword(user, password);
            this.Database = database;
        }

        /// <summary>
        /// Initialises an instance of the ArcSDEConnectionProperties class
        /// </summary>
        /// <param name="server">The ArcSDE host to connect to.</param>
        /// <param name="service">The ArcSDE service to connect to.</param>
        /// <param name="user">The username to use when authenticating the connection.</param>
        /// <param name="password">The password to use when authenticating the connection.</param>
        public ArcSDEConnectionProperties(string server, string service, string user, string password)
        {
            // Neither database nor version is assigned; only host, service and credentials.
            this.Initialise(AuthenticationMode.DBMS, VersionType.Version);
            this.Server = server;
            this.Service = service;
            this.SetUsernamePassword(user, password);
        }

        /// <summary>
        /// Initialises an instance of the ArcSDEConnectionProperties class
        /// </summary>
        public ArcSDEConnectionProperties()
        {
            // Only Initialise runs, with DBMS authentication and the Version type; every
            // connection value keeps whatever Initialise leaves.
            this.Initialise(AuthenticationMode.DBMS, VersionType.Version);
        }

        /// <summary>
        /// Both accessors run the full entry check, so even reading the flag on a detached wrapper
        /// can construct its COM object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), InternalUseOnly]
        public bool IsUsernamePasswordSaved
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                this.EntryPoint();
                return this._isUsernamePasswordSaved;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.EntryPoint();
                this._isUsernamePasswordSaved = value;
            }
        }

        /// <summary>
        /// The getter ignores the stored value and recomputes it in priority order: a non-empty
        /// HistoricalName wins, then a HistoricalTimestamp other than DateTime.MinValue, then a
        /// non-empty Version, else None. For example, an empty HistoricalName with a timestamp set
        /// yields HistoricalTimestamp even when Version also has a value.
        /// </summary>
        public unsafe VersionType VersionType
        {
            get
            {
                this.EntryPoint();
                if (!string.IsNullOrEmpty(this.HistoricalName))
                {
                    this._versionType = VersionType.HistoricalName;
                }
                else if (this.HistoricalTimestamp != DateTime.MinValue)
                {
                    this._versionType = VersionType.HistoricalTimestamp;
                }
                else if (!string.IsNullOrEmpty(this.Version))
                {
                    this._versionType = VersionType.Version;
                }
                else
                {
                    this._versionType = VersionType.None;
                }
                return this._versionType;
            }
            // Pushes the chosen type into the property set through SyncVersionProperties before
            // storing it; the next read recomputes from the properties, so what comes back depends
            // on what SyncVersionProperties changed.
            set
            {
                this.EntryPoint();
                this.SyncVersionProperties(value, this._pwIPropertySet);
                this._versionType = value;
            }
        }

        /// <summary>
        /// Gets a value that indicates whether or not the Data Access Expansion Pack has been installed.
        /// </summary>
        public static bool CanUseDirectConnect
        {
            // Static, so there is no wrapper core to guard; it performs environment start-up and
            // the STA check itself before querying for the Data Access Expansion Pack.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                ESRI.ArcGISExplorer.Internal.Environment.Init();
                ComHelpers.CheckSTAThread();
                return ESRI.ArcGISExplorer.Internal.Environment.IsExpansionPackInstalled(ESRI.ArcGISExplorer.Internal.Environment.ExpansionPacks.DataAccessExpansionPack);
            }
        }

        /// <summary>
        /// Deserializes an instance of ArcSDEConnectionProperties from XML
        /// </summary>
        /// <param name="xml">The string of serialized data.</param>
        public static ArcSDEConnectionProperties CreateFromXmlString(string xml)
        {
            // Same start-up and STA check a wrapper's OnConstruction would do, needed here because
            // no instance exists yet.
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            return XmlHelper.FromXml<ArcSDEConnectionProperties>(xml);
        }

        /// <summary>
        /// Serializes an ArcSDEConnectionProperties object to an XML string
        /// </summary>
        public string ToXmlString()
        {
            // The full entry check makes serialization fail on a disposed instance or a foreign
            // thread, and may construct the COM object first.
            this.EntryPoint();
            return XmlHelper.ToXml<ArcSDEConnectionProperties>(this);
        }

        internal void Destroy()
        {
        }
    }
}
namespace ESRI.ArcGISExplorer.Data
{
    using ESRI.ArcGISExplorer.Data.Internal;
    using ESRI.ArcGISExplorer.Internal;
    using esriSystem;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualC;

    /// <summary>
    /// Managed description of a data source: a kind plus the fields that kind uses. Constructors
    /// assign every field, then call OnConstruction to stamp the thread. Setters check the thread,
    /// and the four connection-defining ones refuse changes while IsConnected is true. No COM
    /// pointer is held.
    /// </summary>
    public sealed class DataSourceProperties
    {

        /// <summary>
        /// Zero until OnConstruction runs; EntryPoint treats zero as a construction error.
        /// </summary>
        private protected uint _threadId;

        private DataSourceType _datasourceType;
        private string _path;
        private string _datasetName;
        private ArcSDEConnectionProperties _arcSdeConnectionProperties;
        private Table _inMemoryTable;
        private GPRecordSetLayer _recordsetLayer;
        private RecordSet _recordSet;
        /// <summary>
        /// Set from outside through IsConnected; while true, the DataSourceType, Path, DatasetName
        /// and ArcSDEConnectionProperties setters throw ConnectionException.
        /// </summary>
        private bool _isConnected;

        /// <summary>
        /// The thread id is recorded before environment start-up and the STA check; each
        /// constructor calls this last, after all fields are assigned.
        /// </summary>
        private protected void OnConstruction()
        {
            this._threadId = Module1.GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        /// <summary>
        /// Thread check only, with no disposal concept. The zero test sits inside the mismatch
        /// test, so a never-stamped object is reported as an InternalException instead of a
        /// threading error, and the extra test runs only when the ids differ.
        /// </summary>
        private protected void EntryPoint()
        {
            if (Module1.GetCurrentThreadId() != this._threadId)
            {
                if (this._threadId == 0)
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
        /// Returns an initialized instance.
        /// </summary>
        /// <remarks>
        /// This ctor method is only used by the internal to construct an instance
        /// using the internal data resource type.
        /// </remarks>
        /// <param name="recordSet">The Recordset object to be passed in</param>
        internal DataSourceProperties(RecordSet recordSet)
        {
            // Each of the three internal constructors marks the source InMemory and fills exactly
            // one of the in-memory fields, leaving the other two null and the string fields empty.
            this._datasourceType = DataSourceType.InMemory;
            this._path = string.Empty;
            this._datasetName = string.Empty;
            this._arcSdeConnectionProperties = null;
            this._inMemoryTable = null;
            this._recordsetLayer = null;
            this._recordSet = recordSet;
            this._isConnected = false;
            this.OnConstruction();
        }

        /// <summary>
        /// Returns an initialized instance.
        /// </summary>
        /// <remarks>
        /// This ctor method is only used by the internal to construct an instance
        /// using the internal data resource type.
        /// </remarks>
        /// <param name="recordsetLayer">The RecordsetLayer object to be passed in</param>
        internal DataSourceProperties(GPRecordSetLayer recordsetLayer)
        {
            this._datasourceType = DataSourceType.InMemory;
            this._path = string.Empty;
            this._datasetName = string.Empty;
            this._arcSdeConnectionProperties = null;
            this._inMemoryTable = null;
            this._recordsetLayer = recordsetLayer;
            this._recordSet = null;
            this._isConnected = false;
            this.OnConstruction();
        }

        /// <summary>
        /// Returns an initialized instance.
        /// </summary>
        /// <remarks>
        /// This ctor method is only used by the internal to construct an instance
        /// using the internal data resource type.
        /// </remarks>
        /// <param name="table">The InMemoryTable object to be passed in</param>
        internal DataSourceProperties(Table table)
        {
            this._datasourceType = DataSourceType.InMemory;
            this._path = string.Empty;
            this._datasetName = string.Empty;
            this._arcSdeConnectionProperties = null;
            this._inMemoryTable = table;
            this._recordsetLayer = null;
            this._recordSet = null;
            this._isConnected = false;
            this.OnConstruction();
        }

        /// <summary>
        /// Returns an initialized instance.
        /// </summary>
        /// <remarks>
        /// This method is used for constructing an instance using a shapefile or raster data resource type.
        /// </remarks>
        /// <param name="path">The path to the shapefile or raster data resource.</param>
        public DataSourceProperties(string path)
        {
            // File sources use only the path; dataset name stays empty.
            this._datasourceType = DataSourceType.File;
            this._path = path;
            this._datasetName = string.Empty;
            this._arcSdeConnectionProperties = null;
            this._inMemoryTable = null;
            this._recordsetLayer = null;
            this._recordSet = null;
            this._isConnected = false;
            this.OnConstruction();
        }

        /// <summary>
        /// Initializes an instance of DataSourceProperties with a path and datasetName for use with Personal or File Geodatabase.
        /// </summary>
        /// <param name="pathToGeodatabase">The path to the personal or file geodatabase.</param>
        /// <param name="datasetName">The dataset name to reference the layer in the geodatabase.</param>
        public DataSourceProperties(string pathToGeodatabase, string datasetName)
        {
            // Typed FileGeodatabase whatever the path points to; the constructor does not inspect
            // the path.
            this._datasourceType = DataSourceType.FileGeodatabase;
            this._path = pathToGeodatabase;
            this._datasetName = datasetName;
            this._arcSdeConnectionProperties = null;
            this._inMemoryTable = null;
            this._recordsetLayer = null;
            this._recordSet = null;
            this._isConnected = false;
            this.OnConstruction();
        }

        /// <summary>
        /// Initializes an isntance of DataSourceProperties with a Enterprise Geodatbase
        /// </summary>
        /// <param name="connectionProperties">The ArcSDEConnectionProperties information for the connection.</param>
        /// <param name="datasetName">The dataset name to reference the layer in the enterprise geodatabase.</param>
        public DataSourceProperties(ArcSDEConnectionProperties connectionProperties, string datasetName)
        {
            this._datasourceType = DataSourceType.ArcSDE;
            this._path = string.Empty;
            this._datasetName = datasetName;
            // Keeps the caller's connection properties by reference, so later changes to that
            // object show through here; Clone is what makes a separate copy.
            this._arcSdeConnectionProperties = connectionProperties;
            this._inMemoryTable = null;
            this._recordsetLayer = null;
            this._recordSet = null;
            this._isConnected = false;
            this.OnConstruction();
        }

        /// <summary>
        /// Returns a new uninitialized DataSourceProperties instance.
        /// 
        /// </summary>
        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public DataSourceProperties()
        {
            // Kind Unknown with empty strings and null objects; Clone builds its copy from this
            // state.
            this._datasourceType = DataSourceType.Unknown;
            this._path = string.Empty;
            this._datasetName = string.Empty;
            this._arcSdeConnectionProperties = null;
            this._inMemoryTable = null;
            this._recordsetLayer = null;
            this._recordSet = null;
            this._isConnected = false;
            this.OnConstruction();
        }

        /// <summary>
        /// The type of data source that this DataSourceProperties wraps
        /// 
        /// </summary>
        [XmlAttribute]
        public DataSourceType DataSourceType
        {
            // Getters skip the thread check; only setters call EntryPoint.
            get
            {
                return this._datasourceType;
            }
            set
            {
                this.EntryPoint();
                // Thread check first, then the connected test; to change these fields a caller
                // must set IsConnected to false beforehand.
                if (!this._isConnected)
                {
                    this._datasourceType = value;
                }
                else
                {
                    throw new ConnectionException("Unable to set DataSourceType property while layer is connected");
                }
            }
        }

        /// <summary>
        /// The location of the file that this DataSourceProperties wraps.
        /// 
        /// </summary>
        public string Path
        {
            get
            {
                return this._path;
            }
            set
            {
                // Same thread and connected rules as DataSourceType.
                this.EntryPoint();
                if (!this._isConnected)
                {
                    this._path = value;
                }
                else
                {
                    throw new ConnectionException("Unable to set Path property while layer is connected");
                }
            }
        }

        /// <summary>
        /// The selection keyword for the dataset.
        /// </summary>
        /// <value>
        /// On a geodatabase, this value is used to select a specific dataset within that resource.
        /// </value>
        /// <remarks>
        /// If you are connecting to a personal geodatabase
        /// (.mdb file) or a file geodatabase (.gdb directory),
        /// this keyword is the featureclass name.
        /// If you are connecting to an enterprise
        /// geodatabase (ArcSDE/ArcIMS feature service), it is the name of the featureclass or coverage.
        /// </remarks>
        public string DatasetName
        {
            get
            {
                return this._datasetName;
            }
            set
            {
                // Same thread and connected rules as DataSourceType.
                this.EntryPoint();
                if (!this._isConnected)
                {
                    this._datasetName = value;
                }
                else
                {
                    throw new ConnectionException("Unable to set DatasetName property while layer is connected");
                }
            }
        }

        /// <summary>
        /// The ArcSDEConnectionProperties for the data source.
        /// 
        /// </summary>
        public ArcSDEConnectionProperties ArcSDEConnectionProperties
        {
            get
            {
                return this._arcSdeConnectionProperties;
            }
            set
            {
                // Same thread and connected rules as DataSourceType; null is accepted while
                // disconnected.
                this.EntryPoint();
                if (!this._isConnected)
                {
                    this._arcSdeConnectionProperties = value;
                }
                else
                {
                    throw new ConnectionException("Unable to set ArcSDEConnectionProperties property while layer is connected");
                }
            }
        }

        /// <summary>
        /// No thread check and no guard: this flag is the switch that locks and unlocks the other
        /// setters. XmlIgnore keeps the connection state out of serialized output.
        /// </summary>
        [InternalUseOnly, XmlIgnore, EditorBrowsable(EditorBrowsableState.Never)]
        public bool IsConnected
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._isConnected;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._isConnected = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), InternalUseOnly, DefaultValue(""), XmlElement(ElementName="InMemoryTable")]
        public string XmlInMemoryTable
        {
            // Returns an empty string rather than null when no table exists; with DefaultValue("")
            // the XML serializer treats that as the default and can omit the element.
            get
            {
                string empty = null;
                this.EntryPoint();
                empty = string.Empty;
                if (this._inMemoryTable != null)
                {
                    empty = this._inMemoryTable.ToXmlString();
                }
                return empty;
            }
            set
            {
                this.EntryPoint();
                // Null or empty input leaves the current table unchanged rather than clearing it,
                // so a missing or empty element keeps whatever was there.
                if (!string.IsNullOrEmpty(value))
                {
                    this._inMemoryTable = Table.CreateFromXmlString(value);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), InternalUseOnly, DefaultValue(""), XmlElement(ElementName="RecordsetLayer")]
        public string XmlRecordsetLayer
        {
            // Same empty-string convention as XmlInMemoryTable, using the layer's own XML form.
            get
            {
                string empty = null;
                this.EntryPoint();
                empty = string.Empty;
                if (this._recordsetLayer != null)
                {
                    empty = this._recordsetLayer.ToXmlString();
                }
                return empty;
            }
            set
            {
                this.EntryPoint();
                // Null or empty input keeps the existing layer.
                if (!string.IsNullOrEmpty(value))
                {
                    this._recordsetLayer = GPRecordSetLayer.CreateFromXmlString(value);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), XmlElement(ElementName="RecordSet"), DefaultValue(""), InternalUseOnly]
        public string XmlRecordSet
        {
            // Same empty-string convention as XmlInMemoryTable, using the recordset's own XML
            // form.
            get
            {
                string empty = null;
                this.EntryPoint();
                empty = string.Empty;
                if (this._recordSet != null)
                {
                    empty = this._recordSet.ToXmlString();
                }
                return empty;
            }
            set
            {
                this.EntryPoint();
                // Null or empty input keeps the existing recordset.
                if (!string.IsNullOrEmpty(value))
                {
                    this._recordSet = RecordSet.CreateFromXmlString(value);
                }
            }
        }

        /// <summary>
        /// Clears the data source
        /// 
        /// </summary>
        public void Clear()
        {
            // Resets kind, path, dataset name, connection properties and the connected flag; the
            // in-memory table, recordset layer and recordset keep their values.
            this.EntryPoint();
            this._datasourceType = DataSourceType.Unknown;
            this._path = string.Empty;
            this._datasetName = string.Empty;
            this._arcSdeConnectionProperties = null;
            this._isConnected = false;
        }

        /// <summary>
        /// Creates a copy of the current object.
        /// 
        /// </summary>
        public DataSourceProperties Clone()
        {
            // Starts from the parameterless constructor; the public setters pass their checks
            // because the new object is unconnected and on the current thread. The three in-memory
            // objects are shared by reference, connection properties are cloned, and IsConnected
            // stays false in the copy.
            DataSourceProperties returnValue = null;
            this.EntryPoint();
            returnValue = new DataSourceProperties();
            returnValue.DataSourceType = this.DataSourceType;
            returnValue.Path = this.Path;
            returnValue.DatasetName = this.DatasetName;
            returnValue.InMemoryTable = this.InMemoryTable;
            returnValue.RecordsetLayer = this.RecordsetLayer;
            returnValue.RecordSet = this.RecordSet;
            // Null connection properties leave the copy's field null.
            if (this._arcSdeConnectionProperties != null)
            {
                returnValue.ArcSDEConnectionProperties = this._arcSdeConnectionProperties.Clone();
            }
            return returnValue;
        }

        /// <summary>
        /// Deserializes an instance of DataSourceProperties from XML
        /// </summary>
        /// <param name="xml">The string of serialized data.</param>
        public static DataSourceProperties CreateFromXmlString(string xml)
        {
            // Static entry point, so start-up and the STA check run here before deserializing.
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            return XmlHelper.FromXml<DataSourceProperties>(xml);
        }

        /// <summary>
        /// Serializes an DataSourceProperties object to an XML string
        /// </summary>
        public string ToXmlString()
        {
            // Only the thread is checked; serialization runs whether or not the source is marked
            // connected.
            this.EntryPoint();
            return XmlHelper.ToXml<DataSourceProperties>(this);
        }

        /// <summary>
        /// Internal accessors with no thread or connection checks; being non-public they are
        /// outside XML serialization, which goes through the Xml string properties instead.
        /// </summary>
        internal Table InMemoryTable
        {
            get
            {
                return this._inMemoryTable;
            }
            set
            {
                this._inMemoryTable = value;
            }
        }

        internal GPRecordSetLayer RecordsetLayer
        {
            get
            {
                return this._recordsetLayer;
            }
            set
            {
                this._recordsetLayer = value;
            }
        }

        internal RecordSet RecordSet
        {
            get
            {
                return this._recordSet;
            }
            set
            {
                this._recordSet = value;
            }
        }
    }
}
namespace ESRI.ArcGISExplorer.Internal
{
    using ESRI.ArcGISExplorer.Data;
    using esriGeoDatabase;
    using esriSystem;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    internal partial struct VersionInfoCore
    {
        /// <summary>
        /// Same fields and rules as WrapperCore4, bound to VersionInfo wrappers: one-way disposal
        /// flag, attach-once pointer, owning thread and sequence number.
        /// </summary>
        private bool _disposed;
        private unsafe IUnknown* _pUnk;
        private uint _threadId;
        private int _uid;

        /// <summary>
        /// Attach-once rule: null and a second pointer both throw before any state changes, and the
        /// attaching thread becomes the owner.
        /// </summary>
        private unsafe void Init(IUnknown* pUnk)
        {
            if (pUnk == null)
            {
                throw new InternalException("Trying to initialise a WrapperCore with a null IUnknown*");
            }
            if (this._pUnk != null)
            {
                throw new InternalException("Trying to set the IUnknown* on a WrapperCore which already has an IUnknown*");
            }
            this._threadId = Module1.GetCurrentThreadId();
            this._pUnk = pUnk;
        }

        /// <summary>
        /// Start-up and STA check run before the thread id and a new sequence number from the
        /// shared WrapperCoreStatic.NextUID counter are stamped.
        /// </summary>
        internal void OnConstruction(VersionInfo wrapper)
        {
            Environment.Init();
            ComHelpers.CheckSTAThread();
            this._threadId = Module1.GetCurrentThreadId();
            this._uid = ++WrapperCoreStatic.NextUID;
            if (Logger.IsEnabled(LogSource.WrapperTrace))
            {
                Logger.Log(this.MakeTraceMessage(wrapper, "OnConstruction"), LogSource.WrapperTrace);
            }
        }

        internal uint ThreadId
        {
            get
            {
                return this._threadId;
            }
        }
        /// <summary>
        /// Only ever moves from false to true; Guard and EntryPointLazy read it.
        /// </summary>
        internal bool Disposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._disposed;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Any false value throws InternalException, so disposal cannot be undone.
                bool expected = true;
                if (value != expected)
                {
                    throw new InternalException("Disposed flag set to false.");
                }
                this._disposed = value;
            }
        }

        internal unsafe IUnknown* GetIUnknown()
        {
            return this._pUnk;
        }

        /// <summary>
        /// Same layout as the WrapperCore4 trace line: elapsed time padded to six characters with
        /// two decimals, then info, event name and stack trace.
        /// </summary>
        internal string MakeTraceMessage(VersionInfo wrapper, string message)
        {
            return string.Format("{0,-6:0.00} {1} {2} {3}", new object[] { Environment.GetTimeSinceInitialization(), this.GetInfo(wrapper), message, Environment.GetStackTrace(2) });
        }

        internal unsafe bool Attached
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return (this.GetIUnknown() != null);
            }
        }

        /// <summary>
        /// Attaches without a WrapperMap entry, then logs "Attach" when tracing is on.
        /// </summary>
        internal unsafe void SetIUnknown(VersionInfo wrapper, IUnknown* pUnk)
        {
            this.Init(pUnk);
            if (Logger.IsEnabled(LogSource.WrapperTrace))
            {
                Logger.Log(this.MakeTraceMessage(wrapper, "Attach"), LogSource.WrapperTrace);
            }
        }

        /// <summary>
        /// Registers through WrapperMap.AddVersionInfo only after Init succeeds, so a rejected
        /// pointer never enters the map.
        /// </summary>
        internal unsafe void AttachNew(VersionInfo wrapper, IUnknown* pUnk)
        {
            this.SetIUnknown(wrapper, pUnk);
            WrapperMap.AddVersionInfo(pUnk, wrapper);
            if (Logger.IsEnabled(LogSource.WrapperTrace))
            {
                Logger.Log(this.MakeTraceMessage(wrapper, "AttachNew"), LogSource.WrapperTrace);
            }
        }

        /// <summary>
        /// Reports a detached object before checking the thread.
        /// </summary>
        internal unsafe void Check()
        {
            if (this._pUnk == null)
            {
                throw new ExplorerException("Object no longer valid.");
            }
            this.CheckThread();
        }

        internal void CheckThread()
        {
            if (Module1.GetCurrentThreadId() != this._threadId)
            {
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        /// <summary>
        /// Negative HRESULTs throw with the current pointer attached; zero and positive codes pass.
        /// </summary>
        internal unsafe void Verify(int hr)
        {
            if (hr < 0)
            {
                throw ExplorerException.FromComError(hr, this.GetIUnknown());
            }
        }

        /// <summary>
        /// Checks thread then disposal without constructing, for members that must work on a
        /// detached wrapper.
        /// </summary>
        internal void EntryPointLazy(VersionInfo wrapper)
        {
            this.CheckThread();
            if (this.Disposed)
            {
                throw new ObjectDisposedException("This instance of " + wrapper.GetType().Name + " has been disposed.");
            }
        }

        /// <summary>
        /// Disposal first so a disposed wrapper is not rebuilt; then construction on demand; then
        /// pointer and thread checks.
        /// </summary>
        internal void Guard(VersionInfo wrapper)
        {
            if (this.Disposed)
            {
                throw new ObjectDisposedException("This instance of " + wrapper.GetType().Name + " has been disposed.");
            }
            if (!this.Attached)
            {
                wrapper.Construct();
            }
            this.Check();
        }

        /// <summary>
        /// Builds the COM object through the wrapper's Construct when detached, logging around the
        /// build; no disposal or thread check.
        /// </summary>
        internal unsafe IUnknown* _pwIUnknown(VersionInfo wrapper)
        {
            if (!this.Attached)
            {
                if (Logger.IsEnabled(LogSource.WrapperTrace))
                {
                    Logger.Log(this.MakeTraceMessage(wrapper, "Constructing"), LogSource.WrapperTrace);
                }
                wrapper.Construct();
                if (Logger.IsEnabled(LogSource.WrapperTrace))
                {
                    Logger.Log(this.MakeTraceMessage(wrapper, "Constructed"), LogSource.WrapperTrace);
                }
            }
            return this.GetIUnknown();
        }

        /// <summary>
        /// Forces construction, then returns a runtime callable wrapper for the pointer.
        /// </summary>
        internal unsafe object GetInternalObject(VersionInfo wrapper)
        {
            return Marshal.GetObjectForIUnknown(new IntPtr((void*) this._pwIUnknown(wrapper)));
        }

        /// <summary>
        /// Get or Create a cached COM object
        /// </summary>
        public unsafe IVersionInfo* GetCachedVersionInfo(VersionInfo wrapper, IVersionInfo** pCachedValue)
        {
            // Fills the caller-owned slot from the wrapper's pointer only while it is null, so
            // repeated calls return the same cached pointer.
            if (*pCachedValue == null)
            {
                *pCachedValue = (IVersionInfo*) Module1.fhb(this._pwIUnknown(wrapper));
            }
            return *pCachedValue;
        }
    }
}
