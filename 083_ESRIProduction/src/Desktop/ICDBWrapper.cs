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
    /// COM lays out vtable slots in declaration order, so reordering Apply and Initialize breaks
    /// compiled clients.
    /// </summary>
    [Guid("94FFFE77-82D0-4165-9A2B-ADEFF462B41E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICDBWrapper
    {
        void Apply();
        /// <summary>
        /// The parameter is typed object, so any COM object can be passed, and the implementer has
        /// to cast it itself.
        /// </summary>
        void Initialize(Object pUnknown);
    }
}
