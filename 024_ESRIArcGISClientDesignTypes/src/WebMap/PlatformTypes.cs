using System;
using ESRI.ArcGIS.Client.WebMap;

namespace ESRI.ArcGIS.Client.Design.Types.WebMap
{
    /// <summary>Type provider for the ArcGIS Web Map types</summary>
    public class PlatformTypes
    {
        /// <summary>Provides the WebMap Document type</summary>
        public static readonly Type DocumentType = typeof(Document);
    }
}
