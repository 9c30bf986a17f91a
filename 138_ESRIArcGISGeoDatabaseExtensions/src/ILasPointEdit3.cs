// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CF30B31F-2037-4044-9084-B044D2EFEC65"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILasPointEdit3
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetClassFlag([In][MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In][MarshalAs(UnmanagedType.IUnknown)] object pAOI, [In] double bufferDistance, [In][MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pZRange, [In][MarshalAs(UnmanagedType.Interface)] ILasAttributeFilter pFilter, [In] int newFlags, [In] bool bClear, [In] bool bCalculateStats);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetClassCode([In][MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In][MarshalAs(UnmanagedType.IUnknown)] object pAOI, [In] double bufferDistance, [In][MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pZRange, [In][MarshalAs(UnmanagedType.Interface)] ILasAttributeFilter pFilter, [In] int newCode, [In] bool bCalculateStats);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeClassCode([In][MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In][MarshalAs(UnmanagedType.Interface)] esriSystem.ILongArray pExistingCodes, [In][MarshalAs(UnmanagedType.Interface)] esriSystem.ILongArray pNewCodes, [In] bool bCalculateStats);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EditClassCodeByClass([In] int FileIndex, [In][MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pPointIDs, [In] int newCode, [In] esriLasClassFlagEditType withheldFlag, [In] esriLasClassFlagEditType keyPointFlag, [In] esriLasClassFlagEditType syntheticFlag, out bool pbHasChange);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EditClassCode([In] int FileIndex, [In][MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pPointIDs, [In][MarshalAs(UnmanagedType.Interface)] esriSystem.ILongArray pCodes, out bool pbHasChange);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EditClassCodeByClass2([In] int FileIndex, [In][MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pPointIDs, [In] int newCode, [In] esriLasClassFlagEditType withheldFlag, [In] esriLasClassFlagEditType keyPointFlag, [In] esriLasClassFlagEditType syntheticFlag, [In] esriLasClassFlagEditType overlapFlag, out bool pbHasChange);
    }
}
