#nullable enable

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
#if NET8_0_OR_GREATER
#endif
using System;
using Windows.Storage;
using Colors = System.Drawing.Color;
using Windows.Storage.Streams;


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
