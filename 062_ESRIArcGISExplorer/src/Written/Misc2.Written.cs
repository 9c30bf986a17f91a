using System;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Internal
{
    internal static partial class ComHelpers
    {
        /// <summary>
        /// Asks a native object for one of its interfaces.
        /// </summary>
        internal static unsafe void* QI(IUnknown* pUnk, ref Guid iid)
        {
            if (pUnk == null)
                return null;
            void* result = null;
            void** vtable = *(void***)pUnk;
            fixed (Guid* pIid = &iid)
            {
                int hr = ((delegate* unmanaged[Stdcall]<IUnknown*, Guid*, void**, int>)vtable[0])(pUnk, pIid, &result);
                if (hr < 0)
                    throw ExplorerException.FromComError(hr, pUnk);
            }
            return result;
        }
    }
}

/// <summary>
/// The interface ids the wrappers ask native objects for. They are static data of the assembly's
/// native half and are not held here.
/// </summary>
internal static class sdct
{
    internal static class Marshall
    {
        internal static Guid IID_IFields;
        internal static Guid IID_IFieldsEdit;
        internal static Guid IID_IGDSData;
    }
}

namespace ESRI.ArcGISExplorer.Mapping
{
    internal partial class GraphicCentral
    {
        internal GraphicCentral(MapDisplay mapDisplay)
        {
            _mapDisplay = mapDisplay;
            _symbolCache = new System.Collections.Generic.Dictionary<string, GTSymbol>();
            _idToGraphic = new System.Collections.Generic.Dictionary<int, Graphic>();
            _iGraphicTracker = new GraphicTrackerHandle();
        }
    }

    public sealed partial class FeatureLayer
    {
        /// <summary>
        /// The table the layer draws, read from its native feature layer.
        /// </summary>
        public ESRI.ArcGISExplorer.Data.Table Table
        {
            get
            {
                EntryPoint();
                throw NativeHalf.NotAvailable();
            }
        }
    }
}
