using System;
using System.ComponentModel;
using ESRI.ArcGISExplorer.Internal;
using System.Runtime.InteropServices;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Mapping;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// A Slide popup represents a Popup associated with a Slide.
    /// The content of a popup is the result of a query submitted on another MapItem.
    /// This class is only used internally for serialization of Presentations.
    /// Do not use it in your applications.
    /// </summary>
    [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class SlidePopup
    {
        private uint _threadId;
        /// <summary>
        /// Never assigned here, so PopupItemID reports the empty Guid unless it is set elsewhere.
        /// </summary>
        private Guid _popupItem;
        private Slide _slide;

        #region Threading

        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();

        private void OnConstruction()
        {
            _threadId = GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
        }

        private void EntryPoint()
        {
            if (GetCurrentThreadId() != _threadId)
            {
                if (_threadId == 0u)
                {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                ESRI.ArcGISExplorer.Internal.ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Needed for serialization.
        /// </summary>
        public SlidePopup()
        {
            // Records the creating thread; only PopupItemID checks it, while the auto-properties
            // skip EntryPoint.
            OnConstruction();
        }
        #endregion

        #region Public members

        /// <summary>
        /// The object to which the popup is associated.  
        /// </summary>
        public string PopupItemID
        {
            get
            {
                EntryPoint();
                // The id is read-only, and XmlSerializer does not write get-only properties, so it
                // does not appear in saved XML.
                return _popupItem.ToString();
            }
            set { EntryPoint(); _popupItem = String.IsNullOrEmpty(value) ? Guid.Empty : new Guid(value); }
        }

        /// <summary>
        /// The query used to create the popup.  
        /// </summary>
        public string PopupQuery { get; set; }

        /// <summary>
        /// True if the popup is pinned on the slide.
        /// </summary>
        public bool Pinned { get; set; }
        #endregion
    }
}
