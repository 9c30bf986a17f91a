/*
 * Loads an S-57 hydrographic cell for a HydrographicS57Layer without blocking the calling thread.
 * InitializeAsync reads the file path, the reference scale and the spatial reference's wkid and
 * WKT on the caller's thread. It also finds the S-57 symbol dictionary through
 * GetS57SymbolDictionaryFilePath. Then, on a thread-pool task, it runs CoreS57Layer.Initialize and
 * wraps the result in an S57Cell, which becomes Cell once the await completes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Device.Location;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Runtime.Serialization.Json;
using System.Xml.Linq;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using System.Net.Http.Headers;
using Esri.ArcGISRuntime.Hydrographic;
namespace RuntimeCoreNet
{
    #region Hydrographic
    #region CoreHydrographicLayer.cs
    internal class CoreS57LayerWrapper : CoreLayerWrapper
    {
        private HydrographicS57Layer S57Layer { get { return (HydrographicS57Layer)ManagedLayer; } }

        public CoreS57Layer CoreS57Layer { get { return (CoreS57Layer)Layer; } }

        public S57Cell Cell { get; private set; }

        public CoreS57LayerWrapper(CoreS57Layer coreS57Layer, HydrographicS57Layer layer)
            : base(coreS57Layer, layer)
        {
        }


        public async Task InitializeAsync(SpatialReference spatialReference)
        {
            string fullPath = S57Layer.FullPath;
            // A NaN reference scale means automatic: 0 is sent with the flag set to true, while a
            // value such as 50000 is sent as-is with the flag false.
            bool autoReferenceScale = double.IsNaN(S57Layer.ReferenceScale);
            double rs = autoReferenceScale ? 0 : S57Layer.ReferenceScale;
            // A null spatialReference throws NullReferenceException here, before any work starts.
            int wkid = spatialReference.Wkid;
            string wkt = spatialReference.WkText;
            var symbolsPath = CoreS57LayerWrapper.GetS57SymbolDictionaryFilePath();
            var result = await Task.Run(() =>
                                        {
                                            // Runs on a thread-pool thread, so Initialize and the
                                            // S57Cell constructor must not need the caller's
                                            // thread.
                                            var cell = new S57Cell(fullPath, CoreS57Layer.Initialize(fullPath, symbolsPath, wkid, wkt, rs, autoReferenceScale), spatialReference);
                                            return cell;
                                        });
            Cell = result;
        }

        /// <summary>
        /// Returns the environment's symbols path unchanged when it is null or empty. Otherwise it
        /// appends the dictionary's relative path.
        /// </summary>
        public static string GetS57SymbolDictionaryFilePath()
        {
            var symbolsPath = ArcGISRuntimeEnvironment.GetAbsoluteSymbolsPath();
            if (!string.IsNullOrEmpty(symbolsPath))
            {
                symbolsPath = Path.Combine(symbolsPath, "hydrographic_s57\\hydrographic_s57.dat");
            }
            return symbolsPath;
        }
    }

    #endregion
    #endregion
}
