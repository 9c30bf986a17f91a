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
    /// Creatable interface over IImageQueryFilter. Through the CoClass attribute, `new` on this
    /// type builds an ImageQueryFilterClass COM object and returns it as this interface.
    /// </summary>
    [ComImport, Guid("0866C15A-536D-4332-9684-B550CB78721A"), CoClass(typeof(ImageQueryFilterClass))]
    public interface ImageQueryFilter : IImageQueryFilter
    {
    }
}
