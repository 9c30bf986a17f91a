using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;
namespace ESRI.ArcGISExplorer.Internal
{
    internal partial class GPToolInfoWrapper : IDisposableWrapper
    {
        private unsafe esriGeoprocessing.IGPToolInfo* _ptr;
        private bool _disposed;

        #region IDisposableWrapper members
        /// <summary>
        /// Called once the wrapped pointer has been released; clearing it keeps stale COM
        /// references out of later null checks.
        /// </summary>
        unsafe void IDisposableWrapper.OnReleased()
        {
            _ptr = null;
            _disposed = true;
        }
        string IDisposableWrapper.GetDescriptor()
        {
            string _descriptor;
            _descriptor = typeof(esriGeoprocessing.IGPToolInfo).Name;
            return _descriptor;
        }
        #endregion IDisposableWrapper members

        public unsafe GPToolInfoWrapper()
        {
            {
                _ptr = null;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        unsafe public string op_Implicit()
        {
            // Reports whether an interface pointer is held, returned as a string marker instead of
            // a bool.
            string retVal = ((((_ptr != null))) ? (msclr._detail_class._safe_true) : (msclr._detail_class._safe_false));
            return retVal;
        }

        [System.Runtime.CompilerServices.SpecialName]
        unsafe public GPToolInfoWrapper op_Assign(esriGeoprocessing.IGPToolInfo* _right)
        {
            // Returns this so assignments can be chained the same way a native assignment operator
            // would be.
            Assign(_right);
            return this;
        }
    }
}
namespace ESRI.ArcGISExplorer.Internal
{
    internal partial class ServerObjectNameWrapper : IDisposableWrapper
    {
        private unsafe esriGISClient.IAGSServerObjectName* _ptr;
        private bool _disposed;

        #region IDisposableWrapper members
        unsafe void IDisposableWrapper.OnReleased()
        {
            _ptr = null;
            _disposed = true;
        }
        string IDisposableWrapper.GetDescriptor()
        {
            string _descriptor;
            _descriptor = typeof(esriGISClient.IAGSServerObjectName).Name;
            return _descriptor;
        }
        #endregion IDisposableWrapper members

        public unsafe ServerObjectNameWrapper()
        {
            {
                _ptr = null;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        unsafe public ServerObjectNameWrapper op_Assign(esriGISClient.IAGSServerObjectName* _right)
        {
            Assign(_right);
            return this;
        }
    }
}
namespace ESRI.ArcGISExplorer.Internal
{
    internal partial class GPServerWrapper : IDisposableWrapper
    {
        private unsafe esriGeoprocessing.IGPServer2* _ptr;
        private bool _disposed;

        #region IDisposableWrapper members
        unsafe void IDisposableWrapper.OnReleased()
        {
            _ptr = null;
            _disposed = true;
        }
        string IDisposableWrapper.GetDescriptor()
        {
            string _descriptor;
            _descriptor = typeof(esriGeoprocessing.IGPServer2).Name;
            return _descriptor;
        }
        #endregion IDisposableWrapper members

        public unsafe GPServerWrapper()
        {
            {
                _ptr = null;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe public bool op_LogicalNot()
        {
            // True when no server interface is held, so callers can test for emptiness before use.
            bool retVal = ((((_ptr == null))) ? (true) : (false));
            return retVal;
        }

        [System.Runtime.CompilerServices.SpecialName]
        unsafe public GPServerWrapper op_Assign(esriGeoprocessing.IGPServer2* _right)
        {
            Assign(_right);
            return this;
        }
    }
}
namespace ESRI.ArcGISExplorer.Internal
{
    internal class GPResultWrapper : IDisposableWrapper
    {
        private unsafe esriGeoprocessing.IGPResult* _ptr;
        private bool _disposed;

        #region IDisposableWrapper members
        unsafe void IDisposableWrapper.OnReleased()
        {
            _ptr = null;
            _disposed = true;
        }
        string IDisposableWrapper.GetDescriptor()
        {
            string _descriptor;
            _descriptor = typeof(esriGeoprocessing.IGPResult).Name;
            return _descriptor;
        }
        #endregion IDisposableWrapper members

        public unsafe GPResultWrapper()
        {
            {
                _ptr = null;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        unsafe public string op_Implicit()
        {
            string retVal = ((((_ptr != null))) ? (msclr._detail_class._safe_true) : (msclr._detail_class._safe_false));
            return retVal;
        }
    }
}
namespace ESRI.ArcGISExplorer.Data
{
    [InternalUseOnly]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public partial class AGSGPService : AGSObject
    {
        private protected uint _threadId;
        private readonly ESRI.ArcGISExplorer.Internal.GPToolInfoWrapper _iGPToolInfo;
        private readonly ESRI.ArcGISExplorer.Internal.ServerObjectNameWrapper _iParentServerObject;
        private readonly ESRI.ArcGISExplorer.Internal.GPServerWrapper _iGPServer;
        private readonly ESRI.ArcGISExplorer.Internal.GPResultWrapper _iGPResult;

        // List of the parameters that make up the task
        private System.Collections.Generic.List<AGSGPServiceParameter> _parameters;

        // List of the GP results that result from running the task
        private System.Collections.Generic.List<AGSGPServiceParameter> _results;

        // The parent catalog object
        private AGSCatalog _parentCatalog;

        // Indicates if this is a valid connected object
        private bool _isConnected;

        #region XML properties
        private string _parentName;
        private string _parentUrl;
        private string _displayName;
        private string _helpUrl;
        /// <summary>
        /// This is the connection properties to use when this geoprocessing task needs to return a workspace as an output.
        /// </summary>
        private ArcSDEConnectionProperties _connectionProps;

        private bool _isAsynchronous;
        private string _jobID;
        private string _format;
        private string _description;
        private AGSVersion _serverVersion;
        private GPToolStatus _synchronousStatus;

        #endregion

        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();

        /// <summary>
        /// Records the creating thread before anything else so EntryPoint can later reject calls
        /// from other threads, then requires an STA thread for COM use.
        /// </summary>
        private protected void OnConstruction()
        {
            {
                _threadId = GetCurrentThreadId();
                ESRI.ArcGISExplorer.Internal.Environment.Init();
                ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
            }
        }

        /// <summary>
        /// Guards members that touch COM state: they may only run on the thread that built this
        /// object, recorded in OnConstruction.
        /// </summary>
        private protected void EntryPoint()
        {
            {
                if (GetCurrentThreadId() != _threadId)
                {
                    // A zero thread id means OnConstruction never ran, which points to a
                    // construction path other than the constructor below.
                    if (_threadId == 0)
                    {
                        throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                    }
                    ESRI.ArcGISExplorer.Internal.ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
                }
            }
        }

        private protected void BaseClassOnly()
        {
        }

        // Deserialize requires a zero-arg contructor
        #region public methods

        public AGSGPService()
        {
            {
                _iGPToolInfo = new ESRI.ArcGISExplorer.Internal.GPToolInfoWrapper();
                _iParentServerObject = new ESRI.ArcGISExplorer.Internal.ServerObjectNameWrapper();
                _iGPServer = new ESRI.ArcGISExplorer.Internal.GPServerWrapper();
                _iGPResult = new ESRI.ArcGISExplorer.Internal.GPResultWrapper();
                _parameters = null;
                _parentCatalog = null;
                _isConnected = false;
                // New instances count as asynchronous, which matches the DefaultValue on
                // XmlIsAsynchronous; the serializer omits a value equal to its DefaultValue.
                _isAsynchronous = true;
                _jobID = string.Empty;
                _format = string.Empty;
                _description = string.Empty;
                // Must stay equal to the DefaultValue on XmlServerVersion; otherwise an omitted
                // element would read back as a different version.
                _serverVersion = AGSVersion.V83;
                // Must stay equal to the DefaultValue on XmlSyncStatus for the same reason.
                _synchronousStatus = GPToolStatus.New;
                // Runs last so the thread id is taken only once every field has its default.
                OnConstruction();
            }
        }

        /// <summary>
        /// Turns this AGSGPService into a .eaz file containing all the xml along with any associated
        /// images such as icons.
        /// </summary>
        /// <param name="eazPath">The full file path to put the .eaz on disk.</param>
        /// <param name="groupCaption">The caption to show in the Explorer Ribbon UI.</param>
        /// <param name="largeImage">The desired large bitmap, may be null.</param>
        /// <param name="smallImage">The desired small bitmap, may be null.</param>
        /// <returns>Returns the value of eazPath if the file was successfully created.  If there
        /// was a failure null is returned.</returns>
        public string ToEaz(string eazPath, string groupCaption, System.Drawing.Image largeImage, System.Drawing.Image smallImage)
        {
            string _defFilePath;
            string _eazPath;
            string _tempFolder;
            string _largeImageFilePath;
            string _smallImageFilePath;
            string _relativeLargePath;
            string _relativeSmallPath;

            bool _haveLarge;
            bool _haveSmall;
            bool _failed = false;

            System.Xml.XmlWriter _writer;
            {
                _writer = null;
                _defFilePath = null;
                _tempFolder = null;
                _largeImageFilePath = null;
                _smallImageFilePath = null;
                _relativeLargePath = null;
                _relativeSmallPath = null;

                System.Xml.XmlDocument _xmlDoc;
                ESRI.ArcGISExplorer.Internal.ZipArchive _archive;
                System.Xml.XmlWriterSettings _settings;
                _writer = null;
                _settings = new System.Xml.XmlWriterSettings();
                _archive = null;
                _eazPath = string.Empty;
                // Files are staged in a folder named after the task inside the target folder, so
                // eazPath must be a directory, not a file path.
                _tempFolder = System.IO.Path.Combine(eazPath, Name);
                // This holds the Images folder path only long enough to create it; it is reset
                // below and later reused for the small image file.
                _smallImageFilePath = System.IO.Path.Combine(_tempFolder, "Images");
                if (!(System.IO.Directory.Exists(_tempFolder)))
                {
                    System.IO.Directory.CreateDirectory(_tempFolder);
                }
                if (!(System.IO.Directory.Exists(_smallImageFilePath)))
                {
                    System.IO.Directory.CreateDirectory(_smallImageFilePath);
                }
                _defFilePath = System.IO.Path.Combine(_tempFolder, "AddIns.xml");
                _largeImageFilePath = string.Empty;
                _smallImageFilePath = string.Empty;
                _relativeLargePath = string.Empty;
                _relativeSmallPath = string.Empty;
                _haveLarge = (null != largeImage);
                _haveSmall = (null != smallImage);
                if (_haveLarge)
                {
                    // The relative path is written into AddIns.xml and the absolute one is used
                    // for saving, so both must point to the same file under the staging folder.
                    _relativeLargePath = string.Format("Images\\{0}_LargeImage.png", Name);
                    _largeImageFilePath = System.IO.Path.Combine(_tempFolder, _relativeLargePath);
                }
                if (_haveSmall)
                {
                    _relativeSmallPath = string.Format("Images\\{0}_SmallImage.png", Name);
                    _smallImageFilePath = System.IO.Path.Combine(_tempFolder, _relativeSmallPath);
                }
                try
                {
                    {
                        _writer = System.Xml.XmlWriter.Create(_defFilePath, _settings);
                        _writer.WriteStartDocument();
                        _writer.WriteStartElement("ExplorerAddIns");
                        _writer.WriteAttributeString("groupCaption", groupCaption);
                        _writer.WriteAttributeString("name", Name);
                        _writer.WriteAttributeString("description", "");
                        _writer.WriteAttributeString("publisher", _parentUrl);
                        _writer.WriteStartElement("gpTool");
                        _writer.WriteAttributeString("caption", DisplayName);
                        _writer.WriteAttributeString("id", Name);
                        if (_haveLarge)
                        {
                            _writer.WriteAttributeString("largeImage", _relativeLargePath);
                        }
                        if (_haveSmall)
                        {
                            _writer.WriteAttributeString("smallImage", _relativeSmallPath);
                        }
                        // The task's own XML is parsed and its root element is copied raw into
                        // gpTool; WriteRaw performs no escaping, so the text must already be
                        // well-formed XML.
                        _xmlDoc = new System.Xml.XmlDocument();
                        _xmlDoc.LoadXml(ToXmlString());
                        _writer.WriteRaw(_xmlDoc.DocumentElement.OuterXml);
                        _writer.WriteEndElement();
                        _writer.WriteEndElement();
                        _writer.WriteEndDocument();
                        _writer.Flush();
                    }
                }
                catch (System.Exception)
                {
                    _failed = true;
                }
                finally
                {
                    // Closing in finally releases the file handle even after a failure, so the
                    // folder delete further down can succeed.
                    if (null != _writer)
                    {
                        _writer.Close();
                    }
                }
                try
                {
                    {
                        // Never overwrites an existing archive; it probes Name.eaz, then
                        // Name_1.eaz, Name_2.eaz and so on until it finds a free path.
                        _eazPath = System.IO.Path.Combine(eazPath, string.Format("{0}.eaz", Name));
                        int _fileCount;
                        _fileCount = 0;
                        while (System.IO.File.Exists(_eazPath))
                        {
                            _fileCount++;
                            _eazPath = System.IO.Path.Combine(eazPath, string.Format("{0}_{1}.eaz", Name, _fileCount));
                        }
                        // Create may return null; in that case nothing is added and the missing
                        // file makes the method return null.
                        _archive = _failed ? null : ESRI.ArcGISExplorer.Internal.ZipArchive.Create(_eazPath);
                        if (null != _archive)
                        {
                            _archive.AddFile(_defFilePath);
                            if (_haveLarge)
                            {
                                // Images are written to disk just before they are added, because
                                // the archive takes files from paths rather than from memory.
                                largeImage.Save(_largeImageFilePath, System.Drawing.Imaging.ImageFormat.Png);
                                _archive.AddFile(_largeImageFilePath);
                            }
                            if (_haveSmall)
                            {
                                smallImage.Save(_smallImageFilePath, System.Drawing.Imaging.ImageFormat.Png);
                                _archive.AddFile(_smallImageFilePath);
                            }
                        }
                    }
                }
                catch (System.Exception)
                {
                    _failed = true;
                }
                finally
                {
                    if (null != _archive)
                    {
                        _archive.Close();
                    }
                }
                try
                {
                    // The staging folder is removed whether or not the archive was built, and a
                    // failed delete is ignored. The recursive delete also removes anything that
                    // already sat in eazPath\Name before this call.
                    System.IO.Directory.Delete(_tempFolder, true);
                    if (_failed && System.IO.File.Exists(_eazPath))
                    {
                        System.IO.File.Delete(_eazPath);
                    }
                }
                catch (System.Exception)
                {
                }
                if (!_failed && System.IO.File.Exists(_eazPath))
                {
                    return _eazPath;
                }
                // Null signals failure to the caller. All exceptions in the steps above are
                // swallowed; success requires that no step failed and the archive file now exists.
                return ((string)null);
            }
        }

        /// <summary>
        /// Serializes this instance of AGSGPService to an XML string.
        /// </summary>
        /// <returns>A string containing this object represented in XML</returns>
        public string ToXmlString()
        {
            string retVal = ESRI.ArcGISExplorer.Internal.XmlHelper.ToXml(this);
            return retVal;
        }

        /// <summary>
        /// Create an instance of AGSGPService from the given xml string.
        /// </summary>
        /// <param name="xmlString">The XML that describes the AGSGPService.</param>
        /// <returns>Returns a populated AGSGPService if the given xml string was valid.</returns>
        public static ESRI.ArcGISExplorer.Data.AGSGPService CreateFromXmlString(string xmlString)
        {
            ESRI.ArcGISExplorer.Data.AGSGPService _retService;
            _retService = null;
            _retService = ESRI.ArcGISExplorer.Internal.XmlHelper.FromXml<ESRI.ArcGISExplorer.Data.AGSGPService>(xmlString);
            {
                ESRI.ArcGISExplorer.Data.AGSGPService _result;
                _result = _retService;
                return _result;
            }
        }

        /// <summary>
        /// Returns true if this instance of AGSGPService is equal to value
        /// Equal implies every writeable member has equivalent values.
        /// </summary>
        /// <param name="other">The object to compare against.</param>
        /// <returns>True if the two objects contain equal property values</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool Equals(ESRI.ArcGISExplorer.Data.AGSGPService other)
        {
            bool val1 = System.String.Equals(other.ParentUrl, ParentUrl);
            bool val2 = System.String.Equals(other.ParentName, ParentName);
            bool val3 = System.String.Equals(other.Name, Name);
            return val1 && val2 && val3;
        }

        /// <summary>
        /// Userfriendly way of saying the class is something.
        /// </summary>
        public override string ToString()
        {
            string _text;
            _text = string.Format("{0}\\{1}\\{2}", ParentUrl, ParentName, Name);
            return _text;
        }

        /// <summary>
        /// Indicates if any members or children of this class are dirty/changed
        /// </summary>
        /// <returns>True if the class is dirty and needs persisting</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsDirty()
        {
            bool _retVal;
            ESRI.ArcGISExplorer.Data.AGSGPServiceParameter _parameter;
            {
                _parameter = null;
                _retVal = false;
                {
                    System.Collections.Generic.List<ESRI.ArcGISExplorer.Data.AGSGPServiceParameter>.Enumerator _enumerator;
                    if (null == XmlParameters)
                    {
                        return _retVal;
                    }
                    // Stops at the first dirty parameter, since one is enough to require saving.
                    _enumerator = XmlParameters.GetEnumerator();
                    while (_enumerator.MoveNext())
                    {
                        _parameter = _enumerator.Current;
                        {
                            if (_parameter.IsDirty)
                            {
                                _retVal = true;
                                break;
                            }
                        }
                    }
                }
                return _retVal;
            }
        }

        /// <summary>
        /// Clears the dirty flag on this class.  This is called by the host application after saving 
        /// to disk.
        /// </summary>
        public void SetClean()
        {
            ESRI.ArcGISExplorer.Data.AGSGPServiceParameter _parameter;
            {
                _parameter = null;
                {
                    System.Collections.Generic.List<ESRI.ArcGISExplorer.Data.AGSGPServiceParameter>.Enumerator _enumerator;
                    if (null == XmlParameters)
                    {
                        return;
                    }
                    _enumerator = XmlParameters.GetEnumerator();
                    while (_enumerator.MoveNext())
                    {
                        _parameter = _enumerator.Current;
                        {
                            _parameter.IsDirty = false;
                        }
                    }
                }
            }
        }

        #endregion

        #region public properties

        /// <summary>
        /// The parent name
        /// </summary>
        public string ParentName
        {
            get
            {
                string _value;
                _value = _parentName;
                return _value;
            }
            set
            {
                _parentName = value;
            }
        }

        /// <summary>
        /// The parent url
        /// </summary>
        public string ParentUrl
        {
            get
            {
                string _value;
                _value = _parentUrl;
                return _value;
            }
            set
            {
                _parentUrl = value;
            }
        }

        /// <summary>
        /// The Display Name
        /// </summary>
        public string DisplayName
        {
            get
            {
                string _value;
                _value = _displayName;
                return _value;
            }
            set
            {
                _displayName = value;
            }
        }

        /// <summary>
        /// The HelpUrl
        /// </summary>
        public string HelpUrl
        {
            get
            {
                string _value;
                _value = _helpUrl;
                return _value;
            }
            set
            {
                _helpUrl = value;
            }
        }

        /// <summary>
        /// This is the connection properties to use when this geoprocessing task needs to return a workspace as an output.
        /// </summary>
        public ArcSDEConnectionProperties ConnectionProperties
        {
            get
            {
                ArcSDEConnectionProperties _value;
                _value = _connectionProps;
                return _value;
            }
            set
            {
                _connectionProps = value;
            }
        }

        /// <summary>
        /// Returns a read-only collection of the AGSGPServiceParameters associated with this instance.
        /// This is a readonly collection whose items can themselves be modified but can not be changed
        /// as far as order and count.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public System.Collections.ObjectModel.ReadOnlyCollection<AGSGPServiceParameter> Parameters
        {
            get
            {
                System.Collections.ObjectModel.ReadOnlyCollection<AGSGPServiceParameter> _value;
                // A new wrapper is built on every read. It reflects later changes to the list but
                // not a replacement of the list, and the constructor throws when the list is null.
                _value = new System.Collections.ObjectModel.ReadOnlyCollection<ESRI.ArcGISExplorer.Data.AGSGPServiceParameter>(XmlParameters);
                return _value;
            }
        }

        /// <summary>
        /// Only exposed for XML serialization/deserialization
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "Parameter")]
        public System.Collections.Generic.List<AGSGPServiceParameter> XmlParameters
        {
            get
            {
                System.Collections.Generic.List<AGSGPServiceParameter> _value;
                _value = _parameters;
                return _value;
            }
            set
            {
                _parameters = value;
            }
        }

        /// <summary>
        /// Indicates if this is a valid connected object.  In the changing world of ADF
        /// where objects are returned to associated the GIS they use is vital there is
        /// no notion of failing fast.  IsConnected will return false if this is a reference
        /// to a GIS object that is a zombie.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool IsConnected
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool _value;
                _value = _isConnected;
                return _value;
            }
        }

        /// <summary>
        /// JobID is used when asynchronous tasks are executing to get the current status of the job and
        /// later to get the results of the job.
        /// </summary>
        public string JobID
        {
            get
            {
                string _value;
                _value = _jobID;
                return _value;
            }
            set
            {
                _jobID = value;
            }
        }

        /// <summary>
        /// Returns the ServerUrl of this tasks host
        /// </summary>
        public string ServerUrl
        {
            get
            {
                EntryPoint();
                string _value;
                // The first occurrence of the parent name is used, so a parent name that also
                // appears earlier in the URL cuts the result short.
                _value = _parentUrl.Substring(0, _parentUrl.IndexOf(_parentName));
                return _value;
            }
        }

        /// <summary>
        /// Gets and Sets the desired result format.
        /// </summary>
        public string ResultFormat
        {
            get
            {
                string _value;
                _value = _format;
                return _value;
            }
            set
            {
                _format = value;
            }
        }

        /// <summary>
        /// Sets or Gets the GPServices description.
        /// </summary>
        public string Description
        {
            get
            {
                string _value;
                _value = _description;
                return _value;
            }
            set
            {
                _description = value;
            }
        }

        /// <summary>
        /// Internal property.  Gets/Sets the ServerVersion.  Having this serialized and used
        /// internally to help the ui determine color elements, not for extension writers.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [InternalUseOnly]
        [System.ComponentModel.DefaultValue(AGSVersion.V83)]
        [System.Xml.Serialization.XmlElement(ElementName = "ServerVersion")]
        public AGSVersion XmlServerVersion
        {
            get
            {
                AGSVersion _value;
                _value = _serverVersion;
                return _value;
            }
            set
            {
                _serverVersion = value;
            }
        }

        /// <summary>
        /// Returns the version of the server hosting this GPService.
        /// </summary>
        public AGSVersion ServerVersion
        {
            get
            {
                AGSVersion _value;
                _value = _serverVersion;
                return _value;
            }
        }

        /// <summary>
        /// Set or Get Method to designate whether the Published Service is Synchronous or Asynchronous
        /// </summary>
        [InternalUseOnly]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DefaultValue(true)]
        [System.Xml.Serialization.XmlElement(ElementName = "IsAsynchronous")]
        public bool XmlIsAsynchronous
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool _value;
                _value = _isAsynchronous;
                return _value;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                _isAsynchronous = value;
            }
        }

        /// <summary>
        /// Internal Property
        /// </summary>
        [InternalUseOnly]
        [System.ComponentModel.DefaultValue(GPToolStatus.New)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElement(ElementName = "SyncStatus")]
        public GPToolStatus XmlSyncStatus
        {
            get
            {
                GPToolStatus _value;
                _value = _synchronousStatus;
                return _value;
            }
            set
            {
                _synchronousStatus = value;
            }
        }
        #endregion
    }
}
