using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;

namespace ESRI.ArcGIS.Client.Runtime
{
    /// <summary>
    /// A queued hit test of the native display: where to test, which layers, how many hits, and
    /// the callback (posted to SyncContext when set). Requests with the same Coalesce key replace
    /// each other while queued.
    /// </summary>
    internal class HitTestItem
    {
        public IEnumerable<IHittableNativeLayer> NativeGraphicsLayers { get; set; }
        public Point Point { get; set; }
        public double HitWidth { get; set; }
        public double HitHeight { get; set; }
        public int MaxHits { get; set; }
        public object Coalesce { get; set; }
        public SynchronizationContext SyncContext { get; set; }
        public Action<List<HitResult>> DoneAction { get; set; }
    }
}
