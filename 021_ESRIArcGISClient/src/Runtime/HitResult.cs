using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.Runtime
{
    /// <summary>
    /// The ids one native layer reported for a hit test.
    /// </summary>
    internal class HitResult
    {
        public IHittableNativeLayer HittableLayer { get; set; }
        public List<long> HitIds { get; set; }
    }
}
