/*
 * Lets a graphic be drawn with a substitute geometry while keeping a link to the graphic it
 * represents, and maps sequences of such display graphics back to the originals. DGraphic stores
 * the display geometry as its own Geometry and the source graphic as Owner. GraphicEnumerator
 * yields each DGraphic's Owner in its place and passes ordinary graphics through unchanged.
 */
using System.Collections.Generic;
using System.Windows;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    static public class GraphicsClusterer
    {
        internal class DGraphic : Graphic
        {
            public Graphic Owner { get; private set; }

            public DGraphic(Graphic g, Geometry displayGeometry)
                : base()
            {
                this.Geometry = displayGeometry;
                this.Owner = g;

            }

            /// <summary>
            /// Runs lazily, so nothing is unwrapped until the result is enumerated; only one level
            /// is removed, so an Owner that is itself a DGraphic is yielded as is.
            /// </summary>
            internal static IEnumerable<Graphic> GraphicEnumerator(IEnumerable<Graphic> graphics)
            {
                foreach(Graphic g in graphics)
                {
                    DGraphic graphic = g as DGraphic;
                    if (graphic != null)
                    {
                        yield return graphic.Owner;
                    }
                    else
                        yield return g;

                }
            }
        }
    }
}
