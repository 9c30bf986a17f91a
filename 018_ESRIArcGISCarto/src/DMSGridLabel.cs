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
    /// Exposes only IGridLabel members. new DMSGridLabel() is mapped by CoClass to create
    /// DMSGridLabelClass.
    /// </summary>
    [ComImport, Guid("73ABBD7E-A051-4348-9E5F-6DD46DE99C38"), CoClass(typeof(DMSGridLabelClass))]
    public interface DMSGridLabel : IGridLabel
    {
    }
}
