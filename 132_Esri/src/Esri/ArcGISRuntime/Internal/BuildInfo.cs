/*
 * Holds the library version as compile-time constants, in dotted, underscore-separated and
 * separate numeric forms.
 */
namespace Esri.ArcGISRuntime.Internal
{
    internal static class BuildInfo
    {
        // Internal version numbers
        internal const string InteropDllSuffix = "200_8_2";
        internal const string Version = "200.8.2";
        internal const string MajorMinorVersion = "200.8";
        internal const int MajorVersion = 200;
        internal const int MinorVersion = 8;
        internal const int Patch = 2;
    }
}
