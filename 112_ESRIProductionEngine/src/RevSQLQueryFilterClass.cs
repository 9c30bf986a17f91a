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
    /// Holds IQueryFilter objects: AppendQueryFilter adds one, and GetQueryFilter reads one back by
    /// int index. No member shown removes filters or reports how many there are.
    /// </summary>
    [ComImport, Guid("51216B70-29F7-4CF8-9DF9-C1B6FF7266F4"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevSQLQueryFilterClass : IRevQuerySetFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern IQueryFilter GetQueryFilter([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void AppendQueryFilter(IQueryFilter ipQueryFilter);
    }
}
