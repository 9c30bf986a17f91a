/*
 * Gives back the COM reference that each holder and handle keeps. Every release method here copies
 * its interface pointer to a local, sets the field to null and then calls NativeCom.Release on the
 * copy when it is not null. Because the field is cleared before the release, a second call finds
 * null and releases nothing, so each reference is given back at most once. The classes share no
 * state; each one touches only its own pointer field.
 */
using ESRI.ArcGISExplorer.Internal;

// Rest of the msclr holder classes: disposing a holder gives back the reference on its pointer.

namespace msclr._detail
{
    internal partial class NativeLayerHandle
    {
        private unsafe void ogo()
        {
            // The pointer is copied and the field cleared before Release, so a repeated call, or
            // one made while Release runs, sees null instead of releasing the same reference
            // twice.
            esriCarto.ILayer* p = system_layer;
            system_layer = null;
            // The field is null when nothing was assigned or the reference was already given back,
            // and then Release is skipped.
            if (p != null)
                NativeCom.Release(p);
        }
    }

    internal partial class GraphicTrackerHolder
    {
        private unsafe void ohi()
        {
            // Same copy, clear, release order as ogo, for the graphic tracker pointer.
            esriEngineCore.IGraphicTracker* p = ptr;
            ptr = null;
            if (p != null)
                NativeCom.Release(p);
        }
    }

    internal partial class ScreenOverlayHolder
    {
        private unsafe void ohj()
        {
            esriE3.IE3ScreenOverlay* p = ptr;
            ptr = null;
            if (p != null)
                NativeCom.Release(p);
        }
    }

    internal partial class KmlGeometryHolder
    {
        private unsafe void ohl()
        {
            // The KML holders follow the same order; a holder whose pointer is null at the time of
            // the call does nothing.
            esriGlobeCore.IKmlGeometry* p = ptr;
            ptr = null;
            if (p != null)
                NativeCom.Release(p);
        }
    }

    internal partial class KmlNodeHolder
    {
        private unsafe void ohs()
        {
            esriGlobeCore.IKmlNode* p = ptr;
            ptr = null;
            if (p != null)
                NativeCom.Release(p);
        }
    }

    internal partial class ConnectionTestHolder
    {
        private unsafe void npk()
        {
            ArcGISFileHelperLib.IConnectionTest* p = ptr;
            ptr = null;
            if (p != null)
                NativeCom.Release(p);
        }
    }

    internal partial class NativeFeatureLayerHandle
    {
        private unsafe void ogp()
        {
            // The feature layer handle clears system_layer before releasing, like ogo does for the
            // plain layer handle.
            esriCarto.IFeatureLayer* p = system_layer;
            system_layer = null;
            if (p != null)
                NativeCom.Release(p);
        }
    }

    internal partial class LocatorHolder
    {
        private unsafe void nom()
        {
            esriGeoDatabase.ILocator* p = ptr;
            ptr = null;
            if (p != null)
                NativeCom.Release(p);
        }
    }

    internal partial class LocatorWorkspaceHolder
    {
        private unsafe void non()
        {
            esriGeoDatabase.ILocatorWorkspace* p = ptr;
            ptr = null;
            if (p != null)
                NativeCom.Release(p);
        }
    }

    internal partial class EnumGPValueHolder
    {
        private unsafe void nsl()
        {
            esriGeoDatabase.IEnumGPValue* p = ptr;
            ptr = null;
            if (p != null)
                NativeCom.Release(p);
        }
    }
}

// The msclr com_ptr handles of ComHandles.cs and ComPointerHandles.cs: disposing gives back the
// reference on the pointer.
namespace msclr._detail
{
    internal partial class GPParameterInfoHandle
    {
        private unsafe void ReleasePointer()
        {
            // ReleasePointer and Release use the same order as the holders above, so calling them
            // again after the first call does nothing.
            esriGeoprocessing.IGPParameterInfo* p = ptr;
            ptr = null;
            if (p != null)
                NativeCom.Release(p);
        }
    }

    internal partial class ServerConnectionHandle
    {
        private unsafe void ReleasePointer()
        {
            esriGISClient.IAGSServerConnection2* p = ptr;
            ptr = null;
            if (p != null)
                NativeCom.Release(p);
        }
    }

    internal partial class TableHandle
    {
        private unsafe void ReleasePointer()
        {
            esriGeoDatabase.ITable* p = ptr;
            ptr = null;
            if (p != null)
                NativeCom.Release(p);
        }
    }

    internal partial class MapServerHandle
    {
        private unsafe void Release()
        {
            esriCarto.IMapServer* p = ptr;
            ptr = null;
            if (p != null)
                NativeCom.Release(p);
        }
    }

    internal partial class SimpleRendererHandle
    {
        private unsafe void Release()
        {
            esriCarto.ISimpleRenderer* p = ptr;
            ptr = null;
            if (p != null)
                NativeCom.Release(p);
        }
    }
}
