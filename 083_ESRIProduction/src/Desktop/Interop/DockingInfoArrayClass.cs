// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// A COM class of the desktop framework's native library, created by its class id.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("FE237967-2622-4244-AFD9-82D1A128CF41")]
    public class DockingInfoArrayClass : IDockingInfoArray
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add(IDockingInfo ipDockingInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IDockingInfo GetAt(int lIndex);
    }
}
