// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// IUnknown-based with no members; added members must follow native vtable order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3A1DE338-336C-42DC-81A8-9A23B34F7A24"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDECadastralFabric
    {
    }
}
