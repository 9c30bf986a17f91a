// Written from its callers; the class id is the one part 100 gives it.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// A creatable COM coclass whose members forward directly to the runtime through InternalCall,
    /// with no managed body. It exposes no class interface and implements every ISelectionTracker
    /// member explicitly, so those calls are reachable only through an ISelectionTracker reference
    /// and not through a PolygonTrackerClass variable. The tracker carries a geometry plus the
    /// Locked and ShowHandles flags, takes mouse and key input and gives back move and resize
    /// feedback objects.
    /// </summary>
    [ComImport, Guid("8D1827B1-F336-11D0-83A5-080009B996CC"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class PolygonTrackerClass : PolygonTracker, ISelectionTracker
    {
        /// <summary>
        /// Returns the cursor for the given point as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ESRI.ArcGIS.Display.ISelectionTracker.QueryCursor( ESRI.ArcGIS.Geometry.IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern esriTrackerLocation ESRI.ArcGIS.Display.ISelectionTracker.HitTest( ESRI.ArcGIS.Geometry.IPoint Point);
        /// <summary>
        /// Takes the device context handle as a 32-bit int together with the display and an
        /// esriTrackerStyle value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Display.ISelectionTracker.Draw( IDisplay Display, int hDC, esriTrackerStyle Style);
        /// <summary>
        /// Each mouse handler receives the button, the shift state and the x and y coordinates as
        /// ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Display.ISelectionTracker.OnMouseDown( int button, int shift, int x, int y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Display.ISelectionTracker.OnMouseMove( int button, int shift, int x, int y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Display.ISelectionTracker.OnMouseUp( int button, int shift, int x, int y);
        /// <summary>
        /// The key handlers take a key code and a shift state and return a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Display.ISelectionTracker.OnKeyDown( int keyCode, int shift);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Display.ISelectionTracker.OnKeyUp( int keyCode, int shift);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Display.ISelectionTracker.Deactivate();
        /// <summary>
        /// The feedback parameter is passed by ref, so the caller's variable can be replaced by the
        /// object the call supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Display.ISelectionTracker.QueryMoveFeedback( ref IDisplayFeedback moveFeedback);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Display.ISelectionTracker.QueryResizeFeedback( ref IDisplayFeedback resizeFeedback);
        /// <summary>
        /// Geometry can be both read and assigned through ISelectionTracker.
        /// </summary>
        extern IGeometry ESRI.ArcGIS.Display.ISelectionTracker.Geometry { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ESRI.ArcGIS.Display.ISelectionTracker.Locked { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ESRI.ArcGIS.Display.ISelectionTracker.ShowHandles { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
