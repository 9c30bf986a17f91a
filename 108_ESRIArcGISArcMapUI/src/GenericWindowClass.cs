/*
 * Wraps a native window object whose bounds are read and written as four integer edges, and which
 * can be shown, hidden or redrawn. Calls go straight to the COM object, and nothing is cached on
 * the managed side.
 */
namespace ESRI.ArcGIS.ArcMapUI {
    using System.Runtime.InteropServices;
    
    
    [Guid("4B043FA1-7906-11D2-A084-0000F8775BF9")]
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FCanCreate)))]
    [ClassInterface(ClassInterfaceType.None)]
    public class GenericWindowClass : GenericWindow, IGenericWindow {
        
        /// <summary>
        /// Returns all four edges through out parameters in one call, rather than through separate
        /// properties.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryPosition(out int left, out int top, out int right, out int bottom);
        
        /// <summary>
        /// Takes the edges in the same left, top, right, bottom order that QueryPosition returns
        /// them, so a read-modify-write round trip keeps the order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PutPosition([In()] int left, [In()] int top, [In()] int right, [In()] int bottom);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Show([In()] bool Show);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
    }
}
