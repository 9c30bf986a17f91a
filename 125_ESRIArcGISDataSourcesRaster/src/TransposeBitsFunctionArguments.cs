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
    /// Inherits the dedicated ITransposeBitsFunctionArguments interface and adds nothing. Through
    /// CoClass, new TransposeBitsFunctionArguments() yields a TransposeBitsFunctionArgumentsClass
    /// instance typed as this interface.
    /// </summary>
    [ComImport, Guid("71B0153D-FA08-45F7-8AD4-57DDB80F6D23"), CoClass(typeof(TransposeBitsFunctionArgumentsClass))]
    public interface TransposeBitsFunctionArguments : ITransposeBitsFunctionArguments
    {
    }
}
