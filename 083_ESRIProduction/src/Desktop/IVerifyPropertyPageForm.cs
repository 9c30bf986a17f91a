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
    /// Declares no members; only its IID identifies an object as this form for a cast or
    /// QueryInterface.
    /// </summary>
    [Guid("968A9B4A-1A12-4330-8CDA-8D7D288995C3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVerifyPropertyPageForm
    {
    }
}
