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
    /// Although it has a distinct GUID, the only members it exposes are those of IGridLabel; `new
    /// FormattedGridLabel()` creates a FormattedGridLabelClass object.
    /// </summary>
    [ComImport, Guid("E460C36A-189B-4EC8-AD1F-BD341E182C1E"), CoClass(typeof(FormattedGridLabelClass))]
    public interface FormattedGridLabel : IGridLabel
    {
    }
}
