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
    /// Collects IRevResult objects through Append and reports a Count. IRevCheck.Run takes one of
    /// these as its last argument.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5C2C02A5-64E9-4CB8-9AE6-DDE94BFF0B66"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevResultEnum
    {
        int Count { get; }
        /// <summary>
        /// The result passes in only, as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Append([In, MarshalAs(UnmanagedType.Interface)] IRevResult ipResult);
    }
}
