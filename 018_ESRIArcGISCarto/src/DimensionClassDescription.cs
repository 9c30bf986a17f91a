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
    /// Typed solely as IObjectClassDescription. The CoClass attribute lets callers construct
    /// DimensionClassDescription and get a DimensionClassDescriptionClass instance.
    /// </summary>
    [ComImport, Guid("E78FF2AA-C52B-46AB-9A8D-A60CAC360EFE"), CoClass(typeof(DimensionClassDescriptionClass))]
    public interface DimensionClassDescription : IObjectClassDescription
    {
    }
}
