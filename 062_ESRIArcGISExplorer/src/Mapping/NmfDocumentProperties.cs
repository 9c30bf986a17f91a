/*
 * Holds the document-level settings of an NMF document: display mode, open action, relative paths,
 * whether credentials are stored, and a nested screen overlay. Each property access first runs a
 * thread check, and each setter marks the object dirty. The constructor sets defaults and then
 * clears the dirty flag. The dirty state merges this object's own flag with the screen overlay's
 * flag. StoreAuthentication is what Basemap reads after loading a document to adjust each layer's
 * stored credentials.
 */
using System;
using System.ComponentModel;
using ESRI.ArcGISExplorer.Internal;
using System.Xml.Serialization;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary />
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class NmfDocumentProperties : PropertyIsDirty
    {
        #region Internal Members

        /// <summary>
        /// Holds the id of the creating thread; zero means OnConstruction never ran.
        /// </summary>
        private UInt32 _threadId;
        void OnConstruction()
        {
            _threadId = Module1.GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
        }
        void EntryPoint()
        {
            // Any call from a thread other than the creating one throws; an uninitialised id gets
            // an InternalException instead of the threading exception.
            if (Module1.GetCurrentThreadId() != _threadId)
            {
                if (_threadId == 0)
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                else
                    ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }
        void BaseClassOnly()
        {
        }

        /// <summary />
        internal NmfDocumentProperties()
        {
            // OnConstruction must run first, because the IsDirty setter below calls EntryPoint,
            // which needs the thread id.
            OnConstruction();
            Init();
            this.ScreenOverlay = new NmfScreenOverlay();
            // Runs after the overlay is assigned, so the reset also clears the new overlay's flag.
            IsDirty = false;
        }

        void Init()
        {
            // These defaults match the DefaultValue attributes on DisplayMode and
            // DocumentOpenAction, so the XML serializer omits them while unchanged.
            _displayMode = Mapping.DisplayMode.Display3D;
            _openAction = DocumentOpenAction.None;
            _coordinateSystem = "4326";
            _storeAuthentication = true;
        }
        #endregion

        DisplayMode _displayMode;
        bool _relativePaths;
        DocumentOpenAction _openAction;
        bool _storeAuthentication;
        NmfScreenOverlay screenOverlay;
        string _coordinateSystem;

        internal override bool IsDirty
        {
            get
            {
                EntryPoint();
                var retVal = this._isDirty;

                // The object is dirty if either flag is set. For example, own flag false and
                // overlay Enabled changed gives true.
                if (!retVal && screenOverlay != null)
                    retVal = screenOverlay.IsDirty;

                return retVal;
            }
            set
            {
                EntryPoint();
                // The setter pushes the same value into the overlay, so one reset clears both.
                this._isDirty = value;
                if (screenOverlay != null)
                {
                    screenOverlay.IsDirty = value;
                }
            }
        }

        /// <summary />
        [DefaultValue(DisplayMode.Display3D)]
        [XmlAttribute]
        public DisplayMode DisplayMode
        {
            get
            {
                EntryPoint();
                return _displayMode;
            }
            set
            {
                EntryPoint();
                this._displayMode = value;
                // Marks the object dirty even when the new value equals the old one.
                this.IsDirty = true;
            }
        }

        /// <summary />
        [DefaultValue(DocumentOpenAction.None)]
        public DocumentOpenAction DocumentOpenAction
        {
            get
            {
                EntryPoint();
                return this._openAction;
            }
            set
            {
                EntryPoint();
                this._openAction = value;
                this.IsDirty = true;
            }
        }

        /// <summary />
        public NmfScreenOverlay ScreenOverlay
        {
            get
            {
                // Neither accessor runs the thread check, and replacing the overlay does not set
                // the dirty flag.
                return screenOverlay;
            }
            set { screenOverlay = value; }
        }

        /// <summary />
        [DefaultValue(false)]
        public bool RelativePaths
        {
            get
            {
                EntryPoint();
                return this._relativePaths;
            }
            set
            {
                EntryPoint();
                this._relativePaths = value;
                this.IsDirty = true;
            }
        }

        /// <summary />
        public bool StoreAuthentication
        {
            get
            {
                EntryPoint();
                return this._storeAuthentication;
            }
            set
            {
                EntryPoint();
                this._storeAuthentication = value;
                this.IsDirty = true;
            }
        }
    }
}
