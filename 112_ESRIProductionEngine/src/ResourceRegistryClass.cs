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
    /// GetUniqueResources returns an esriSystem ISet, which callers cast item by item.
    /// ExportIntoOtherRegistry accepts any IResourceRegistry as its target, including another
    /// ResourceRegistryClass. ReplaceUniqueResource takes the resource name and the resource as
    /// separate arguments.
    /// </summary>
    [ComImport, Guid("AE2D60D2-43AF-41D9-B444-310F56FADFE7"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ResourceRegistryClass : IResourceRegistry
    {
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern ISet GetUniqueResources();
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void ExportIntoOtherRegistry([In, MarshalAs(UnmanagedType.Interface)] IResourceRegistry ipOtherRegistry);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void ReplaceUniqueResource(IRevResourceName ipResourceName, IRevResource ipResource);
    }
}
