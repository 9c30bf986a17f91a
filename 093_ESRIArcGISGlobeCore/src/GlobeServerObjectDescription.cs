// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// `new GlobeServerObjectDescription()` builds GlobeServerObjectDescriptionClass through
    /// CoClass, and it exposes only IServerObjectDescription members.
    /// </summary>
    [ComImport, Guid("216C0CE4-54CF-4472-8CDC-71524C8FEB50"), CoClass(typeof(GlobeServerObjectDescriptionClass))]
    public interface GlobeServerObjectDescription : ESRI.ArcGIS.GISClient.IServerObjectDescription
    {
    }
}
