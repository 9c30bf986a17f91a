// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    [ComImport, Guid("004EE053-3288-4483-B012-69B6A79759CA"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevUtilsClass : RevUtils, IRevUtils
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IRevBatchJob ValidateBatchJob(IRevBatchJob ipBatchJob, bool bUpdateResources, IPropertySet ipValidationErrors);

        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] public virtual extern IRevBatchJob GetDefaultBatchJob([In, MarshalAs(UnmanagedType.Interface)] IResourceRegistry ipRegistry, [In, MarshalAs(UnmanagedType.Struct)] object defaultCheckTypes);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteSetCurrentVersion([In, MarshalAs(UnmanagedType.Interface)] IDataset ipDataset);
    }
}
