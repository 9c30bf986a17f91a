// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// The CoClass attribute redirects new RelateDescription() to RelateDescriptionClass, and the
    /// inherited IRelateDescription members are the surface callers use.
    /// </summary>
    [ComImport, Guid("36F03333-397C-4C0C-BEDB-4E1379F18880"), CoClass(typeof(RelateDescriptionClass))]
    public interface RelateDescription : IRelateDescription
    {
    }
}
