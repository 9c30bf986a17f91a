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
    /// new MetadataSynchronizer() creates MetadataSynchronizerClass and hands it back typed as
    /// IMetadataSynchronizer.
    /// </summary>
    [ComImport, Guid("186CC4C5-5CAE-4BB0-A11E-2CD0C7113281"), CoClass(typeof(MetadataSynchronizerClass))]
    public interface MetadataSynchronizer : IMetadataSynchronizer
    {
    }
}
