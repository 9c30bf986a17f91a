/*
 * Points each new HTTP handler at the shared ArcGIS web proxy and flags 407 responses as proxy
 * authentication challenges. Both steps are skipped when either the switch or ArcGISWebProxy
 * disables the proxy, and requests themselves are left unchanged.
 */
using Esri.ArcGISRuntime.Security;
using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using System.Net;
using System.Net.Http;
using System.Runtime.Versioning;

namespace Esri.ArcGISRuntime.Http;

// Configures the HttpRequest with proxy and reports proxy authentication challenges
// <see href="https://en.wikipedia.org/wiki/Proxy_server"/>
// <see href="https://developer.mozilla.org/en-US/docs/Web/HTTP/Proxy_servers_and_tunneling/Proxy_Auto-Configuration_(PAC)_file"/>
internal sealed class ProxySecurityStage : IHttpRequestStage
{
    private static bool IsProxyEnabled => !Switches.DisableProxy && !ArcGISWebProxy.IsDefaultProxyDisabled;

    /// <summary>
    /// Computed once; the guard attributes tell platform analyzers that code checking this flag
    /// never runs on iOS, Mac Catalyst or macOS.
    /// </summary>
    [UnsupportedOSPlatformGuard("IOS")]
    [UnsupportedOSPlatformGuard("MACOS")]
    [UnsupportedOSPlatformGuard("MACCATALYST")]
    internal static bool IsProxyPropertySupported { get; } = !OperatingSystem.IsIOS() && !OperatingSystem.IsMacCatalyst() && !OperatingSystem.IsMacOS();

    public void ConfigureNewHandler(HttpMessageHandler handler, HttpClientRequirements reqs)
    {
        if (!IsProxyEnabled)
        {
            return;
        }

        switch (handler)
        {
            // On iOS, Mac Catalyst or macOS an HttpClientHandler falls to the default branch and
            // keeps its own proxy settings.
            case HttpClientHandler httpClientHandler and var _ when IsProxyPropertySupported:
                httpClientHandler.Proxy = ArcGISWebProxy.Current;
                httpClientHandler.UseProxy = true;
                break;
            // SocketsHttpHandler gets the proxy on every platform.
            case SocketsHttpHandler socketsHttpHandler:
                socketsHttpHandler.Proxy = ArcGISWebProxy.Current;
                socketsHttpHandler.UseProxy = true;
                break;
            default:
                break;
        }
    }

    public void ConfigureRequest(HttpState state)
    {
    }

    public bool CheckForResponseErrors(HttpState state)
    {
        // A 407 counts as a proxy challenge only while proxying is enabled; otherwise this stage
        // reports no error.
        if (state.StatusCode == HttpStatusCode.ProxyAuthenticationRequired && IsProxyEnabled)
        {
            state.ChallengeType = AuthenticationType.Proxy;
            return true;
        }

        return false;
    }
}
