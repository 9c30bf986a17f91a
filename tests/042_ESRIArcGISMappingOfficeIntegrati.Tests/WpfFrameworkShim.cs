using System;
using System.Reflection;

namespace System.Windows
{
    // The message box choices and answers the settings' error messages name (their values as in WPF). The WPF
    // framework assembly is not on this machine; the tests answer its loading with this assembly (see
    // WpfFrameworkShim), so the code around them can run. Nothing of WPF runs.
    public enum MessageBoxButton
    {
        OK = 0,
        OKCancel = 1,
        YesNoCancel = 3,
        YesNo = 4
    }

    public enum MessageBoxImage
    {
        None = 0,
        Error = 16,
        Question = 32,
        Warning = 48,
        Information = 64
    }

    public enum MessageBoxResult
    {
        None = 0,
        OK = 1,
        Cancel = 2,
        Yes = 6,
        No = 7
    }
}

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Tests
{
    internal static class WpfFrameworkShim
    {
        private static bool _installed;

        /// <summary>Answers a failed load of the WPF framework assembly with this test assembly.</summary>
        internal static void Install()
        {
            if (_installed)
                return;
            _installed = true;
            AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
                new AssemblyName(args.Name).Name == "PresentationFramework" ? typeof(WpfFrameworkShim).Assembly : null;
        }
    }
}
