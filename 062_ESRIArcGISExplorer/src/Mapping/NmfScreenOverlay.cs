/*
 * Stores a document's screen overlay settings: whether it is enabled, its image path, and its
 * corner position. Every property checks that it is used on the creating thread, and every setter
 * raises IsDirty. NmfDocumentProperties owns one instance, merges its dirty flag into its own, and
 * resets both together.
 */
using System;
using System.ComponentModel;
using System.IO;
using ESRI.ArcGISExplorer.Internal;
using System.Xml.Serialization;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary />
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class NmfScreenOverlay : PropertyIsDirty
    {
        #region Internal Members

        private UInt32 _threadId;
        private void OnConstruction()
        {
            _threadId = Module1.GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
        }
        private void EntryPoint()
        {
            // Throws on any access from another thread; an uninitialised id gives an
            // InternalException.
            if (Module1.GetCurrentThreadId() != _threadId)
            {
                if (_threadId == 0)
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                else
                    ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }
        private void BaseClassOnly()
        {
        }

        /// <summary />
        internal NmfScreenOverlay()
        {
            // Captures the thread id before anything else, since every property goes through
            // EntryPoint.
            OnConstruction();


            // The empty path and TopLeft match the DefaultValue attributes, so unchanged values
            // are left out of the XML.
            _path = string.Empty;
            _position = DisplayPosition.TopLeft;
        }
        #endregion

        bool _enabled;
        string _path;
        DisplayPosition _position;

        /// <summary />
        [XmlAttribute]
        [DefaultValue(false)]
        public bool Enabled
        {
            get
            {
                EntryPoint();
                return _enabled;
            }
            set
            {
                EntryPoint();
                _enabled = value;
                // Marks the overlay dirty even when the value is unchanged.
                IsDirty = true;
            }
        }

        /// <summary />
        [XmlAttribute]
        [DefaultValue("")]
        public string Path
        {
            get
            {
                EntryPoint();
                return _path;
            }
            set
            {
                EntryPoint();
                this._path = value;
                this.IsDirty = true;
            }
        }

        /// <summary />
        [XmlAttribute]
        [DefaultValue(DisplayPosition.TopLeft)]
        public DisplayPosition Position
        {
            get
            {
                EntryPoint();
                return this._position;
            }
            set
            {
                EntryPoint();
                this._position = value;
                this.IsDirty = true;
            }
        }
    }
}
