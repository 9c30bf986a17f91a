using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Mapping
{
    // --------------------------------------------------------------
    /// <summary>
    ///
    /// Arguments returned by the {@link Map.Graphics} event.
    /// </summary>
    ///
    // --------------------------------------------------------------
    public sealed class GraphicMouseEventArgs: MouseEventArgs
    {
        #region member variables

        private uint _threadId;
        /// <summary>
        /// Fixed at construction; callers get a read-only view they cannot change.
        /// </summary>
        private ReadOnlyCollection<Graphic> _graphics;
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of GraphicMouseEventArgs
        /// </summary>
        /// <param name="button">One of the System.Windows.Forms.MouseButtons values.</param>
        /// <param name="x">The x-coordinate of a mouse click, in pixels.</param>
        /// <param name="y">The y-coordinate of a mouse click, in pixels.</param>
        /// <param name="graphics">The list of graphics at the current location.</param>
        public GraphicMouseEventArgs( MouseButtons button, int x, int y, IList<Graphic> graphics )
            : base( button, 1, x, y, 0 )
        {OnConstruction();
            // The read-only collection wraps the given list, so later changes to that list by the
            // caller show through.
            _graphics = new ReadOnlyCollection<Graphic>(graphics);
        }

        /// <summary>
        /// Initializes a new instance of GraphicMouseEventArgs
        /// </summary>
        /// <param name="button">One of the System.Windows.Forms.MouseButtons values.</param>
        /// <param name="x">The x-coordinate of a mouse click, in pixels.</param>
        /// <param name="y">The y-coordinate of a mouse click, in pixels.</param>
        /// <param name="graphic">The graphic at the current location.</param>
        public GraphicMouseEventArgs( MouseButtons button, int x, int y, Graphic graphic )
            : base( button, 1, x, y, 0 ) 
        {List<Graphic> graphics = null;OnConstruction();
            // A null graphic still gives a one-item list holding null, so Count is 1.
            graphics = new List<Graphic>();
            graphics.Add( graphic );
            _graphics = new ReadOnlyCollection<Graphic>(graphics);
        }
        #endregion

        #region utility functions
        private void OnConstruction()
        {
            _threadId = NativeMethods.GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        private void EntryPoint()
        {
            if (NativeMethods.GetCurrentThreadId() != _threadId)
            {
                if (_threadId == 0)
                {throw new InternalException( "ThreadId is uninititialized, Check if the class been created with XO_CTOR" );}
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }
        #endregion

        #region properties
        /// <summary>
        /// Obsolete Use Graphics
        /// The graphic found
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("The Graphic property has been superceeded by the Graphics which can return multiple items.")]
        public Graphic Graphic
        {
            get
            {
                Graphic graphic = null;
                // Returns null for an empty list instead of throwing.
                if (_graphics.Count > 0)
                {
                    graphic = Graphics[0];
                }

                return graphic;
            }
            // The setter does nothing; the value is fixed at construction.
            set
            {
            }
        }

        /// <summary>
        /// Gets the graphics found
        /// </summary>
        public ReadOnlyCollection<Graphic> Graphics
        {
            get
            {
            ReadOnlyCollection<Graphic> graphics = _graphics;
            return graphics;}
        }
        #endregion
    }
}
