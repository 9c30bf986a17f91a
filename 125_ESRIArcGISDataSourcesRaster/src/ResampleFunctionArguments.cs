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
    /// Empty COM interface over IRasterFunctionArguments; new ResampleFunctionArguments() is
    /// resolved by CoClass to a ResampleFunctionArgumentsClass instance.
    /// </summary>
    [ComImport, Guid("36667C72-ADEE-4260-8079-2EC2821F75EB"), CoClass(typeof(ResampleFunctionArgumentsClass))]
    public interface ResampleFunctionArguments : IRasterFunctionArguments
    {
    }
}
