/*
 * Builds legend entries from a renderer, choosing the overload by the renderer's runtime type and
 * wrapping each result in an already completed task. A simple renderer yields one entry.
 * Unique-value and class-breaks renderers yield the default symbol first, when one is set, then
 * one entry per info in their original order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Properties;
using Esri.ArcGISRuntime.Symbology;

namespace Esri.ArcGISRuntime.Layers
{
    internal static class LegendRenderer
    {
        internal static Task<LayerLegendInfo> GenerateLegend(Renderer renderer)
        {
            // Any other renderer type, or a null renderer, returns null rather than a task, so
            // callers must check the result before awaiting it.
            if (renderer is SimpleRenderer) { return GenerateLegend(renderer as SimpleRenderer); }
            else if (renderer is UniqueValueRenderer) { return GenerateLegend(renderer as UniqueValueRenderer); }
            else if (renderer is ClassBreaksRenderer) { return GenerateLegend(renderer as ClassBreaksRenderer); }
            else return null;
        }

        private static Task<LayerLegendInfo> GenerateLegend(SimpleRenderer renderer)
        {
            LegendItemInfo fsi = new LegendItemInfo() { Label = renderer.Label, Description = renderer.Description, Symbol = renderer.Symbol };
            return Task.FromResult(new LayerLegendInfo() { LegendItemInfos = new LegendItemInfo[] { fsi } });
        }

        private static Task<LayerLegendInfo> GenerateLegend(UniqueValueRenderer renderer)
        {
            var legendInfo = new List<LegendItemInfo>();

            // Add the default symbol if there is one
            if (renderer.DefaultSymbol != null)
            {
                var fsi = new LegendItemInfo() { Label = renderer.DefaultLabel, Symbol = renderer.DefaultSymbol };
                legendInfo.Add(fsi);
            }

            foreach (var svi in renderer.Infos)
            {
                var fsi = new LegendItemInfo() { Description = svi.Description, Symbol = svi.Symbol };
                var label = svi.Label;
                // An empty label falls back to the info's non-null values joined by commas; for
                // example, values 1, null and "A" give "1,A". When Values is null, the label stays
                // empty or null.
                if (string.IsNullOrEmpty(label) && svi.Values != null)
                {
                    label = string.Join(",", svi.Values.Where(a => a != null).Select(a => a.ToString()));
                }
                fsi.Label = label;
                legendInfo.Add(fsi);
            }
            return Task.FromResult(new LayerLegendInfo() { LegendItemInfos = legendInfo });
        }

        private static Task<LayerLegendInfo> GenerateLegend(ClassBreaksRenderer renderer)
        {
            var legendInfo = new List<LegendItemInfo>();

            // Add the default symbol if there is one
            if (renderer.DefaultSymbol != null)
            {
                // Unlike the unique-value case, this default entry gets no label or description.
                var fsi = new LegendItemInfo() { Symbol = renderer.DefaultSymbol };
                legendInfo.Add(fsi);
            }

            foreach (var svi in renderer.Infos)
            {
                var fsi = new LegendItemInfo() { Description = svi.Description, Symbol = svi.Symbol };
                var label = svi.Label;
                if (string.IsNullOrEmpty(label))
                {
                    // An empty label becomes "min - max"; for example, Minimum 0 and Maximum 10
                    // give "0 - 10", each formatted by ToString in the current culture.
                    label = string.Format("{0} - {1}", (svi.Minimum).ToString(), (svi.Maximum).ToString());
                }
                fsi.Label = label;
                legendInfo.Add(fsi);
            }
            return Task.FromResult(new LayerLegendInfo() { LegendItemInfos = legendInfo });
        }
    }
}
