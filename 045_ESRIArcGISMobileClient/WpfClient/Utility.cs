using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ESRI.ArcGIS.Mobile.Client.ArcGisOnlineServices;
using ESRI.ArcGIS.Mobile.Geometries;
using Ionic.Zip;
using MessageBox = ESRI.ArcGIS.Mobile.Client.Windows.MessageBox;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// The tablet client's part of Utility: menu items for commands, bindings, picture columns,
    /// windows kept on screen, opening files and display strings.
    /// </summary>
    internal static partial class Utility
    {
        /// <summary>
        /// A menu item that runs the command and shows its text.
        /// </summary>
        internal static MenuItem CreateCommandMenuItem(IUICommand command)
        {
            MenuItem menuItem = new MenuItem();
            menuItem.Header = command.Text;
            menuItem.Command = command;
            return menuItem;
        }

        /// <summary>
        /// A menu item for the command with the element name given (for styles and tests).
        /// </summary>
        internal static MenuItem CreateCommandMenuItem(IUICommand command, string name)
        {
            MenuItem menuItem = CreateCommandMenuItem(command);
            menuItem.Name = name;
            return menuItem;
        }

        /// <summary>
        /// Binds the target's property to the source's property.
        /// </summary>
        internal static void AddBinding(FrameworkElement target, BindingMode mode, object source, string sourcePropertyName, DependencyProperty targetProperty, IValueConverter converter, object converterParameter)
        {
            Binding binding = new Binding(sourcePropertyName);
            binding.Source = source;
            binding.Mode = mode;
            binding.Converter = converter;
            binding.ConverterParameter = converterParameter;
            target.SetBinding(targetProperty, binding);
        }

        /// <summary>
        /// A column holding a picture: a picture blob or a raster column.
        /// </summary>
        internal static bool IsPictureColumn(DataColumn column)
        {
            return column != null && (IsBlobPictureColumn(column) || IsRasterPictureColumn(column));
        }

        /// <summary>
        /// A raster column: bytes whose column is not named as a picture blob.
        /// </summary>
        internal static bool IsRasterPictureColumn(DataColumn column)
        {
            return column != null && column.DataType == typeof(byte[]) && !IsBlobPictureColumn(column)
                && column.ColumnName.IndexOf("raster", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Moves the window back inside the work area of the screen.
        /// </summary>
        internal static void ContrainWindowToScreen(Window window)
        {
            Rect area = SystemParameters.WorkArea;
            if (window.Left + window.ActualWidth > area.Right)
                window.Left = area.Right - window.ActualWidth;
            if (window.Top + window.ActualHeight > area.Bottom)
                window.Top = area.Bottom - window.ActualHeight;
            if (window.Left < area.Left)
                window.Left = area.Left;
            if (window.Top < area.Top)
                window.Top = area.Top;
        }

        /// <summary>
        /// Opens the file with the application registered for it.
        /// </summary>
        internal static void OpenFile(string fileName)
        {
            if (!File.Exists(fileName))
            {
                MessageBox.ShowDialog(Application.Current.MainWindow, fileName + " " + Properties.Resources.FileDoesNotExist, Properties.Resources.Error, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            Process process = new Process();
            process.StartInfo.FileName = fileName;
            process.StartInfo.Verb = "Open";
            process.StartInfo.UseShellExecute = true;
            process.Start();
        }

        /// <summary>
        /// The icon of that name at the size asked (small 18, large 36 pixels at 96 DPI; the
        /// resource key is the name followed by the size).
        /// </summary>
        internal static System.Drawing.Bitmap GetResourceIcon(string key, IconSize iconSize)
        {
            int size = iconSize == IconSize.Small ? 18 : 36;
            return (System.Drawing.Bitmap)Properties.Resources.ResourceManager.GetObject(key + size);
        }

        /// <summary>
        /// The text shown for an item of the sharing site: its title, else its name.
        /// </summary>
        internal static string GetContentItemDisplayString(ContentItem item)
        {
            return string.IsNullOrEmpty(item.Title) ? item.Name : item.Title;
        }

        /// <summary>
        /// The coordinate (WGS84) written in the display format: decimal degrees, degrees and
        /// decimal minutes, or degrees, minutes and seconds.
        /// </summary>
        internal static string ConvertGpsCoordinateFormat(Coordinate coordinate, CoordinateDisplayFormat format)
        {
            if (coordinate == null)
                return string.Empty;
            if (format == CoordinateDisplayFormat.WGS84DMM)
                return ToDmm(coordinate.Y, "N", "S") + " " + ToDmm(coordinate.X, "E", "W");
            if (format == CoordinateDisplayFormat.WGS84DD || format == CoordinateDisplayFormat.DefaultFormat)
                return string.Format("{0:F6}, {1:F6}", coordinate.Y, coordinate.X);
            return ToDms(coordinate.Y, "N", "S") + " " + ToDms(coordinate.X, "E", "W");
        }

        private static string ToDmm(double value, string positive, string negative)
        {
            string hemisphere = value < 0 ? negative : positive;
            value = Math.Abs(value);
            int degrees = (int)value;
            return string.Format("{0}\u00b0{1:00.0000}'{2}", degrees, (value - degrees) * 60, hemisphere);
        }

        private static string ToDms(double value, string positive, string negative)
        {
            string hemisphere = value < 0 ? negative : positive;
            value = Math.Abs(value);
            int degrees = (int)value;
            double minutesValue = (value - degrees) * 60;
            int minutes = (int)minutesValue;
            double seconds = (minutesValue - minutes) * 60;
            return string.Format("{0}\u00b0{1:00}'{2:00.00}\"{3}", degrees, minutes, seconds, hemisphere);
        }

        private const string PackageProjectEntry = "esriinfo/project/project.amp";
        private const string PackageItemInfoEntry = "esriinfo/iteminfo.xml";
        private const string PackageCachePrefix = "esriinfo/mobilecaches/";
        private const string PackageDataPrefix = "esriinfo/";

        /// <summary>
        /// Thrown by ExtractPackage when the package holds no project file.
        /// </summary>
        internal class ExtractMobilePackageException : Exception
        {
            public ExtractMobilePackageException(string message)
                : base(message)
            {
            }
        }

        /// <summary>
        /// Unpacks a downloaded project package into outputPath: its project file as
        /// "name.amp" (ampPath), its item info as "name.iteminfo.xml", and the rest of its data
        /// (the caches directly, extensions in their folder) below outputPath.
        /// </summary>
        /// <exception cref="ExtractMobilePackageException">The package holds no project file.</exception>
        internal static void ExtractPackage(string packagePath, string outputPath, out string ampPath)
        {
            string projectName = Path.GetFileNameWithoutExtension(packagePath);
            ampPath = Path.Combine(outputPath, projectName + ProjectFile.ProjectFileExtension);
            string itemInfoPath = Path.Combine(outputPath, projectName + ".iteminfo.xml");
            string fullOutputPath = Path.GetFullPath(outputPath);
            bool projectFound = false;

            using (ZipFile packageFile = ZipFile.Read(packagePath))
            {
                foreach (ZipEntry entry in packageFile)
                {
                    if (entry.IsDirectory)
                        continue;
                    string entryName = Uri.UnescapeDataString(entry.FileName).Replace('\\', '/');
                    string outputFilePath;
                    if (entryName == PackageProjectEntry)
                    {
                        outputFilePath = ampPath;
                        projectFound = true;
                    }
                    else if (entryName == PackageItemInfoEntry)
                        outputFilePath = itemInfoPath;
                    else
                    {
                        string relativePath = entryName;
                        if (entryName.StartsWith(PackageCachePrefix, StringComparison.OrdinalIgnoreCase))
                            relativePath = entryName.Substring(PackageCachePrefix.Length);
                        else if (entryName.StartsWith(PackageDataPrefix, StringComparison.OrdinalIgnoreCase))
                            relativePath = entryName.Substring(PackageDataPrefix.Length);
                        outputFilePath = Path.GetFullPath(Path.Combine(fullOutputPath, relativePath.Replace('/', Path.DirectorySeparatorChar)));
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(outputFilePath));
                    using (Stream outputStream = File.Create(outputFilePath))
                        entry.Extract(outputStream);
                }
            }
            if (!projectFound)
                throw new ExtractMobilePackageException(Properties.Resources.PackageMissingAmpFile);
        }
    }
}
