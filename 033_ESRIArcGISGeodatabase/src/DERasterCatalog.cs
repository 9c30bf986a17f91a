// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// new DERasterCatalog() creates DERasterCatalogClass through the CoClass attribute; all
    /// members of this empty interface are inherited from IDERasterCatalog.
    /// </summary>
    [ComImport, Guid("36E8EFFA-FA13-4F31-8F9A-F459571C0EFC"), CoClass(typeof(DERasterCatalogClass))]
    public interface DERasterCatalog : IDERasterCatalog
    {
    }
}
