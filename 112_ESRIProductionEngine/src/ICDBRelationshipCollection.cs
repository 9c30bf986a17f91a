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
    /// IUnknown-based view of a relationship collection that exposes only its size; calls bind by
    /// vtable slot in declaration order, so members must not be inserted above Count.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("77D669F5-83B0-4B59-8A4A-38097DF69DC4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICDBRelationshipCollection
    {
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
