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
    /// Creatable alias: new MLEntryManager() yields an MLEntryManagerClass instance, reachable
    /// through the ICDBManager interface it extends.
    /// </summary>
    [ComImport, Guid("ED42508E-86FF-4391-99B0-131579BECB1F"), CoClass(typeof(MLEntryManagerClass))]
    public interface MLEntryManager : ICDBManager
    {
    }
}
