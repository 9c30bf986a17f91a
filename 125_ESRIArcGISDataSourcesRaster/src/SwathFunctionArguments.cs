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
    /// Declares an empty COM-imported interface over IRasterFunctionArguments. Callers write new
    /// SwathFunctionArguments(), and CoClass supplies a SwathFunctionArgumentsClass instance behind
    /// this type.
    /// </summary>
    [ComImport, Guid("6BF8DCC0-197D-47D9-9872-7239085BF70E"), CoClass(typeof(SwathFunctionArgumentsClass))]
    public interface SwathFunctionArguments : IRasterFunctionArguments
    {
    }
}
