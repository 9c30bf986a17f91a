// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, Guid("D61BFCC3-8A6E-41EE-82F6-154E571C9EE4"), CoClass(typeof(FeatureLayerClass))]
    public interface FeatureLayer : IFeatureLayer
    {
    }
}
