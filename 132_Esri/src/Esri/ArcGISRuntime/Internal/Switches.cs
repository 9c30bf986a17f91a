/*
 * Reads named boolean switches from AppContext, where the host application can set them. Each
 * property queries on every access, so a switch set later at runtime takes effect on the next
 * read, and an unset switch reads as false.
 */
using System;

namespace Esri.ArcGISRuntime.Internal
{
	internal static class Switches
	{
		/// <summary>
		/// TryGetSwitch returns false for a name that was never set, and the conditional then
		/// yields false. True comes back only when the switch exists and holds true.
		/// </summary>
		internal static bool EnableBreakOnException => AppContext.TryGetSwitch("Switch.Esri.ArcGISRuntime.EnableBreakOnException", out var value) ? value : false;
		internal static bool DisableRequestCache => AppContext.TryGetSwitch("Switch.Esri.ArcGISRuntime.DisableRequestCache", out var value) ? value : false;
		internal static bool ForceSoftwareRendering => AppContext.TryGetSwitch("Switch.Esri.ArcGISRuntime.ForceSoftwareRendering", out var value) ? value : false;
		internal static bool DisableSecondaryUIThread => AppContext.TryGetSwitch("Switch.Esri.ArcGISRuntime.DisableSecondaryUIThread", out var value) ? value : false;
		internal static bool DisableProxy => AppContext.TryGetSwitch("Switch.Esri.ArcGISRuntime.DisableProxy", out var value) ? value : false;
		internal static bool ForceServiceCurveGeometryMode => AppContext.TryGetSwitch("Switch.Esri.ArcGISRuntime.ForceServiceCurveGeometryMode", out var value) ? value : false;
		internal static bool DisableHttp20 => AppContext.TryGetSwitch("Switch.Esri.ArcGISRuntime.DisableHttp20", out var value) ? value : false;
		internal static bool UseAssemblyLocation => AppContext.TryGetSwitch("Switch.Esri.ArcGISRuntime.UseAssemblyLocation", out var value) ? value : false;
		internal static bool ThrowOnDrawError => AppContext.TryGetSwitch("Switch.Esri.ArcGISRuntime.ThrowOnDrawError", out var value) ? value : false;
		/// <summary>
		/// Like the others, this has no backing field, so it calls AppContext again on every read.
		/// </summary>
		internal static bool DisableHtmlRedirectDetection => AppContext.TryGetSwitch("Switch.Esri.ArcGISRuntime.DisableHtmlRedirectDetection", out var value) ? value : false;
	}
}
