using System;
using System.Globalization;
using System.Reflection;

namespace System.Windows.Data
{
    /// <summary>
    /// The WPF framework declarations the add-in's non-WPF code names: the column reader's number-format converter
    /// (from the WPF map UI) is declared as a binding value converter, and the map manager's warnings name the
    /// message box choices. The WPF framework assembly is not on this machine; the tests answer its loading with
    /// this assembly (see WpfFrameworkShim), so the code around them can run. Nothing of WPF runs.
    /// </summary>
    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }
}

namespace System.Windows
{
    /// <summary>The message box choices and answers the map manager's warnings and the sign-in's messages name (their values as in WPF).</summary>
    public enum MessageBoxButton
    {
        OK = 0,
        OKCancel = 1,
        YesNoCancel = 3,
        YesNo = 4
    }

    public enum MessageBoxResult
    {
        None = 0,
        OK = 1,
        Cancel = 2,
        Yes = 6,
        No = 7
    }

    public enum MessageBoxImage
    {
        None = 0,
        Error = 16,
        Question = 32,
        Warning = 48,
        Information = 64
    }
}

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Tests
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
