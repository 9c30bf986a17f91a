// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Check-in and check-out operations for a product entry; each call takes an ArcGIS cancel
    /// tracker and a geoprocessing message collection as its last two arguments.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("55E4D402-5576-454C-89C4-EB6BB62CE341"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductEntry
    {
        /// <summary>
        /// The version is passed by value; the overwrite, keep-checked-out and keep-local-copy
        /// flags each cross as VARIANT_BOOL, and the comment as a BSTR.
        /// </summary>
        void CheckIn([In] tagCDBVersionData tNewVersion, [In] bool vblnOverWriteVersion, [In, MarshalAs(UnmanagedType.BStr)] string bstrComment, [In] bool bKeepCheckedOut, [In] bool bKeepLocalCopy, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        /// <summary>
        /// CheckOut and GetLocalCopy take the same parameters: a path BSTR, an overwrite flag, the
        /// cancel tracker and the messages.
        /// </summary>
        void CheckOut([In, MarshalAs(UnmanagedType.BStr)] string bstrCheckoutPath, [In] bool vblnOverWrite, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        /// <summary>
        /// Takes only the cancel tracker and the messages; it has no path or flag.
        /// </summary>
        void UndoCheckOut([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        void GetLocalCopy([In, MarshalAs(UnmanagedType.BStr)] string bstrCheckoutPath, [In] bool vblnOverWrite, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
    }
}
