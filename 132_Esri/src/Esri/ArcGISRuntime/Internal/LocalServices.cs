/*
 * Holds static local server settings: a token produced from the current license and stored in a
 * static field through RuntimeLazy.GetNonNull, and a URL read on each access from the delegate
 * given to SetLocalServerUrlAction, which is null until a delegate is set.
 */
using System;

namespace Esri.ArcGISRuntime.Internal
{
	internal class LocalServices
    {
        private static object _thisLock = new object();
        private static string? _localServerToken;
        private static Func<string?>? s_getUrl;

        internal static string LocalServerToken
        {
            get
            {
                return RuntimeLazy.GetNonNull(ref _localServerToken, _thisLock, (object?)null, _ => ArcGISRuntimeEnvironment.GetLicense().CoreLicense.GenerateLocalServerToken());
            }
        }

        internal static void SetLocalServerUrlAction(Func<string?> getUrl)
        {
            s_getUrl = getUrl;
        }

        internal static string? LocalServerUrl => s_getUrl?.Invoke();
    }
}
