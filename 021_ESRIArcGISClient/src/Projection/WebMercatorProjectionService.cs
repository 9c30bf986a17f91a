/*
 * Converts each graphic's geometry between WKID 4326 and web mercator on the calling thread, and
 * ProjectCompleted fires before ProjectAsync returns. Every input graphic gives one new Graphic in
 * input order, with the same symbol and copied attributes. Any other pair of spatial references
 * keeps the original geometry object. IsBusy is true only while the loop runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.Projection
{
    /// <summary>
    /// The projection service a graphics layer uses when none is set: projects graphics between
    /// geographic WGS 84 and web mercator on the client; graphics in other spatial references are
    /// handed back unchanged.
    /// </summary>
    internal class WebMercatorProjectionService : IProjectionService
    {
        private readonly WebMercator mercator = new WebMercator();

        public bool IsBusy { get; private set; }

        public event EventHandler<GraphicsEventArgs> ProjectCompleted;

        public void ProjectAsync(IEnumerable<Graphic> graphics, SpatialReference outSpatialReference)
        {
            IsBusy = true;
            var results = new List<Graphic>();
            foreach (var g in graphics ?? Enumerable.Empty<Graphic>())
            {
                var geometry = g.Geometry;
                var sr = geometry == null ? null : geometry.SpatialReference;
                Geometry.Geometry projected = geometry;
                // A null spatial reference on either side, or equal references, skips projection.
                // A pair other than 4326 and web mercator falls through both branches unchanged.
                if (sr != null && outSpatialReference != null && !sr.Equals(outSpatialReference))
                {
                    if (sr.WKID == 4326 && outSpatialReference.IsWebMercator()) projected = mercator.FromGeographic(geometry);
                    else if (sr.IsWebMercator() && outSpatialReference.WKID == 4326) projected = mercator.ToGeographic(geometry);
                }
                // When nothing was projected, the result shares the input's geometry object;
                // attributes are copied key by key into the new graphic.
                var result = new Graphic { Geometry = projected, Symbol = g.Symbol };
                foreach (var a in g.Attributes) result.Attributes[a.Key] = a.Value;
                results.Add(result);
            }
            IsBusy = false;
            var h = ProjectCompleted;
            // Reading the handler into a local keeps an unsubscribe between the check and the call
            // from nulling it. The error argument is always null.
            if (h != null) h(this, new GraphicsEventArgs(results, null));
        }
    }
}
