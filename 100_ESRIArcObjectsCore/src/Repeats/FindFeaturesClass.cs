/*
 * Wraps a COM finder that implements IFinder. InitializeControl receives the application reference
 * and a find-panel event sink, Find receives a callback interface, and Stop and NewSearch take no
 * arguments. Every method is extern and forwarded to the native object created by CLSID.
 */
namespace ESRI.ArcObjects.Core {
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("8803C8F0-75FE-11D3-A6A6-0008C7D3AE50")]
    public class FindFeaturesClass : ESRI.ArcObjects.Core.FindFeatures, ESRI.ArcObjects.Core.IFinder {
        
        /// <summary>
        /// Both arguments are passed as interface pointers and marshaled inward only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitializeControl([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.AppRef pApplication, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IFindPanelEvents pFindEventsCallBack);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateControl();
        
        /// <summary>
        /// SpecialName marks this as the getter of an indexed ColumnWidth property keyed by column
        /// number; C# cannot declare such a property, so it appears as a method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern int get_ColumnWidth([System.Runtime.InteropServices.In()] int column);
        
        /// <summary>
        /// The callback is an interface pointer the native search can call back into during the
        /// find.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IFindCallBack pFindCallBack);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void NewSearch();
    }
}
