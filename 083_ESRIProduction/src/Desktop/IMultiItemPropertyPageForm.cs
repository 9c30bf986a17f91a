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
    /// IUnknown-only interface.
    /// </summary>
    [Guid("8FE03713-FBE3-4A15-ABAF-93931C9D989F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMultiItemPropertyPageForm
    {
        /// <summary>
        /// Initialize and Apply take the same ISet type.
        /// </summary>
        void Initialize(ISet ipObjects);
        void Apply(ISet ipObjects);
    }
}
