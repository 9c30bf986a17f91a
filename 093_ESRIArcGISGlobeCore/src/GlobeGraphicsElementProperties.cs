// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Declares no members of its own, so code calling new on this interface gets a
    /// GlobeGraphicsElementPropertiesClass instance reached through
    /// IGlobeGraphicsElementProperties.
    /// </summary>
    [ComImport, Guid("157EF4D0-6B9B-4AAB-A9D1-9E48599AF7B8"), CoClass(typeof(GlobeGraphicsElementPropertiesClass))]
    public interface GlobeGraphicsElementProperties : IGlobeGraphicsElementProperties
    {
    }
}
