// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// COM interop does not carry inheritance into the vtable, so COM clients see only Count and
    /// the indexer and must query IGenericInfo separately.
    /// </summary>
    [Guid("9FD34945-378E-43D1-BA4C-70CA1EB58489"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInfoCollection : IGenericInfo
    {
        int Count { get; }
        /// <summary>
        /// The indexer is exported to COM as a property, not as a .NET indexer.
        /// </summary>
        IGenericInfo this[int Index] { get; }
    }
}
