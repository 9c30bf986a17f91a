// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.Production.Defense.Engine.Interop
{
    /// <summary>
    /// COM interface for checking access to locations and unpacking products. Two permission checks
    /// each return a bool for a location string. GetUnpackedProducts returns a string array for a
    /// location and product list. UnpackProducts takes the products, a source and a destination.
    /// </summary>
    [ComImport, Guid("28A62D0C-A16F-4E63-930B-3E3DFCFAE104"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUnpackProductFiles
    {
        bool HasWritePermissions([In, MarshalAs(UnmanagedType.BStr)] string strLocation);
        bool HasReadPermissions([In, MarshalAs(UnmanagedType.BStr)] string strLocation);
        [return: MarshalAs(UnmanagedType.Interface)]
        IStringArray GetUnpackedProducts([In, MarshalAs(UnmanagedType.BStr)] string strLocation, [In, MarshalAs(UnmanagedType.Interface)] IStringArray ipProducts);
        /// <summary>
        /// Returns nothing, so results come back only through the messages object and cancel
        /// tracker passed in, or as an exception raised from a failing HRESULT.
        /// </summary>
        void UnpackProducts([In, MarshalAs(UnmanagedType.Interface)] IStringArray ipProducts, [In, MarshalAs(UnmanagedType.BStr)] string strSourceLocation, [In, MarshalAs(UnmanagedType.BStr)] string strDestination, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipMessages, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
    }
}
