// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6D6DA78B-2F2F-41DD-B53C-0BA18D022B7F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILasPointEdit4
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

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClassifyGround([In][MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In][MarshalAs(UnmanagedType.Interface)] Geometry.IGeometry pAOI, [In][MarshalAs(UnmanagedType.Interface)] esriSystem.ILongArray pLasFiles, [In] double maxObjectSize, [In] esriLasGroundOption option, [In] bool bReuseExistingGround, [In] double demResolution, [In] bool bCalculateStats);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateColor([In][MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In][MarshalAs(UnmanagedType.Interface)] Geodatabase.IRasterDataset pRasterDataset, [In][MarshalAs(UnmanagedType.Interface)] Geometry.IGeometry pAOI, [In] int bandRed, [In] int bandGreen, [In] int bandBlue, [In] int bandNIR, [In] bool bCalculateStats);
    }
}
