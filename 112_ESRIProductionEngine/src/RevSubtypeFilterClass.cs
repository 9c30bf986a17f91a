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
    /// SetUpFilter takes the table and the subtype code together in one call, and GetSubtypeCode
    /// returns an int with no arguments. No member shown sets the code on its own.
    /// </summary>
    [ComImport, Guid("AFC5CA5D-4C1E-452F-B90B-681D5E81598A"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevSubtypeFilterClass : IRevSubtypeFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int GetSubtypeCode();
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void SetUpFilter(ITable ipTable, int lSubtypeCode);
    }
}
