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
    /// Declares an empty COM-imported interface over IRasterFunctionArguments. Its CoClass
    /// attribute maps new StretchFunctionArguments() onto creation of a
    /// StretchFunctionArgumentsClass instance.
    /// </summary>
    [ComImport, Guid("BF1A77B7-4ADF-4020-8B8D-D3566ED7142C"), CoClass(typeof(StretchFunctionArgumentsClass))]
    public interface StretchFunctionArguments : IRasterFunctionArguments
    {
    }
}
