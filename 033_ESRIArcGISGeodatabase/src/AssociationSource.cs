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
    /// Members come only from INetworkSource; writing new AssociationSource() makes the compiler
    /// create AssociationSourceClass and hand it back typed as this interface.
    /// </summary>
    [ComImport, Guid("65675D92-8A3A-40BE-BD29-1A13525CA818"), CoClass(typeof(AssociationSourceClass))]
    public interface AssociationSource : INetworkSource
    {
    }
}
