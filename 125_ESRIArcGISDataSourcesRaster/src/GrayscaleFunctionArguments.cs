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
    /// Adds no members to IGrayscaleFunctionArguments. Because of the CoClass attribute, `new
    /// GrayscaleFunctionArguments()` creates a GrayscaleFunctionArgumentsClass COM object, typed as
    /// this interface, without the caller naming the class.
    /// </summary>
    [ComImport, Guid("1D2E399C-4DCA-4A10-B1FC-6EE00AF5AFC3"), CoClass(typeof(GrayscaleFunctionArgumentsClass))]
    public interface GrayscaleFunctionArguments : IGrayscaleFunctionArguments
    {
    }
}
