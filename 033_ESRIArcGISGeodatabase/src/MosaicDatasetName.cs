// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Lets C# create MosaicDatasetNameClass with new MosaicDatasetName() and use it as
    /// IMosaicDatasetName.
    /// </summary>
    [ComImport, Guid("E71697C5-1A34-4E1F-8F5B-6136FD118105"), CoClass(typeof(MosaicDatasetNameClass))]
    public interface MosaicDatasetName : IMosaicDatasetName
    {
    }
}
