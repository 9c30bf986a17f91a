// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("A3A2E3A5-1D3D-4CAF-867D-F965513F28EC")]
    [CoClass(typeof(XYDataSourcePageExtensionClass))]
    public interface XYDataSourcePageExtension : IFeatureLayerSourcePageExtension
    {
    }
}
