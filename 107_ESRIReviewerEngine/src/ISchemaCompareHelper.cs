// Written from its callers; GUID generated here.
namespace ESRI.Reviewer.Engine {
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geoprocessing;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Unlike its neighbours, this interface carries no TypeLibType flags; the Guid and the
    /// IUnknown-based vtable alone fix how the single Compare method is reached.
    /// </summary>
    [ComImport(), Guid("2B94A912-28D7-4E5C-8566-7602DB2D091F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISchemaCompareHelper {
        
        /// <summary>
        /// Three BSTR inputs are followed by an enumeration, a bool and two interface pointers, all
        /// passed in the order shown. The bool result is taken from the native call's retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Compare([In, MarshalAs(UnmanagedType.BStr)] string strInputBaseSchema, [In, MarshalAs(UnmanagedType.BStr)] string strInputTestSchema, [In, MarshalAs(UnmanagedType.BStr)] string strPath, [In, MarshalAs(UnmanagedType.Interface)] IEnumGPValue ipIgnoreOptions, [In] bool blnIgnoreAdditiontoTest, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipMessages, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
    }
}
