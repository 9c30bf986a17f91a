using System.Collections.Generic;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// A stand-in graphic handed to a clusterer: it carries the display geometry of a layer
    /// graphic (projected to the map) and points back to that graphic through Owner.
    /// </summary>
    internal class DGraphic : Graphic
    {
        internal DGraphic(GraphicsLayer.DisplayGraphic displayGraphic)
        {
            Owner = displayGraphic.Graphic;
            Geometry = displayGraphic.DisplayGeometry;
            foreach (var a in Owner.Attributes) Attributes[a.Key] = a.Value;
            Symbol = Owner.Symbol;
        }

        /// <summary>
        /// The layer graphic this one stands for.
        /// </summary>
        public Graphic Owner { get; private set; }

        /// <summary>
        /// The graphics with each stand-in replaced by its owner.
        /// </summary>
        internal static IEnumerable<Graphic> GraphicEnumerator(IEnumerable<Graphic> graphics)
        {
            foreach (var g in graphics)
            {
                var dg = g as DGraphic;
                yield return dg != null ? dg.Owner : g;
            }
        }
    }
}
