// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Adds no members to IRasterBuilder2. The CoClass attribute turns `new HREBuilder()` into
    /// creating an HREBuilderClass COM instance, which callers reach only through the inherited
    /// IRasterBuilder2 members.
    /// </summary>
    [ComImport, Guid("D4448920-9EF6-4DF2-A12A-046DD777FE8B"), CoClass(typeof(HREBuilderClass))]
    public interface HREBuilder : IRasterBuilder2
    {
    }
}
