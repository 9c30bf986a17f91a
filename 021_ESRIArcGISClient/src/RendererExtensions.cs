/*
 * Gathers the symbols of the four built-in renderer kinds into one list: the default symbol first,
 * then the class or value symbols in collection order, with nulls dropped. Any other renderer,
 * including a null one, fails every type test and yields an empty sequence.
 */
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Lists the symbols a renderer can hand out.
    /// </summary>
    internal static class RendererExtensions
    {
        /// <summary>
        /// The default and class/value symbols of the built-in renderers (nulls left out).
        /// </summary>
        public static IEnumerable<Symbol> AllSymbols(this IRenderer renderer)
        {
            var symbols = new List<Symbol>();
            if (renderer is SimpleRenderer)
                symbols.Add(((SimpleRenderer)renderer).Symbol);
            else if (renderer is ClassBreaksRenderer)
            {
                var r = (ClassBreaksRenderer)renderer;
                symbols.Add(r.DefaultSymbol);
                // The class list is read as it stands, so a null Classes or Infos collection makes
                // Select throw.
                symbols.AddRange(r.Classes.Select(c => c.Symbol));
            }
            else if (renderer is UniqueValueRenderer)
            {
                var r = (UniqueValueRenderer)renderer;
                symbols.Add(r.DefaultSymbol);
                symbols.AddRange(r.Infos.Select(i => i.Symbol));
            }
            else if (renderer is UniqueValueMultipleFieldsRenderer)
            {
                var r = (UniqueValueMultipleFieldsRenderer)renderer;
                symbols.Add(r.DefaultSymbol);
                symbols.AddRange(r.Infos.Select(i => i.Symbol));
            }
            // The list is complete here; only the null filter runs lazily, when the caller
            // enumerates.
            return symbols.Where(s => s != null);
        }
    }
}
