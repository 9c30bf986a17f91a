/*
 * Picks graphic ids from a native graphics sub-layer by handing its pointer and the owning map's
 * native map pointer to the native graphics layer.
 */
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Projection;
using ESRI.ArcGIS.Client.Runtime;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Utils;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Microsoft.Win32;
using GSN = ESRI.ArcGIS.Client.Geometry.SpatialReference;

namespace ESRI.ArcGIS.Client.AdvancedSymbology
{
    /// <summary>
    /// Exposes picking of graphic ids on a native graphics sub-layer.
    /// </summary>
    internal class HittableSubLayer : IHittableNativeLayer
    {
        /// <summary>
        /// Must be set, with a Map attached, before PickIds runs, because the map's native pointer
        /// is read from it.
        /// </summary>
        public NativeLayer Owner;
        public NativeLayerPointer Pointer;

        #region IHittableNativeLayer Members

        public IEnumerable<long> PickIds(float x, float y, float width, float height, int maxHits)
        {
            // The rectangle and hit limit pass through unchanged.
            return NativeGraphicsLayer.PickIds(Pointer, Owner.Map.NativeMapPtr, x, y, width, height, maxHits);
        }
        public IEnumerable<Graphic> IdsToGraphics(IEnumerable<long> ids)
        {
            // Only ids are available from this sub-layer, so converting them to Graphic objects
            // always throws.
            throw new NotSupportedException();
        }

        #endregion
    }
}
