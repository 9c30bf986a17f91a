/*
 * Wraps a COM DLL thread manager as a ComImport class whose one extern method forwards to the
 * native object. Unlike the other wrappers here, it carries no TypeLibType attribute.
 */
#pragma warning disable 1591

namespace ESRI.ArcObjects.Core {
    
    
    /// <summary>
    /// Class implementation for 
    /// <see cref="DllThreadManager" />
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("057C74E0-FAF0-45CB-89E3-AF132BE1A2A7")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class DllThreadManagerClass : DllThreadManager, IDllThreadManager {

        /// <summary>
        /// Takes no arguments and returns nothing, so all of its work happens in the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnShutdown();
    }
}
