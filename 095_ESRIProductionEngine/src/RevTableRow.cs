// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// COM interface that adds nothing to IRevTableRow; the CoClass attribute makes new
    /// RevTableRow() create RevTableRowClass.
    /// </summary>
    [ComImport, Guid("FD3AD0CA-3AEB-42F9-9CCD-AB71DF1366AD"), CoClass(typeof(RevTableRowClass))]
    public interface RevTableRow : IRevTableRow
    {
    }
}
