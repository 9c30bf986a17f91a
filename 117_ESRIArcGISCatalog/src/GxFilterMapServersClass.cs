/*
 * Maps a COM filter class into managed code; the object is created through COM from the GUID below
 * and answers all three filter queries natively.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Catalog
{
    
    /// <summary>
    /// ComImport with this GUID makes new perform COM activation rather than managed construction.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D5222D62-3809-4863-8E81-FDB2C9047EB8")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GxFilterMapServersClass : GxFilterMapServers, IGxObjectFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object, [In][Out] ref esriDoubleClickResult result);
        /// <summary>
        /// objectAlreadyExists may be changed by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([MarshalAs(UnmanagedType.Interface), In] IGxObject Location, [MarshalAs(UnmanagedType.BStr), In] string newObjectName, [In][Out] ref bool objectAlreadyExists);
    }
}
