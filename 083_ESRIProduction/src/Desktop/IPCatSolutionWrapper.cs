// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Declares no members, so it adds no vtable slots beyond IUnknown. An object exposes it only
    /// as an identity that callers find by querying this GUID.
    /// </summary>
    [Guid("7A13AEE9-C95B-45EA-953A-B42249F34F9E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPCatSolutionWrapper
    {
    }
}
