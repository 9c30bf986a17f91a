/*
 * Wraps a COM sketch-properties window that also acts as an extension. Its members are extern
 * calls that the runtime forwards to the COM object: a startup and shutdown pair, plus an
 * extension name reachable through `IExtension`.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface((short) 0), Guid("9195DE79-0699-460F-BA0C-29647F878828")]
    public class SketchPropertiesWindowClass : SketchPropertiesWindow, ISketchPropertiesWindow, IExtension
    {
        /// <summary>
        /// `initializationData` is passed by `ref` and marshaled as a VARIANT, so the COM side can
        /// replace the caller's value during startup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Startup([In, MarshalAs(UnmanagedType.Struct)] ref object initializationData);
        /// <summary>
        /// `Shutdown` closes the lifecycle that `Startup` opens.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Shutdown();
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.esriSystem.IExtension.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
