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
    /// Exposes IRasterFunction as a COM-imported interface with no members of its own. Its CoClass
    /// attribute makes new TransposeBitsFunction() build a TransposeBitsFunctionClass through
    /// interop.
    /// </summary>
    [ComImport, Guid("875D76A6-37AA-4D1B-B2AC-B09DD34E6580"), CoClass(typeof(TransposeBitsFunctionClass))]
    public interface TransposeBitsFunction : IRasterFunction
    {
    }
}
