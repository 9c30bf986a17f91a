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
    /// Exposes only Count and an indexed Item, with no slot to add or remove.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D67FF5C8-D915-458E-8731-5B63B9E59C05"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPCatRelationshipCollection
    {
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Item takes an integer position; pair it with Count to walk the collections returned by
        /// the relationship manager's lookups.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IPCatRelationship Item(int lIndex);
    }
}
