using ESRI.ArcGISExplorer.Internal;

// Rest of the handle classes: each holds one native interface pointer and keeps one reference on it
// (the msclr com_handle pattern); the *Pointer classes hold theirs without a reference.

namespace ESRI.ArcGISExplorer.Internal
{
    internal partial class CursorHandle
    {
        internal unsafe void Assign(esriGeoDatabase.ICursor* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoDatabase.ICursor* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class DomainWrapper
    {
        internal unsafe void Assign(esriGeoDatabase.IDomain* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoDatabase.IDomain* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }

        internal unsafe esriGeoDatabase.IDomain* GetInterface()
        {
            return _ptr;
        }
    }

    internal partial class EnumDomainWrapper
    {
        internal unsafe void Assign(esriGeoDatabase.IEnumDomain* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoDatabase.IEnumDomain* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }

        internal unsafe esriGeoDatabase.IEnumDomain* GetInterface()
        {
            return _ptr;
        }
    }

    internal partial class EnumGPValueHandle
    {
        internal unsafe void Assign(esriGeoDatabase.IEnumGPValue* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoDatabase.IEnumGPValue* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }

        internal unsafe esriGeoDatabase.IEnumGPValue* GetInterface()
        {
            return _ptr;
        }
    }

    internal partial class EnumVersionInfoWrapper
    {
        internal unsafe void Assign(esriGeoDatabase.IEnumVersionInfo* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoDatabase.IEnumVersionInfo* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }

        internal unsafe esriGeoDatabase.IEnumVersionInfo* GetInterface()
        {
            return _ptr;
        }
    }

    internal partial class FeatureHandle
    {
        internal unsafe void Assign(esriGeoDatabase.IFeature* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoDatabase.IFeature* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class FeatureLayerHandle
    {
        internal unsafe void Assign(esriCarto.IFeatureLayer* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriCarto.IFeatureLayer* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }

        internal unsafe void Release()
        {
            esriCarto.IFeatureLayer* old = _ptr;
            _ptr = null;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class FeatureRecordSetLayerHandle
    {
        internal unsafe void Assign(esriGeoprocessing.IGPFeatureRecordSetLayer* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoprocessing.IGPFeatureRecordSetLayer* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class FeatureRendererHandle
    {
        internal unsafe void Assign(esriCarto.IFeatureRenderer* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriCarto.IFeatureRenderer* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }

        internal unsafe esriCarto.IFeatureRenderer* GetInterface()
        {
            return _ptr;
        }
        internal unsafe void GetInterface(esriCarto.IFeatureRenderer** pp)
        {
            // The caller gets its own reference, as a COM out-parameter does.
            *pp = _ptr;
            if (_ptr != null)
                NativeCom.AddRef(_ptr);
        }

    }

    internal partial class FeatureWorkspaceHandle
    {
        internal unsafe void Assign(esriGeoDatabase.IFeatureWorkspace* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoDatabase.IFeatureWorkspace* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class FieldsWrapper
    {
        internal unsafe void Assign(esriGeoDatabase.IFields* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoDatabase.IFields* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class GPMultiValueHandle
    {
        internal unsafe void Assign(esriGeoprocessing.IGPMultiValue* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoprocessing.IGPMultiValue* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class GPParameterInfoHandle
    {
        internal unsafe void Assign(esriGeoprocessing.IGPParameterInfo* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoprocessing.IGPParameterInfo* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }

        internal unsafe void ReleasePointer()
        {
            esriGeoprocessing.IGPParameterInfo* old = _ptr;
            _ptr = null;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class GPRecordSetHandle
    {
        internal unsafe void Assign(esriGeoprocessing.IGPRecordSet* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoprocessing.IGPRecordSet* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class GPServerWrapper
    {
        internal unsafe void Assign(esriGeoprocessing.IGPServer2* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoprocessing.IGPServer2* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class GPToolInfoWrapper
    {
        internal unsafe void Assign(esriGeoprocessing.IGPToolInfo* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoprocessing.IGPToolInfo* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class GPValueHandle
    {
        internal unsafe void Assign(esriGeoDatabase.IGPValue* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoDatabase.IGPValue* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class GlobeLayerInfoHandle
    {
        internal unsafe void Assign(esriGlobeCore.IGlobeLayerInfo* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGlobeCore.IGlobeLayerInfo* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class GraphicTrackerHandle
    {
        internal unsafe esriEngineCore.IGraphicTracker* GetInterface()
        {
            return _ptr;
        }
        internal unsafe void GetInterface(esriEngineCore.IGraphicTracker** pp)
        {
            // The caller gets its own reference, as a COM out-parameter does.
            *pp = _ptr;
            if (_ptr != null)
                NativeCom.AddRef(_ptr);
        }

    }

    internal partial class GraphicTrackerSymbolHandle
    {
        internal unsafe void Release()
        {
            esriEngineCore.IGraphicTrackerSymbol* old = _ptr;
            _ptr = null;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class IndexEnumHandle
    {
        internal unsafe void Assign(esriGeoDatabase.IEnumIndex* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoDatabase.IEnumIndex* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }

        internal unsafe esriGeoDatabase.IEnumIndex* GetInterface()
        {
            return _ptr;
        }
    }

    internal partial class IndexHandle
    {
        internal unsafe void Assign(esriGeoDatabase.IIndex* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoDatabase.IIndex* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }

        internal unsafe esriGeoDatabase.IIndex* GetInterface()
        {
            return _ptr;
        }
    }

    internal partial class IndexesHandle
    {
        internal unsafe void Assign(esriGeoDatabase.IIndexes* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoDatabase.IIndexes* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }

        internal unsafe esriGeoDatabase.IIndexes* GetInterface()
        {
            return _ptr;
        }
    }

    internal partial class KmlLayerHandle
    {
        internal unsafe void Assign(esriGlobeCore.IKmlLayer* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGlobeCore.IKmlLayer* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class KmlNodeHandle
    {
        internal unsafe void Assign(esriGlobeCore.IKmlNode* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGlobeCore.IKmlNode* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }

        internal unsafe esriGlobeCore.IKmlNode* GetInterface()
        {
            return _ptr;
        }
        internal unsafe void GetInterface(esriGlobeCore.IKmlNode** pp)
        {
            // The caller gets its own reference, as a COM out-parameter does.
            *pp = _ptr;
            if (_ptr != null)
                NativeCom.AddRef(_ptr);
        }

    }

    internal partial class KmlNodeHandle2
    {
        internal unsafe void Assign(esriGlobeCore.IKmlNodePriv* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGlobeCore.IKmlNodePriv* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class LayerDescriptionPointer
    {
        internal unsafe void Assign(esriGeoprocessing.IGPLayerDescription* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoprocessing.IGPLayerDescription* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class LegendGroupWrapper
    {
        internal unsafe void Assign(esriCarto.ILegendGroup* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriCarto.ILegendGroup* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class LegendInfoWrapper
    {
        internal unsafe void Assign(esriCarto.ILegendInfo* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriCarto.ILegendInfo* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class LocatorWorkspaceWrapper
    {
        internal unsafe void Assign(esriGeoDatabase.ILocatorWorkspace* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoDatabase.ILocatorWorkspace* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class LocatorWrapper
    {
        internal unsafe void Assign(esriGeoDatabase.ILocator* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoDatabase.ILocator* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class MapControlHandle
    {
        internal unsafe void Assign(esriE3.IE3MapControl* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriE3.IE3MapControl* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class MapControlHandle2
    {
        internal unsafe void Assign(esriE3.IE3MapControlInternals* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriE3.IE3MapControlInternals* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class MapServerHandle
    {
        internal unsafe void Release()
        {
            esriCarto.IMapServer* old = _ptr;
            _ptr = null;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class NameHandle
    {
        internal unsafe void Assign(IName* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            IName* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class NativeLayerHandle
    {
        internal unsafe void Assign(esriCarto.ILayer* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriCarto.ILayer* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }

        internal unsafe esriCarto.ILayer* GetInterface()
        {
            return _ptr;
        }

        internal unsafe void Release()
        {
            esriCarto.ILayer* old = _ptr;
            _ptr = null;
            if (old != null)
                NativeCom.Release(old);
        }
        internal unsafe void GetInterface(esriCarto.ILayer** pp)
        {
            // The caller gets its own reference, as a COM out-parameter does.
            *pp = _ptr;
            if (_ptr != null)
                NativeCom.AddRef(_ptr);
        }

    }

    internal partial class NativeMapControlCallbackHandle
    {
        internal unsafe void Assign(esriE3.IE3MapControlCallback* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriE3.IE3MapControlCallback* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }

        internal unsafe esriE3.IE3MapControlCallback* GetInterface()
        {
            return _ptr;
        }
        internal unsafe void GetInterface(esriE3.IE3MapControlCallback** pp)
        {
            // The caller gets its own reference, as a COM out-parameter does.
            *pp = _ptr;
            if (_ptr != null)
                NativeCom.AddRef(_ptr);
        }

    }

    internal partial class PointHandle
    {
        internal unsafe void Assign(esriGeometry.IPoint* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeometry.IPoint* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class PopupTailHandle
    {
        internal unsafe esriE3.IE3PopupTail* GetInterface()
        {
            return _ptr;
        }
        internal unsafe void GetInterface(esriE3.IE3PopupTail** pp)
        {
            // The caller gets its own reference, as a COM out-parameter does.
            *pp = _ptr;
            if (_ptr != null)
                NativeCom.AddRef(_ptr);
        }

    }

    internal partial class RasterBandEnumHandle
    {
        internal unsafe void Assign(esriDataSourcesRaster.IEnumRasterBand* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriDataSourcesRaster.IEnumRasterBand* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }

        internal unsafe esriDataSourcesRaster.IEnumRasterBand* GetInterface()
        {
            return _ptr;
        }
    }

    internal partial class RasterBandHandle
    {
        internal unsafe void Assign(esriDataSourcesRaster.IRasterBand* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriDataSourcesRaster.IRasterBand* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }

        internal unsafe esriDataSourcesRaster.IRasterBand* GetInterface()
        {
            return _ptr;
        }
    }

    internal partial class RasterDataLayerPointer
    {
        internal unsafe void Assign(esriGeoprocessing.IGPRasterDataLayer* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoprocessing.IGPRasterDataLayer* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class RasterDataPointer
    {
        internal unsafe void Assign(esriGeoprocessing.IGPRasterData* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoprocessing.IGPRasterData* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class RasterLayerHandle
    {
        internal unsafe void Release()
        {
            esriCarto.IRasterLayer* old = _ptr;
            _ptr = null;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class RasterRendererHandle
    {
        internal unsafe void Assign(esriCarto.IRasterRenderer* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriCarto.IRasterRenderer* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }

        internal unsafe esriCarto.IRasterRenderer* GetInterface()
        {
            return _ptr;
        }
        internal unsafe void GetInterface(esriCarto.IRasterRenderer** pp)
        {
            // The caller gets its own reference, as a COM out-parameter does.
            *pp = _ptr;
            if (_ptr != null)
                NativeCom.AddRef(_ptr);
        }

    }

    internal partial class ScreenOverlayHandle
    {
        internal unsafe void Assign(esriE3.IE3ScreenOverlay* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriE3.IE3ScreenOverlay* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class ServerConnectionHandle
    {
        internal unsafe void Assign(esriGISClient.IAGSServerConnection* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGISClient.IAGSServerConnection* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }

        internal unsafe void ReleasePointer()
        {
            esriGISClient.IAGSServerConnection* old = _ptr;
            _ptr = null;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class ServerConnectionWrapper
    {
        internal unsafe void Assign(esriGISClient.IAGSServerConnection2* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGISClient.IAGSServerConnection2* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class ServerObjectNameWrapper
    {
        internal unsafe void Assign(esriGISClient.IAGSServerObjectName* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGISClient.IAGSServerObjectName* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class SimpleRendererHandle
    {
        internal unsafe esriCarto.ISimpleRenderer* GetInterface()
        {
            return _ptr;
        }

        internal unsafe void Release()
        {
            esriCarto.ISimpleRenderer* old = _ptr;
            _ptr = null;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class SubtypesHandle
    {
        internal unsafe void Assign(esriGeoDatabase.ISubtypes* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoDatabase.ISubtypes* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class SymbolPointerHandle
    {
        internal unsafe void Assign(ISymbol* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            ISymbol* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }

        internal unsafe ISymbol* GetInterface()
        {
            return _ptr;
        }

        internal unsafe void Release()
        {
            ISymbol* old = _ptr;
            _ptr = null;
            if (old != null)
                NativeCom.Release(old);
        }
        internal unsafe void GetInterface(ISymbol** pp)
        {
            // The caller gets its own reference, as a COM out-parameter does.
            *pp = _ptr;
            if (_ptr != null)
                NativeCom.AddRef(_ptr);
        }

    }

    internal partial class TableHandle
    {
        internal unsafe void Assign(esriGeoDatabase.ITable* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoDatabase.ITable* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }

        internal unsafe esriGeoDatabase.ITable* GetInterface()
        {
            return _ptr;
        }

        internal unsafe void ReleasePointer()
        {
            esriGeoDatabase.ITable* old = _ptr;
            _ptr = null;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class UploaderWrapper
    {
        internal unsafe void Assign(ArcGISFileHelperLib.IAGOLUploader* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            ArcGISFileHelperLib.IAGOLUploader* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class VersionInfoHandle
    {
        internal unsafe void Assign(esriGeoDatabase.IVersionInfo* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoDatabase.IVersionInfo* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }

        internal unsafe esriGeoDatabase.IVersionInfo* GetInterface()
        {
            return _ptr;
        }
    }

    internal partial class WmsLayerDescriptionWrapper
    {
        internal unsafe void Assign(esriGISClient.IWMSLayerDescription* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGISClient.IWMSLayerDescription* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class WmsLegendGroupWrapper
    {
        internal unsafe void Assign(esriCarto.IWMSLegendGroup* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriCarto.IWMSLegendGroup* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class WorkspaceHandle
    {
        internal unsafe void Assign(esriGeoDatabase.IWorkspace* p)
        {
            // The new pointer gains a reference before the old one loses its own, so assigning the
            // same object again keeps it alive.
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoDatabase.IWorkspace* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }
}

namespace msclr._detail
{
    internal partial class CursorPointer
    {
        private unsafe void Cleanup()
        {
            // The pointer was held without a reference of its own, so there is nothing to release.
            ptr = null;
        }
    }

    internal partial class EnumDomainHandle
    {
        internal unsafe void Destroy()
        {
            esriGeoDatabase.IEnumDomain* old = ptr;
            ptr = null;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class GPLayerDescriptionPointer
    {
        private unsafe void Cleanup()
        {
            // The pointer was held without a reference of its own, so there is nothing to release.
            ptr = null;
        }
    }

    internal partial class GPToolInfoHandle
    {
        internal unsafe void ReleasePointer()
        {
            esriGeoprocessing.IGPToolInfo* old = ptr;
            ptr = null;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class ImsServiceDescriptionHandle
    {
        internal unsafe void Release()
        {
            esriGISClient.IIMSServiceDescription* old = ptr;
            ptr = null;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class IndexEnumPointer
    {
        private unsafe void Cleanup()
        {
            // The pointer was held without a reference of its own, so there is nothing to release.
            ptr = null;
        }
    }

    internal partial class RasterBandEnumPointer
    {
        private unsafe void Cleanup()
        {
            // The pointer was held without a reference of its own, so there is nothing to release.
            ptr = null;
        }
    }

    internal partial class RasterDataHandle
    {
        internal unsafe void ReleasePointer()
        {
            esriGeoprocessing.IGPRasterData* old = ptr;
            ptr = null;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class ServerObjectNameHandle
    {
        internal unsafe void ReleasePointer()
        {
            esriGISClient.IAGSServerObjectName* old = ptr;
            ptr = null;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class WmsLayerDescriptionHandle
    {
        internal unsafe void Release()
        {
            esriGISClient.IWMSLayerDescription* old = ptr;
            ptr = null;
            if (old != null)
                NativeCom.Release(old);
        }
    }
}
