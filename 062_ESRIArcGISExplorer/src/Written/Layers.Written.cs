/*
 * Decides whether a layer's managed settings go to a native layer. HasNativeLayer tests whether
 * the _iLayer wrapper returns an interface, and the update methods and the brightness, contrast
 * and gamma properties branch on that test. Without a native layer, the updates return at once and
 * the Can-change properties report false, so the settings stay on the managed object. With a
 * native layer, they throw the exception that NativeHalf.NotAvailable returns. Service and package
 * child layers get their pointer through Init, which stores it in _iLayer for HasNativeLayer to
 * read.
 */
using System;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Internal;

// Rest of the layer classes: the steps that hand a layer's managed settings to its native layer.
// A layer without a native layer (not yet added to a map) has nothing to update; with one, the
// update runs in the native half.

namespace ESRI.ArcGISExplorer.Mapping
{
    public partial class Layer
    {
        private protected unsafe bool HasNativeLayer
        {
            // This is true exactly when the _iLayer wrapper returns a non-null interface; the
            // update methods below branch on this one test.
            get { return _iLayer.GetInterface() != null; }
        }

        private protected void RefreshLayer(RefreshLayerOptions options)
        {
            // A layer with no native layer returns with nothing to refresh; once one exists, the
            // refresh throws whatever options holds.
            if (HasNativeLayer)
                throw NativeHalf.NotAvailable();
        }

        private void UpdateILayerVisibility()
        {
            // Visibility stays on the managed object only, because there is no native layer to
            // push it to.
            if (HasNativeLayer)
                throw NativeHalf.NotAvailable();
        }

        private void UpdateILayerTransparency()
        {
            if (HasNativeLayer)
                throw NativeHalf.NotAvailable();
        }
    }

    public sealed partial class FeatureLayer
    {
        /// <summary>
        /// These are plain backing fields: setting DisplayField or ShowTips stores the value and
        /// reaches no native layer.
        /// </summary>
        private string _displayField;
        private bool _showTips;

        public string DisplayField
        {
            get { return _displayField; }
            set { _displayField = value; }
        }

        public bool ShowTips
        {
            get { return _showTips; }
            set { _showTips = value; }
        }

        private void UpdateILayerWithRenderer()
        {
            if (HasNativeLayer)
                throw NativeHalf.NotAvailable();
        }

        private void UpdateILayerWithBillboard()
        {
            if (HasNativeLayer)
                throw NativeHalf.NotAvailable();
        }

        private void UpdateIFeatureLayerWithQueryDefinition()
        {
            // A query definition set before the layer has a native layer is not pushed anywhere by
            // this call.
            if (HasNativeLayer)
                throw NativeHalf.NotAvailable();
        }

        internal static void FixSymbolHotspotStatic(FeatureRenderer featureRenderer, DisplayMode displayMode)
        {
            // A null renderer returns with no change; any other renderer throws, whatever
            // displayMode is.
            if (featureRenderer == null)
                return;
            throw NativeHalf.NotAvailable();
        }

        /// <summary>
        /// Makes the native feature layer over the table; true when it could be made.
        /// </summary>
        internal bool TryConnectTable(Table table)
        {
            // A null table gives false without touching native state; any other table throws
            // instead of returning a value.
            if (table == null)
                return false;
            throw NativeHalf.NotAvailable();
        }
    }

    public sealed partial class GeoRssLayer
    {
        private void UpdateILayerWithRenderer()
        {
            if (HasNativeLayer)
                throw NativeHalf.NotAvailable();
        }

        private void UpdateILayerWithBillboard()
        {
            if (HasNativeLayer)
                throw NativeHalf.NotAvailable();
        }
    }

    public sealed partial class RasterLayer
    {
        public bool CanChangeBrightness
        {
            // The conditional throws only on its true branch, so without a native layer the answer
            // is false and brightness reads as not adjustable.
            get { return HasNativeLayer ? throw NativeHalf.NotAvailable() : false; }
        }

        public bool CanChangeContrast
        {
            get { return HasNativeLayer ? throw NativeHalf.NotAvailable() : false; }
        }

        public bool CanChangeGamma
        {
            get { return HasNativeLayer ? throw NativeHalf.NotAvailable() : false; }
        }

        public void SetRasterBackgroundTransparency()
        {
            // Without a native layer, this returns and does nothing.
            if (HasNativeLayer)
                throw NativeHalf.NotAvailable();
        }

        private void UpdateILayerWithEnhancementProps()
        {
            if (HasNativeLayer)
                throw NativeHalf.NotAvailable();
        }

        private void UpdateILayerWithRenderer()
        {
            if (HasNativeLayer)
                throw NativeHalf.NotAvailable();
        }
    }

    public sealed partial class ServiceLayer
    {
        public bool CanChangeBrightness
        {
            get { return HasNativeLayer ? throw NativeHalf.NotAvailable() : false; }
        }

        public bool CanChangeContrast
        {
            get { return HasNativeLayer ? throw NativeHalf.NotAvailable() : false; }
        }

        public bool CanChangeGamma
        {
            get { return HasNativeLayer ? throw NativeHalf.NotAvailable() : false; }
        }

        private void UpdateILayerImageServerProperties()
        {
            if (HasNativeLayer)
                throw NativeHalf.NotAvailable();
        }

        private void UpdateILayerWithEnhancementProps()
        {
            if (HasNativeLayer)
                throw NativeHalf.NotAvailable();
        }

        private unsafe void AddSubItems(IMapItemParent parent, esriCarto.ILayer* pLayer)
        {
            // A null layer pointer adds no sub items; a non-null one throws before parent is
            // touched.
            if (pLayer == null)
                return;
            throw NativeHalf.NotAvailable();
        }

        internal FeatureLayer Query(ServiceChildLayer childLayer, string whereClause)
        {
            // Query, QueryFeatureCount and QueryFeatureLimit throw on every call, with or without
            // a native layer.
            throw NativeHalf.NotAvailable();
        }

        internal int QueryFeatureCount(ServiceChildLayer childLayer, string whereClause)
        {
            throw NativeHalf.NotAvailable();
        }

        internal int QueryFeatureLimit
        {
            get { throw NativeHalf.NotAvailable(); }
        }
    }

    public sealed partial class ServiceChildLayer
    {
        private unsafe void Init(esriCarto.ILayer* pLayer, ServiceLayer serviceLayer)
        {
            // The owning service layer and a new child collection owned by this item are set
            // first; then the pointer goes into _iLayer, which HasNativeLayer reads afterwards.
            _serviceLayer = serviceLayer;
            _childItems = new MapItemCollection(this);
            _iLayer.Assign(pLayer);
        }

        /// <summary>
        /// Carries this child's settings over to the child that replaces it after a reconnect.
        /// </summary>
        internal void SyncSettings(ServiceChildLayer newChildLayer)
        {
            // Only visibility is carried over; every other setting of the new child keeps its own
            // value.
            newChildLayer._visible = _visible;
        }
    }

    public sealed partial class PackageChildLayer
    {
        private unsafe void Init(esriCarto.ILayer* pLayer, PackageLayer lpkLayer)
        {
            // This is the same setup as ServiceChildLayer.Init, with the package layer as the
            // owner.
            _lpkLayer = lpkLayer;
            _childItems = new MapItemCollection(this);
            _iLayer.Assign(pLayer);
        }
    }

    public sealed partial class SimpleRenderer
    {
        private void ConstructSimpleRenderer(Symbol symbol)
        {
            // Building the renderer only records the symbol through SetSymbolProperty; no native
            // object is made here.
            SetSymbolProperty(symbol);
        }

        private unsafe void UpdateISimpleRenderer()
        {
            // This tests the renderer's own _iSimpleRenderer wrapper, not HasNativeLayer, so a
            // renderer with no native object returns and keeps its settings managed.
            if (_iSimpleRenderer.GetInterface() != null)
                throw NativeHalf.NotAvailable();
        }
    }
}
