using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// Provides member data for the MapDisplay.Mouse events that are raised when the user clicks,
    /// moves, or drags the mouse over the map display.
    /// </summary>
    public sealed class MapItemMouseEventArgs : MouseEventArgs
    {
        #region Internal Members

        /// <summary />
        protected UInt32 _threadId;
        /// <summary>
        /// Always non-null: both constructors create it, and the wrapper is read-only, so handlers
        /// cannot change it.
        /// </summary>
        ReadOnlyCollection<MapItem> _mapItems;
        protected void OnConstruction()
        {
            // This records the thread that created the object. EntryPoint compares later calls
            // against it, and STA is required.
            _threadId = Module1.GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        protected void EntryPoint()
        {
            if (Module1.GetCurrentThreadId() != _threadId)
            {
                // A value of 0 means OnConstruction never ran, so a different exception is thrown
                // than for a call from another thread.
                if (_threadId == 0)
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                else
                    ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        protected void BaseClassOnly()
        {
        }

        #endregion

        /// <summary>
        /// Initializes an instance of a MapItemMouseEventArgs class.
        /// </summary>
        /// <param name="button">One of the MouseButtons values indicating which mouse button was pressed. </param>
        /// <param name="x">X location of the mouse.</param>
        /// <param name="y">Y location of the mouse.</param>
        /// <param name="mapItems">A List of map items at the specified location.</param>
        public MapItemMouseEventArgs(MouseButtons button, int x, int y, IList<MapItem> mapItems)
            : base(button, 1, x, y, 0)
        {
            OnConstruction();
            // ReadOnlyCollection wraps the caller's list without copying it, so later changes the
            // caller makes to that list will show through. A null list throws here.
            _mapItems = new ReadOnlyCollection<MapItem>(mapItems);
        }

        /// <summary>
        /// Initializes an instance of a MapItemMouseEventArgs class.
        /// </summary>
        /// <param name="button">One of the MouseButtons values indicating which mouse button was pressed. </param>
        /// <param name="x">X location of the mouse.</param>
        /// <param name="y">Y location of the mouse.</param>
        /// <param name="mapItem">A map item at the specified location.</param>
        public MapItemMouseEventArgs(MouseButtons button, int x, int y, MapItem mapItem)
            : base(button, 1, x, y, 0)
        {
            OnConstruction();
            var mapItems = new List<MapItem>();
            // A null mapItem is still added, so MapItems.Count is 1 and MapItem returns null.
            mapItems.Add(mapItem);
            _mapItems = new ReadOnlyCollection<MapItem>(mapItems);
        }

        /// <summary>
        /// Gets the MapItem in the display. Returns null if no MapItem exists at the point provided.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("The MapItem property has been superceeded by the MapItems which can return multiple items.")]
        public MapItem MapItem
        {
            get
            {
                if (_mapItems.Count > 0)
                    return _mapItems[0];
                else
                    return null;
            }
            // The setter discards its value. It exists only to keep the property writable for
            // older callers.
            set { }
        }

        /// <summary>
        ///  Gets the map items in the display at the point provided. List will be empty if no MapItems exist at the point provided.
        /// </summary>
        public ReadOnlyCollection<MapItem> MapItems
        {
            get { return _mapItems; }
        }

    }
}
