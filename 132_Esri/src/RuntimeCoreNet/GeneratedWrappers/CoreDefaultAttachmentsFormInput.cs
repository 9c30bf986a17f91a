#nullable enable

using RuntimeCoreNet.GeneratedInterop;
using Esri.ArcGISRuntime.DataSourcesGeodatabase;
using Esri.ArcGISRuntime.DataSourcesRaster;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Mapping.Popups;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.UI;
using Esri.ArcGISRuntime.UtilityNetworks;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Hydrography;
#if NET8_0_OR_GREATER
using Esri.ArcGISRuntime.ARPresentation;
#endif
using System;
using Windows.Foundation;
using Windows.Storage.Pickers;
using Windows.Storage;
using Colors = System.Drawing.Color;
using WRect = Windows.Win32.Foundation.RECT;
using WPoint = Windows.Win32.Foundation.POINT;
using WSize = Windows.Win32.Foundation.SIZE;
using Windows.Storage.Streams;
using Windows.UI.Popups;
using Windows.System.Threading;


namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreDefaultAttachmentsFormInput : CoreAttachmentsFormInput
    {
        private CoreDefaultAttachmentsFormInput(nint handle) : base(handle)
        {

        }

        internal static CoreDefaultAttachmentsFormInput? PrivateCreateFromHandle(nint handle)
        {
            CoreDefaultAttachmentsFormInput? output = null;
            if (handle != IntPtr.Zero)
            {
                output = new CoreDefaultAttachmentsFormInput(handle);
            }
            return output;
        }

        internal static CoreDefaultAttachmentsFormInput PrivateCreateFromHandleInternal_CoreDefaultAttachmentsFormInput(nint handle)
        {
            return new CoreDefaultAttachmentsFormInput(handle);
        }

    }
}
#nullable restore
