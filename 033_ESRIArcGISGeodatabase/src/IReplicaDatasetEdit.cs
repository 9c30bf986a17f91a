// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// A COM interface with no declared members; a reference of this type can be cast to, held and
    /// passed, but not called.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DD28365E-4333-4215-9403-7B7866966DF8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IReplicaDatasetEdit
    {
    }
}
