// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// Creatable alias: new PNCustomObjectManager() yields a PNCustomObjectManagerClass instance,
    /// reachable through the ICDBManager interface it extends.
    /// </summary>
    [ComImport, Guid("9293687F-705C-4083-998C-8B520BD60121"), CoClass(typeof(PNCustomObjectManagerClass))]
    public interface PNCustomObjectManager : ICDBManager
    {
    }
}
