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
    /// Creatable interface over IInkGraphic. The CoClass attribute turns `new InkGraphic()` into
    /// construction of the InkGraphicClass COM object, and no members are added.
    /// </summary>
    [ComImport, Guid("011DEA98-AE01-4DF2-A51C-66ED104AAB43"), CoClass(typeof(InkGraphicClass))]
    public interface InkGraphic : IInkGraphic
    {
    }
}
