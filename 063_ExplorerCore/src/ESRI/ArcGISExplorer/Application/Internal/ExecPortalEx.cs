/*
 * Declares a COM interface, reached through IUnknown under the given GUID, whose single method
 * returns an integer authentication scheme, and a public enum naming four portal authentication
 * schemes.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Application.Internal
{
    [ComImport]
    [Guid("28B1801A-B516-48d7-B967-54402438462A")]
    [InternalUseOnly]
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IAGOPortalEx
    {
        int AuthenticationScheme();
    }

    [InternalUseOnly,System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public enum PortalAuthenticationScheme
    {
       None,
       PKI,
       IWA,
       ARCGIS_TOKEN
    }
}
