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
    /// Gives access to a fabric's tables, picked by an esriCadastralFabricTable value; the
    /// interface is vtable-only and marked automation-compatible.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("99CCDC59-A3F5-43D7-BB5C-52713009E8FD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICadastralFabric
    {
        /// <summary>
        /// Written as a plain method, so C# calls get_CadastralTable(value) and receives the COM
        /// table as an ITable reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITable get_CadastralTable([In] esriCadastralFabricTable Table);
    }
}
