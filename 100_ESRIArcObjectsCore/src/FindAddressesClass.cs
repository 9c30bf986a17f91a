/*
 * Managed wrapper for a COM address finder that plays two roles. As an IFinder, it is set up with
 * the application and a find-panel event sink, then runs Find against a callback and can be
 * stopped or reset. As an ILocatorExtensionEvents sink, it receives notices of locators and
 * categories being added, removed or changed. Every member is extern, so construction goes through
 * the CLSID in the Guid attribute and each call is forwarded to the native object.
 */
namespace ESRI.ArcObjects.Core {
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("E9C42254-1DD4-11D3-9F53-00C04F8ED1C4")]
    public class FindAddressesClass : ESRI.ArcObjects.Core.FindAddresses, ESRI.ArcGIS.ArcMapUI.IFinder, ESRI.ArcObjects.Core.ILocatorExtensionEvents {
        
        /// <summary>
        /// Both arguments are marshaled inward as interface pointers; the second is an
        /// IFindPanelEvents sink that the native control can call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitializeControl([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Framework.AppRef pApplication, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.ArcMapUI.IFindPanelEvents pFindEventsCallBack);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateControl();
        
        /// <summary>
        /// Getter of an indexed ColumnWidth property, marked SpecialName because C# has no syntax
        /// for named indexed properties; the column number goes in and the width comes back as an
        /// int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern int get_ColumnWidth([System.Runtime.InteropServices.In()] int column);
        
        /// <summary>
        /// The callback is handed over as an interface pointer, so the native search can call back
        /// into managed code through it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.ArcMapUI.IFindCallBack pFindCallBack);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void NewSearch();
        
        /// <summary>
        /// Category is marshaled as a BSTR, the ILocator as an interface pointer and Index as a
        /// plain int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LocatorAdded([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Category, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ILocator Locator, [System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Unlike LocatorAdded, this identifies the locator only by category and index, with no
        /// ILocator reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LocatorRemoved([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Category, [System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CategoryRemoved([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Category);
        
        /// <summary>
        /// Takes no arguments, so the receiver learns nothing beyond the fact that it was called; a
        /// failing HRESULT surfaces to the managed caller as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AllLocatorsRemoved();
        
        /// <summary>
        /// Receives the same category-and-index pair as LocatorRemoved rather than an ILocator
        /// reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CurrentLocatorChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Category, [System.Runtime.InteropServices.In()] int Index);
    }
}
