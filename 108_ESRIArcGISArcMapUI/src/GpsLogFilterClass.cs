/*
 * Wraps a native Catalog object filter that decides which IGxObjects a catalog dialog may list,
 * choose or save to. Name and Description are strings from native code, and each of the three Can
 * methods takes an IGxObject and answers with a bool.
 */
namespace ESRI.ArcGIS.ArcMapUI {
    using System.Runtime.InteropServices;
    
    
    [Guid("768D0AA1-B5A9-41DF-A425-A1D2D6F95BB3")]
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FCanCreate)))]
    [ClassInterface(ClassInterfaceType.None)]
    public class GpsLogFilterClass : GpsLogFilter, ESRI.ArcGIS.Catalog.IGxObjectFilter {
        
        /// <summary>
        /// Name and Description both come back as BSTRs converted to .NET strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern string get_Name();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern string get_Description();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxObject @object);
        
        /// <summary>
        /// result is passed in and out, so the native filter can change what a double-click does
        /// while also returning whether the object can be chosen.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxObject @object, [In()] [Out()] ref ESRI.ArcGIS.Catalog.esriDoubleClickResult result);
        
        /// <summary>
        /// Location is the target container and newObjectName the proposed name;
        /// objectAlreadyExists is in and out, so the filter can report a name clash alongside its
        /// bool answer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxObject Location, [In()] [MarshalAs(UnmanagedType.BStr)] string newObjectName, [In()] [Out()] ref bool objectAlreadyExists);
    }
}
