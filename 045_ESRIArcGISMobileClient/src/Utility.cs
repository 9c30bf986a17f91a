/*
 * Static helpers for the mobile client: HTTP and JSON error checks, token and item requests to a
 * content server, unit and coordinate formatting for measurements and GPS positions, DPI-scaled
 * sizes with a bitmap cache, registry listing of serial ports, native keyboard, device id, task
 * bar and screen capture calls, and project package extraction from zip archives. Many methods
 * read the open project and settings through MobileApplication.Current. DpiX, unit lists, invalid
 * file name characters and bitmaps are computed once into unlocked static fields. OpenProject
 * hands a freshly opened project to ShowProjectFirstPage, which chooses the first page.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net.NetworkInformation;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml;
using Microsoft.WindowsCE.Forms;
using Microsoft.WindowsMobile.Status;
using Microsoft.WindowsMobile.Telephony;
using ESRI.ArcGIS.Mobile.Client.ArcGisOnlineServices;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Tasks;
using ESRI.ArcGIS.Mobile.Client.Zip;
using ESRI.ArcGIS.Mobile.CatalogServices;
using ESRI.ArcGIS.Mobile.Exceptions;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using ESRI.ArcGIS.Mobile.JsonSerializer;
using Ionic.Zip;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Internal methods used by the ArcGIS Mobile runtime components.
    /// </summary>
    internal static partial class Utility
    {
        #region Data Members

        /// <summary>
        /// Package files end in this suffix. ExtractStartupProjectFromPackage strips exactly its
        /// length from the package name, and GetProjectDisplayName removes it from an item name.
        /// </summary>
        internal const string MobilePackageExtension = ".wmpk";
        /// <summary>
        /// Both ExtractPackage overloads give the extracted project file this suffix, so package
        /// Roads.wmpk yields Roads.amp.
        /// </summary>
        internal const string MobileProjectExtension = ".amp";
        /// <summary>
        /// Entry names inside the package archive use forward slashes and lower case.
        /// ExtractPackage matches the item info, project and thumbnail entries exactly. It matches
        /// the cache and extension folders by prefix, after lower-casing the entry name.
        /// </summary>
        private const string m_itemInfofile = "esriinfo/iteminfo.xml";
        private const string m_ampfile = "esriinfo/project/project.amp";
        private const string PackageMobileCachePath = "esriinfo/mobilecaches/";
        private const string PackageWinExtensionsPath = "esriinfo/extensions/wince/";
        /// <summary>
        /// PackageWinExtensionsPath lies under this prefix. So the four-argument ExtractPackage
        /// copies the extensions of every platform, while the three-argument one copies only the
        /// wince folder.
        /// </summary>
        private const string PackageExtensionsPath = "esriinfo/extensions/";
        private const string PackageThumbnailFile = "esriinfo/thumbnail/thumbnail.jpg";

        /// <summary>
        /// GetInvalidFileNameChars fills this on its first call and returns the same array
        /// afterwards. A caller that edits the array changes what IsValidName rejects.
        /// </summary>
        private static char[] m_invalidFilenameCharacters;

        /// <summary>
        /// Swatch edge in pixels. GetSwatchSize computes it on first read and the value is kept; -1
        /// in _swatchSize marks it as not yet computed.
        /// </summary>
        static internal int SwatchSize
        {
            get
            {
                if (_swatchSize == -1)
                {
                    _swatchSize = GetSwatchSize();
                }
                return _swatchSize;
            }
        }

        private static int _swatchSize = -1;        

        #endregion
                
        #region Internal Methods

        /// <summary>
        /// Returns true only for a protocol error whose HTTP response carries 403 Forbidden. A null
        /// exception, any other status, or a response that is not an HttpWebResponse gives false.
        /// </summary>
        internal static bool CheckForSslSecurity(WebException ex)
        {
            if (ex == null)
                return false;
            if (ex.Status != WebExceptionStatus.ProtocolError)
                return false;
            HttpWebResponse response = ex.Response as HttpWebResponse;
            if (response == null)
                return false;
            int statusCodeInt = (int)response.StatusCode;
            if (statusCodeInt == (int)HttpStatusCode.Forbidden)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Recognises token errors from the HTTP status code: 498 or 499 on a protocol error gives
        /// true, and every other code gives false. A null exception or a non-protocol status
        /// returns false before the response is read.
        /// </summary>
        internal static bool CheckForTokenSecurity(WebException ex)
        {
            if (ex == null)
                return false;
            if (ex.Status != WebExceptionStatus.ProtocolError)
                return false;
            HttpWebResponse response = ex.Response as HttpWebResponse;
           
            int statusCodeInt = (int)response.StatusCode;
            if (statusCodeInt == 498) // Invalid Token Error
            {
                return true;
            }
            
            if (statusCodeInt == 499) // Token Required Error
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks for token security. ESRI Arcgis Online Service that uses Token
        /// </summary>
        /// <param name="jsonEx">The json ex.</param>
        /// <returns></returns>
        public static bool CheckForTokenSecurity(JsonException jsonEx)
        {
            // Same token test for errors that arrive as JSON bodies rather than HTTP statuses; the
            // exception's Code is compared with 498 and 499, and a null exception gives false.
            return jsonEx != null && (jsonEx.Code == 499 || jsonEx.Code == 498); // Token Required Error
        }

        /// <summary>
        /// Generates the ArcGIS Mobile Server content root URL.
        /// </summary>
        /// <param name="baseUrl">The base URL.</param>
        /// <param name="isSecured">if set to <c>true</c> use HTTPS to access the endpoint; otherwise <c>false</c>.</param>
        /// <returns>ArcGIS Mobile Server content root URL, or <c>null</c> if baseUrl is <c>null</c> or empty.</returns>
        internal static string GenerateMobileServerContentRootUrl(string baseUrl, bool isSecured)
        {
            if (string.IsNullOrEmpty(baseUrl))
                return null;

            string protocol = isSecured ? "https" : "http";
            // The result is the scheme, then ://, then baseUrl exactly as given, then /content. So
            // baseUrl must carry no scheme of its own and no trailing slash.
            return string.Format("{0}://{1}/content", protocol, baseUrl);
        }

        /// <summary>
        /// Copies the whole stream into a new or truncated file at path, 1 KB at a time. Only the
        /// file is closed here; the caller keeps ownership of inputStream and must close it.
        /// </summary>
        internal static void WriteStreamToFile(Stream inputStream, string path)
        {
            if (inputStream == null)
                throw new ArgumentNullException("inputStream");

            Stream outputStream = null;
            try
            {
                outputStream = File.Create(path);
                int count = 0;
                byte[] buffer = new byte[1024];
                do
                {
                    // The loop writes before it tests, so the final pass writes zero bytes once
                    // Read reports the end of the stream. The loop stops only when Read returns 0.
                    count = inputStream.Read(buffer, 0, buffer.Length);
                    outputStream.Write(buffer, 0, count);
                } while (count > 0);
            }
            finally
            {
                if (outputStream != null)
                {
                    outputStream.Close();
                }
            }
        }

        /// <summary>
        /// Prefers the item's title. With no title it falls back to the item file name with every
        /// occurrence of the package suffix removed, e.g. Roads.wmpk becomes Roads.
        /// </summary>
        internal static string GetProjectDisplayName(ESRI.ArcGIS.Mobile.Client.MobileContentServices.ContentItem ci)
        {
            if (!string.IsNullOrEmpty(ci.Title))
            {
                return ci.Title;
            }
            else
            {
                return ci.Item.Replace(MobilePackageExtension, string.Empty);
            }
        }

        /// <summary>
        /// Appends a warning line to sb for each unloadable extension or task assembly not found
        /// beside the running module or in either extension folder. It does the same for each
        /// street map or tile cache layer whose layer object is null. Returns true when at least
        /// one warning was added; sb must not be null.
        /// </summary>
        internal static bool GetProjectStatus(ref System.Text.StringBuilder sb)
        {
            string assemblyName = System.Reflection.Assembly.GetExecutingAssembly().ManifestModule.Name;
           
            bool projectStatus = false; 
            String assemblyBaseName=String.Empty;

            // Extensions unpacked from a package land under the project's extensions\winCE folder
            // (see ExtractPackage), so that folder is searched along with the application's
            // extension path.
            String arcDirectory = Path.Combine(MobileApplication.Current.CurrentProjectDirectory, @"extensions\winCE\");

            if (MobileApplication.Current.Project.ProjectExtensions.UnloadableExtensions.Count > 0)
            {
                for (int i = 0; i < MobileApplication.Current.Project.ProjectExtensions.UnloadableExtensions.Count; i++)
                {
                    assemblyBaseName = (MobileApplication.Current.Project.ProjectExtensions.UnloadableExtensions[i]).AssemblyName;
                    // Takes the second comma-separated part of the assembly-qualified name as the
                    // DLL name. For example, 'Demo.Tool, DemoTools, Version=1.0' gives '
                    // DemoTools.dll', which is trimmed below to DemoTools.dll. A name with no
                    // comma throws IndexOutOfRangeException.
                    assemblyBaseName = assemblyBaseName.Split(',')[1] + ".dll";
                    assemblyBaseName = assemblyBaseName.TrimEnd();
                    assemblyBaseName = assemblyBaseName.TrimStart();
                    // Skips the assembly when it is the executing module itself or its DLL exists
                    // in either folder. The comparison with the module name is case-sensitive.
                    if ((String.Compare(assemblyBaseName, assemblyName)==0)||File.Exists(Path.Combine(MobileApplication.Current.ExtensionsPath, assemblyBaseName)) || File.Exists(Path.Combine(arcDirectory, assemblyBaseName)))
                    {
                        continue;
                    }
                    projectStatus = true;
                    sb.Append(String.Format(Resources.MissingExtension_Warning, assemblyBaseName));
                    sb.Append(Environment.NewLine);
                }
            }
            if (MobileApplication.Current.Project.Tasks.UnloadableExtensions.Count > 0)
            {
                for (int i = 0; i < MobileApplication.Current.Project.Tasks.UnloadableExtensions.Count; i++)
                {
                    // Task assemblies are resolved the same way as extensions above and reported
                    // with the task warning text.
                    assemblyBaseName = (MobileApplication.Current.Project.Tasks.UnloadableExtensions[i]).AssemblyName;
                    assemblyBaseName = assemblyBaseName.Split(',')[1] + ".dll";
                    assemblyBaseName = assemblyBaseName.TrimEnd();
                    assemblyBaseName = assemblyBaseName.TrimStart();
                    if ((String.Compare(assemblyBaseName, assemblyName) == 0)||File.Exists(Path.Combine(MobileApplication.Current.ExtensionsPath, assemblyBaseName))  || File.Exists(Path.Combine(arcDirectory, assemblyBaseName)))
                    {
                        continue;
                    }
                    projectStatus = true;
                    sb.Append(String.Format(Resources.MissingTask_Warning, assemblyBaseName));
                    sb.Append(Environment.NewLine);
                }
            }
            if (MobileApplication.Current.Project.MapLayerInfos.Count > 0)
            {
                for (int i = 0; i < MobileApplication.Current.Project.MapLayerInfos.Count; i++)
                {
                    // Cache and tile service layers are never reported. Any other layer that is
                    // not a street map layer goes to the tile cache branch and is cast to
                    // TileCacheMapLayerInfo.
                    if (MobileApplication.Current.Project.MapLayerInfos[i] is CacheMapLayerInfo || MobileApplication.Current.Project.MapLayerInfos[i] is TileServiceMapLayerInfo)
                    {
                        continue;
                    }
                    else
                    {
                        if (MobileApplication.Current.Project.MapLayerInfos[i] is StreetMapLayerInfo)
                        {
                            StreetMapLayerInfo pri = MobileApplication.Current.Project.MapLayerInfos[i] as StreetMapLayerInfo;
                            if (pri.StreetMapLayer == null)
                            {
                                projectStatus = true;
                                // Map layer warnings are preceded by a blank line. The extension
                                // and task warnings only end with a newline.
                                sb.Append(Environment.NewLine);
                                sb.Append(String.Format(Resources.MissingStreetMap_Warning, pri.CacheDirectory));
                                sb.Append(Environment.NewLine);
                            }
                        }
                        else
                        {
                            TileCacheMapLayerInfo pri = MobileApplication.Current.Project.MapLayerInfos[i] as TileCacheMapLayerInfo;
                            if (pri.TileCacheMapLayer == null)
                            {
                                projectStatus = true;
                                sb.Append(Environment.NewLine);
                                sb.Append(String.Format(Resources.MissingTileCache_Warning, pri.CacheDirectory));
                                sb.Append(Environment.NewLine);
                            }
                        }
                    }
                }
            }

            return projectStatus;
        }

        #region Project Schema Version

        /// <summary>
        /// Writes the schema version attribute to ArcGIS Mobile project (*.amp) using XmlWriter.
        /// </summary>
        /// <param name="writer"></param>
        internal static void WriteProjectSchemaVersionAttribute(XmlWriter writer)
        {
            // Writes an xmlns attribute declaring the project schema prefix. Its value is the
            // schema namespace string followed by the current schema version. A null writer is
            // ignored, and like any WriteAttributeString the call belongs inside an element's
            // start tag.
            if (writer != null)
            {
                writer.WriteAttributeString("xmlns:" + ProjectSchemaXmlNamespacePrefix, ProjectSchemaXmlNamespaceString + CurrentProjectSchemaVersion);
            }
        }

        #endregion

        private static IList<Unit> _commonLinearMetricUnits;
        /// <summary>
        /// Builds the metric list once (centimeter, meter, kilometer, in that order) and returns
        /// the same instance on every later call. Callers therefore share it and must not modify
        /// it.
        /// </summary>
        internal static IList<Unit> GetCommonMetricLinearUnits()
        {
            if (_commonLinearMetricUnits == null)
            {
                _commonLinearMetricUnits = new List<Unit>();
                _commonLinearMetricUnits.Add(Unit.Centimeter);
                _commonLinearMetricUnits.Add(Unit.Meter);
                _commonLinearMetricUnits.Add(Unit.Kilometer);
            }
            return _commonLinearMetricUnits;
        }

        private static IList<Unit> _commonLinearUSUnits;
        /// <summary>
        /// Builds the US customary list once (inch, foot, yard, mile, nautical mile) and returns
        /// the same shared instance afterwards.
        /// </summary>
        internal static IList<Unit> GetCommonUSCustomaryLinearUnits()
        {
            if (_commonLinearUSUnits == null)
            {
                _commonLinearUSUnits = new List<Unit>();
                _commonLinearUSUnits.Add(Unit.Inch);
                _commonLinearUSUnits.Add(Unit.Foot);
                _commonLinearUSUnits.Add(Unit.Yard);
                _commonLinearUSUnits.Add(Unit.Mile);
                _commonLinearUSUnits.Add(Unit.NauticalMile);
            }
            return _commonLinearUSUnits;
        }

        /// <summary>
        /// Converts Decimal Degrees to Degrees Minutes Seconds for display. 
        /// </summary>
        /// <param name="dd">For input value.</param>
        /// <returns></returns>
        internal static string DD2DMS(double dd)
        {
            // Convert decimal degrees to degrees minutes seconds          
            string flag = dd < 0 ? "-" : "";
            // The sign is kept in flag and the rest of the method works on the absolute value. So
            // -12.5125 formats with a leading minus and the parts of 12.5125.
            dd = System.Math.Abs(dd);
            
            double dDegrees = System.Math.Floor(dd);
            double dMinutes = System.Math.Floor((dd - dDegrees) * 60);
            // Seconds are what remains after whole degrees and minutes. For 12.5125: degrees 12,
            // minutes floor(0.5125 × 60 = 30.75) = 30, seconds (0.5125 − 0.5) × 3600 = 45.
            // DMSFormat receives the sign, degrees, minutes and seconds in that order.
            double dSeconds = ((dd - dDegrees) - (dMinutes / 60)) * 60 * 60;

            String degreeMinuteSecond = string.Format(CultureInfo.CurrentUICulture.NumberFormat, Resources.DMSFormat, flag, dDegrees,dMinutes,dSeconds);
            return degreeMinuteSecond;
        }


        /// <summary>
        /// Coverts Decimal Degrees to Degrees Decimal Minutes for display.
        /// </summary>
        /// <param name="dd">For input value.</param>
        /// <returns></returns>
        internal static string DD2DMM(double dd)
        {
            // Convert decimal degrees to degrees decimal minutes          
            string flag = dd < 0 ? "-" : "";
            dd = System.Math.Abs(dd);

            double dDegrees = System.Math.Floor(dd);           
            // Minutes keep their fraction here. For 12.5125 this gives degrees 12 and minutes
            // 30.75, which are passed with the sign to the DMMFormat resource.
            double dMinutes =  (dd - dDegrees) * 60;

            String degreeMinutes = string.Format(CultureInfo.CurrentUICulture.NumberFormat, Resources.DMMFormat, flag, dDegrees, dMinutes);
            return degreeMinutes;
        }

        /// <summary>
        /// Gets the Length for polyline in recommended units.
        /// </summary>
        /// <param name="polyline">Polyline to check if valid.</param>
        /// <param name="sr">The SR.</param>
        /// <param name="linearDisplayUnit">For input display unit.</param>
        /// <returns></returns>
        internal static double GetLength(Polyline polyline, SpatialReference sr, Unit linearDisplayUnit)
        {
            // Returns the geodesic length converted from meters into linearDisplayUnit, e.g. a
            // 1500 m line with Unit.Kilometer gives 1.5. A null, empty or invalid polyline, or an
            // area unit, yields 0; sr must not be null.
            if (polyline == null)
                return 0;

            if (polyline.IsEmpty || !polyline.IsValid || linearDisplayUnit.IsArea)
            {
                return 0;
            }
            
            // The geodesic result is treated as meters, since the conversion below always starts
            // from Unit.Meter.
            double length = sr.GeodesicLength(polyline);

            if (!linearDisplayUnit.Equals(Unit.Meter))
            {
                length = Unit.FromUnitToUnit(length, Unit.Meter, linearDisplayUnit);
            }

            return length;
        }

        /// <summary>
        /// Gets calculated Length of polyline based on project settings
        /// </summary>
        /// <param name="polyline">For input polyline.</param>
        /// <param name="sr">The Project Spatial Reference.</param>
        /// <param name="recommendedLinearUnit">recommeded unit.</param>
        /// <returns></returns>
        internal static double GetLengthInRecommendedUnit(Polyline polyline, SpatialReference sr, ref Unit recommendedLinearUnit)
        {
            // This method picks the output unit itself. The geodesic length in meters is converted
            // to the base unit of the unit system chosen in settings and rounded to three
            // decimals. RecommendedUnit then chooses the unit, which is returned through
            // recommendedLinearUnit along with the length in that unit. Null, empty or invalid
            // input returns 0 and leaves recommendedLinearUnit unchanged.
            if (polyline == null)
                return 0;
            if (polyline.IsEmpty || !polyline.IsValid)
            {
                return 0;
            }

            double length = sr.GeodesicLength(polyline);

            ScaleBarUnitLabels unitLabels;
            if (MobileApplication.Current.Settings.UnitSystem == ScaleBarUnitSystem.Metric)
            {
                unitLabels = new MetricUnitLabels();
            }
            else
            {
                unitLabels = new USCustomaryUnitLabels();
            }

            // Rounding happens in the base unit before the unit is chosen, so RecommendedUnit and
            // the final conversion both work from the same rounded value.
            double lengthInBaseUnit = Math.Round(Unit.FromUnitToUnit(length, Unit.Meter, unitLabels.BaseUnit), 3);

            recommendedLinearUnit = unitLabels.RecommendedUnit(lengthInBaseUnit);

            length = Unit.FromUnitToUnit(lengthInBaseUnit, unitLabels.BaseUnit, recommendedLinearUnit);
            
            return length;
        }

        /// <summary>
        /// Gets the perimeter for polygon based on display units.
        /// </summary>
        /// <param name="polygon">The polygon.</param>
        /// <param name="sr">The spatial reference.</param>
        /// <param name="linearDisplayUnit">The linear display unit.</param>
        /// <returns></returns>
        internal static double GetPerimeter(Polygon polygon, SpatialReference sr, Unit linearDisplayUnit)
        {
            // Same rules as GetLength, applied to the polygon's geodesic perimeter. The result is
            // 0 for null, empty or invalid input or an area unit; otherwise meters are converted
            // to linearDisplayUnit.
            if (polygon == null)
                return 0;

            if (polygon.IsEmpty ||!polygon.IsValid || linearDisplayUnit.IsArea)
            {
                return 0;
            }

            double perimeter = sr.GeodesicPerimeter(polygon);

            if (linearDisplayUnit.Equals(Unit.Meter))
            {
                return perimeter; // Already In Meters
            }
            // Convert from Meter to linearUnit
            perimeter=Unit.FromUnitToUnit(perimeter, Unit.Meter, linearDisplayUnit);
            return perimeter;
        }

        /// <summary>
        /// Gets Perimeter for polygon in recommended units.
        /// </summary>
        /// <param name="polygon">The polygon.</param>
        /// <param name="sr">The spatial reference.</param>
        /// <param name="recommendedUnit">recommended unit.</param>
        /// <returns></returns>
        internal static double GetPerimeterInRecommendedUnit(Polygon polygon, SpatialReference sr, ref Unit recommendedUnit)
        {
            // Perimeter counterpart of GetLengthInRecommendedUnit. The settings' unit system gives
            // a base unit, the perimeter is rounded to three decimals in it, and recommendedUnit
            // receives the chosen unit.
            if (polygon == null)
                return 0;

            if (polygon.IsEmpty || !polygon.IsValid)
            {
                return 0;
            }

            double perimeter = sr.GeodesicPerimeter(polygon);

            ScaleBarUnitLabels unitLabels;
            if (MobileApplication.Current.Settings.UnitSystem == ScaleBarUnitSystem.Metric)
            {
                unitLabels = new MetricUnitLabels();
            }
            else
            {
                unitLabels = new USCustomaryUnitLabels();
            }

            double perimeterInBaseUnit = Math.Round(Unit.FromUnitToUnit(perimeter, Unit.Meter, unitLabels.BaseUnit),3);

            recommendedUnit = unitLabels.RecommendedUnit(perimeterInBaseUnit);

            perimeter = Unit.FromUnitToUnit(perimeterInBaseUnit, unitLabels.BaseUnit, recommendedUnit);

            return perimeter;
        }

        /// <summary>
        /// Gets the area for polygon based in meters
        /// </summary>
        /// <param name="polygon">The polygon.</param>
        /// <param name="sr">The spatial reference.</param>
        /// <param name="displayUnit">The display unit.</param>
        /// <returns></returns>
        internal static double GetArea(Polygon polygon, SpatialReference sr, Unit displayUnit)
        {
            // Unlike the length and perimeter methods, this uses the polygon's own Area in the
            // spatial reference's units, not a geodesic measure. The value is converted to
            // displayUnit only when that unit differs from sr.Unit, and the conversion is between
            // square units.
            if (polygon == null)
                return 0;

            if (polygon.IsEmpty || !polygon.IsValid)
            {
                return 0;
            }
            double area = 0.0;
            try
            {
                // Any exception from Area or from the conversion is swallowed. area then stays 0,
                // or holds the unconverted value if only the conversion failed.
                area = polygon.Area;

                if (!sr.Unit.Equals(displayUnit))
                {
                    area = Unit.FromSquareUnitToSquareUnit(area, sr.Unit, displayUnit);
                }
            }
            catch (Exception) { }                    

            return area;
        }

        /// <summary>
        /// Get the value of a resource string with the ability to handle pluralization in the string.
        /// For example the value "1" will return the singular string and values greater than 1 return the plural string for the unit.
        /// </summary>
        /// <param name="val">Value to determine if plural</param>
        /// <param name="unit">Unit to get the resource value for.</param>
        /// <returns></returns>
        internal static string GetResourceStringForUnit(double val, Unit unit)
        {
            // Only exactly 1 picks the singular form; 0, 0.5, 1.0001 and 2 all get the plural.
            // Callers should therefore pass the value as it will be displayed.
            if (val == 1)
            {
                return GetSingularResourceStringForUnit(unit);
            }

            return GetPluralResourceStringForUnit(unit);
        }

        /// <summary>
        /// Gets the plural form of the resource string for a given unit.
        /// </summary>
        /// <param name="unit">The unit to get the units resource string for.</param>
        /// <returns></returns>
        internal static string GetPluralResourceStringForUnit(Unit unit)
        {

            // Maps the known linear, angular and area units to localized plural names, testing
            // with Equals in a fixed order. Any other unit falls back to its ToString text.
            if (unit.Equals(Unit.Centimeter))
            {
                return Resources.Centimeters;
            }
            else if (unit.Equals(Unit.Degree))
            {
                return Resources.Degrees;
            }
            else if (unit.Equals(Unit.Foot))
            {
                return Resources.Feet;
            }
            else if (unit.Equals(Unit.Inch))
            {
                return Resources.Inches;
            }
            else if (unit.Equals(Unit.Kilometer))
            {
                return Resources.Kilometers;
            }
            else if (unit.Equals(Unit.Meter))
            {
                return Resources.Meters;
            }
            else if (unit.Equals(Unit.Mile))
            {
                return Resources.Miles;
            }
            else if (unit.Equals(Unit.Millimeter))
            {
                return Resources.Millimeters;
            }
            else if (unit.Equals(Unit.NauticalMile))
            {
                return Resources.NauticalMiles;
            }
            else if (unit.Equals(Unit.Yard))
            {
                return Resources.Yards;
            }
            else if (unit.Equals(Unit.SquareMeter))
            {
                return Resources.SquareMeters;
            }
            else if (unit.Equals(Unit.SquareKilometers))
            {
                return Resources.SquareKilometers;
            }
            else if (unit.Equals(Unit.Hectare))
            {
                return Resources.Hectares;
            }
            else if (unit.Equals(Unit.SquareFeet))
            {
                return Resources.SquareFoot;
            }
            else if (unit.Equals(Unit.SquareYards))
            {
                return Resources.SquareYards;
            }
            else if (unit.Equals(Unit.SquareMiles))
            {
                return Resources.SquareMiles;
            }
            else if (unit.Equals(Unit.Acre))
            {
                return Resources.Acres;
            }

            return unit.ToString();
        }

        /// <summary>
        /// Gets the singular form of the resource string for a given unit.
        /// </summary>
        /// <param name="unit">The unit to get the units resource string for.</param>
        /// <returns></returns>
        internal static string GetSingularResourceStringForUnit(Unit unit)
        {
            // Singular counterpart of GetPluralResourceStringForUnit. Linear units and Degree are
            // matched with the == operator, area units with Equals; unmatched units fall back to
            // ToString.
            if (unit == Unit.Centimeter)
            {
                return Resources.Centimeter;
            }
            else if (unit == Unit.Degree)
            {
                return Resources.Degree;
            }
            else if (unit == Unit.Foot)
            {
                return Resources.Foot;
            }
            else if (unit == Unit.Inch)
            {
                return Resources.Inch;
            }
            else if (unit == Unit.Kilometer)
            {
                return Resources.Kilometer;
            }
            else if (unit == Unit.Meter)
            {
                return Resources.Meter;
            }
            else if (unit == Unit.Mile)
            {
                return Resources.Mile;
            }
            else if (unit == Unit.Millimeter)
            {
                return Resources.Millimeter;
            }
            else if (unit == Unit.NauticalMile)
            {
                return Resources.NauticalMile;
            }
            else if (unit == Unit.Yard)
            {
                return Resources.Yard;
            }
            else if (unit.Equals(Unit.SquareMeter))
            {
                return Resources.SquareMeter;
            }
            else if (unit.Equals(Unit.SquareKilometers))
            {
                return Resources.SquareKilometer;
            }
            else if (unit.Equals(Unit.Hectare))
            {
                return Resources.Hectare;
            }
            else if (unit.Equals(Unit.SquareFeet))
            {
                return Resources.SquareFoot;
            }
            else if (unit.Equals(Unit.SquareYards))
            {
                return Resources.SquareYard;
            }
            else if (unit.Equals(Unit.SquareMiles))
            {
                return Resources.SquareMile;
            }
            else if (unit.Equals(Unit.Acre))
            {
                return Resources.Acre;
            }
            return unit.ToString();
        }

        /// <summary>
        /// Convert the given Map coordinates to specified coordinate field value.
        /// </summary>
        /// <param name="coor">Given Map coordinates.</param>
        /// <param name="toFormat">Map coordinate format to convert.</param>
        /// <param name="dataOnly">True to hide the preceding literal in string. Default to false.</param>
        /// <returns></returns>
        internal static string ConvertMapCoordinateFormat(Coordinate coor, CoordinateDisplayFormat toFormat, bool dataOnly)
        {
            // Formats a map coordinate held in the project's spatial reference. Unless dataOnly is
            // set, the text starts with the format's localized label, and some labels are followed
            // by a line break. WGS84 formats convert through ToWgs84 and print latitude before
            // longitude. The grid and degree formats use the spatial reference's converters. A
            // format not handled here returns an empty string.
            SpatialReference sr = MobileApplication.Current.Project.SpatialReference;
            // The converters take collections, so the single coordinate is wrapped here and
            // element 0 of each result is used.
            CoordinateCollection coordinates = new CoordinateCollection();
            coordinates.Add(coor);

            string str = string.Empty;

            if (toFormat == CoordinateDisplayFormat.DefaultFormat)
            {
                
                if (!dataOnly)
                    str = Resources.DefaultFormat + ": ";

                //Convert to the project spatial reference
                str += GetLocationString(coor);
                return str;
            }

            if (toFormat == CoordinateDisplayFormat.WGS84DD)
            {
                if (!dataOnly)
                    str = Resources.WGS84DD + ": \r\n";

                Coordinate wgs84Pt = sr.ToWgs84(coor);
                // Six decimal places, latitude (Y) first, separated by a comma. The UI culture's
                // number format applies, so the decimal separator may also be a comma.
                str += string.Format(CultureInfo.CurrentUICulture.NumberFormat, "{0:0.000000},{1:0.000000}", wgs84Pt.Y, wgs84Pt.X);
                return str;
            }

            if (toFormat == CoordinateDisplayFormat.WGS84DMM)
            {
                if (!dataOnly)
                    str = Resources.WGS84DMM + ": \r\n";

                Coordinate wgs84Pt = sr.ToWgs84(coor);
                str = str + DD2DMM(wgs84Pt.Y) + " " + DD2DMM(wgs84Pt.X);
                return str;
            }

            if (toFormat == CoordinateDisplayFormat.WGS84DMS)
            {
                if (!dataOnly)
                    str = Resources.WGS84DMS + ": \r\n";

                Coordinate wgs84Pt = sr.ToWgs84(coor);
                str = str + DD2DMS(wgs84Pt.Y) + " " + DD2DMS(wgs84Pt.X);
                return str;
            }

            if (toFormat == CoordinateDisplayFormat.UTM)
            {
                if (!dataOnly)
                    str = Resources.UTM + ": ";
                str += sr.ToUniversalTransverseMercator(UtmConversionMode.NorthSouth, coordinates)[0];

                return str;
            }

            if (toFormat == CoordinateDisplayFormat.MGRS)
            {
                if (!dataOnly)
                    str = Resources.MGRS + ": ";
                // The leading numeric arguments go to the converters as given: 4 here and for USNG
                // and DMS, 6 for DD and DMM.
                str += sr.ToMilitaryGrid(4, true, MgrsConversionMode.Automatic, coordinates)[0];
                return str;
            }

            if (toFormat == CoordinateDisplayFormat.USNG)
            {
                if (!dataOnly)
                    str = Resources.USNG + ": \r\n";

                str += sr.ToUnitedStatesNationalGrid(4, true, true, coordinates)[0];
                return str;
            }

            if (toFormat == CoordinateDisplayFormat.DD)
            {
                if (!dataOnly)
                    str = Resources.DD + ": \r\n";

                str += sr.ToDecimalDegree(6, coordinates)[0];
                return str;
            }

            if (toFormat == CoordinateDisplayFormat.DMM)
            {
                if (!dataOnly)
                    str = Resources.DMM + ": \r\n";

                str += sr.ToDegreeDecimalMinutes(6, coordinates)[0];
                return str;
            }

            if (toFormat == CoordinateDisplayFormat.DMS)
            {
                if (!dataOnly)
                    str = Resources.DMS + ":\r\n";

                str += sr.ToDegreeMinuteSecond(4, coordinates)[0];
                return str;
            }

            return string.Empty;
        }


        /// <summary>
        /// Gets the location string in point map coordinate format for display.
        /// </summary>
        /// <param name="coor">The coordinate.</param>
        /// <returns></returns>
        internal static string GetLocationString(Coordinate coor)
        {
            // Chooses decimal places from the project unit's name: none for millimeter, centimeter
            // and inch, one for feet, two for meter and yard, five for kilometer, mile and
            // nautical mile, and four for any other name. Degrees print Y before X through a
            // resource format; the others print X then Y. For example, Meter with (1234.567, 89.1)
            // gives X:1234.57, Y:89.10.
            string unitName = MobileApplication.Current.Project.SpatialReference.Unit.UnitName;
            switch (unitName)
            {
                case "Degree":
                    return string.Format(CultureInfo.CurrentUICulture.NumberFormat, Resources.LatiLongFormatString, coor.Y, coor.X);
                case "Millimeter":
                case "Centimeter":
                case "Inch":
                    return string.Format(CultureInfo.CurrentUICulture.NumberFormat, "X:{0:0}, Y:{1:0}", coor.X, coor.Y);
                case "Foot_US":
                case "Foot":
                    return string.Format(CultureInfo.CurrentUICulture.NumberFormat, "X:{0:0.0}, Y:{1:0.0}", coor.X, coor.Y);
                case "Meter":
                case "Yard":
                    return string.Format(CultureInfo.CurrentUICulture.NumberFormat, "X:{0:0.00}, Y:{1:0.00}", coor.X, coor.Y);
                case "Kilometer":
                case "Mile":
                case "NauticalMile":
                    return string.Format(CultureInfo.CurrentUICulture.NumberFormat, "X:{0:0.00000}, Y:{1:0.00000}", coor.X, coor.Y);
                default:
                    return string.Format(CultureInfo.CurrentUICulture.NumberFormat, "X:{0:0.0000}, Y:{1:0.0000}", coor.X, coor.Y);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Validates the file path.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns></returns>
        public static bool ValidatePath(string path)
        {
            // Returns false when Path.GetFileName rejects the path (bad characters, too long, or
            // an unsupported format). It also returns false when the file name part contains a
            // character from GetInvalidFileNameChars. Directory parts are checked only as far as
            // GetFileName itself checks them.
            string fileName;
            try
            {
                fileName = Path.GetFileName(path);
            }
            catch (ArgumentException)
            {
                return false;
            }
            catch (PathTooLongException)
            {
                return false;
            }
            catch (NotSupportedException)
            {
                return false;
            }

            if (!IsValidName(fileName))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets set of invalid characters which includes invalid path, file, and unc names.
        /// </summary>
        /// <returns></returns>
        public static char[] GetInvalidFileNameChars()
        {
            if (m_invalidFilenameCharacters != null)
                return m_invalidFilenameCharacters;

            // Adds both slash characters to the platform's invalid path characters, so a name such
            // as a/b is rejected even where slashes are valid in paths.
            char[] invalidPathChars = Path.GetInvalidPathChars();
            char[] badFileChars = new char[] { '\\', '/' };
            m_invalidFilenameCharacters = new char[invalidPathChars.Length + badFileChars.Length];
            invalidPathChars.CopyTo(m_invalidFilenameCharacters, 0);
            badFileChars.CopyTo(m_invalidFilenameCharacters, invalidPathChars.Length);

            return m_invalidFilenameCharacters;
        }

        /// <summary>
        /// Checks the unique value renderers of the project's feature sources for invalid unique values.
        /// </summary>
        /// <returns>A string describing the first invalid combination found in a feature source or null if all combinations are valid.</returns>
        /// <remarks>Uses UniqueValueRenderer.UniqueValuesPerSymbol when checking for invalid unique values.</remarks>
        public static string ValidateUniqueValues()
        {
            // Only renderers keyed on more than one column are checked, since each of their unique
            // values should carry one value per column. A value holding a single non-empty entry
            // whose text lacks the column delimiter is reported. For example, with columns Type
            // and Status and delimiter ',', 'Road' is returned as invalid while 'Road,Open'
            // passes. The first hit ends the search, and null means none was found.
            foreach (FeatureSource fs in MobileApplication.Current.Project.EnumerateFeatureSources())
            {
                UniqueValueRenderer uvr = fs.Renderer as UniqueValueRenderer;
                if (uvr != null && uvr.ColumnNames.Count > 1)
                {
                    IList<IList<UniqueValue>> uvs = uvr.UniqueValuesPerSymbol;
                    for (int i = 0; i < uvs.Count; ++i)
                    {
                        for (int j = 0; j < uvs[i].Count; ++j)
                        {
                            string k = Convert.ToString(uvs[i][j]);
                            if (uvs[i][j].Count == 1 && !string.IsNullOrEmpty(k) && !k.Contains(uvr.ColumnDelimiter))
                            {
                                return string.Format(Resources.InvalidKey, fs.Name, k);
                            }
                        }
                    }
                }
            }
            return null;
        }

        #endregion

        #region Private Methods

        internal static IdentityExtendedProperty GetIdentityExtendedProperty()
        {
            // Returns the first IdentityExtendedProperty of the first feature source whose
            // operation is Identity. It returns null when no such source exists or the source has
            // no such property; the empty list lets the second loop run zero times when nothing
            // matches.
            IdentityExtendedProperty result = null;
            IList<ExtendedProperty> extProps = new List<ExtendedProperty>();

            foreach (FeatureSourceInfo fsi in MobileApplication.Current.Project.EnumerateFeatureSourceInfos())
            {
                if (Guid.Equals(fsi.OperationId, FeatureSourceOperationIds.Identity))
                {
                    extProps = fsi.ExtendedProperties;
                    break;
                }
            }

            for (int i = 0; i < extProps.Count; i++)
            {
                result = extProps[i] as IdentityExtendedProperty;
                if (result != null)
                    break;
            }

            return result;
        }

        internal static bool IsValidName(string text)
        {
            // Checks only for the characters of GetInvalidFileNameChars. An empty string is valid,
            // and a null text throws NullReferenceException.
            if (text.IndexOfAny(GetInvalidFileNameChars()) > -1)
                return false;


            
            return true;
        }

        /// <summary>
        /// generates a new system token using the given token service 
        /// </summary>
        /// <param name="tokenUrl">The token service URL</param>
        /// <param name="userName">The user name</param>
        /// <param name="password">The password</param>
        /// <returns> The system token </returns>
        /// <summary>
        /// Asks for network credentials, given the ones that failed; null gives up.
        /// </summary>
        internal delegate NetworkCredential GetNetworkCredentialsCallback(NetworkCredential existingCredentials);

        /// <summary>
        /// Builds the project server's address from the typed host: slashes normalised, no
        /// trailing slash, and http or https in front when no scheme was typed.
        /// </summary>
        internal static void ParseProjectServerHostName(string server, bool secured, out string url)
        {
            // A host typed as server\arcgis\ with surrounding spaces becomes server/arcgis, with
            // the http or https scheme prepended. An address that already contains :// keeps its
            // scheme, and secured is ignored. Null becomes an empty host, so only the scheme
            // remains.
            string host = (server ?? string.Empty).Trim().Replace("\\", "/").TrimEnd('/');
            if (host.IndexOf("://", StringComparison.Ordinal) < 0)
                host = (secured ? "https://" : "http://") + host;
            url = host;
        }

        /// <summary>
        /// Lists the project packages a server offers. A request refused with 401 asks the
        /// callback for credentials and tries again until it gives none; the credentials that
        /// worked come back in networkCredential.
        /// </summary>
        internal static ESRI.ArcGIS.Mobile.Client.MobileContentServices.FolderCollection GetAllItems(string url, GetNetworkCredentialsCallback credentialsCallback, out NetworkCredential networkCredential)
        {
            // The first request is anonymous. On each 401 the callback sees the credentials that
            // just failed, which is null the first time.
            networkCredential = null;
            while (true)
            {
                // A fresh request is built on each pass of the loop. The query asks for JSON
                // listing only items of the package type, and the 60000 ms timeout is 60 seconds.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(url + "/content/allItems?f=json&type=Windows Mobile Package"));
                request.Timeout = 60000;
                request.UserAgent = "ArcGIS Mobile Client";
                if (networkCredential != null)
                    request.Credentials = networkCredential;
                try
                {
                    using (WebResponse response = request.GetResponse())
                    using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                    {
                        string text = reader.ReadToEnd();
                        // A JSON error body raises an exception here before deserialization, so a
                        // server error is never read as a folder list.
                        CheckForJsonException(text);
                        return new JavaScriptSerializer().Deserialize<ESRI.ArcGIS.Mobile.Client.MobileContentServices.FolderCollection>(text);
                    }
                }
                catch (WebException ex)
                {
                    HttpWebResponse response = ex.Response as HttpWebResponse;
                    // A response other than 401 Unauthorized, a missing HTTP response, or no
                    // callback rethrows the original exception. A callback that returns null does
                    // the same, which is how the retry loop ends.
                    if (response == null || response.StatusCode != HttpStatusCode.Unauthorized || credentialsCallback == null)
                        throw;
                    networkCredential = credentialsCallback(networkCredential);
                    if (networkCredential == null)
                        throw;
                }
            }
        }

        /// <summary>
        /// Posts the user name and password as a form body to tokenUrl and returns the Token field
        /// of the JSON reply. Both values are percent-escaped and null is sent as empty. The body
        /// is measured in UTF-8 bytes so that ContentLength matches what is written. A JSON error
        /// reply is thrown by CheckForJsonException, and the 50000 ms timeout is 50 seconds.
        /// </summary>
        internal static string GenerateToken(string tokenUrl, string userName, string password)
        {
            HttpWebRequest tokenWebRequest = (HttpWebRequest)WebRequest.Create(tokenUrl);
            tokenWebRequest.Timeout = 50000;
            tokenWebRequest.KeepAlive = true;
            tokenWebRequest.Method = "POST";
            tokenWebRequest.ContentType = "application/x-www-form-urlencoded";
            //UTF-8 encoding for user name and password
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(string.Format("f=json&username={0}&password={1}&referer={2}", Uri.EscapeDataString(userName ?? string.Empty), Uri.EscapeDataString(password ?? string.Empty), "www.mapvendor.example"));

            tokenWebRequest.ContentLength = bytes.Length;

            // The using block closes the request stream before GetResponse sends the request and
            // waits for the reply.
            using (Stream requestStream = tokenWebRequest.GetRequestStream())
            {
                requestStream.Write(bytes, 0, bytes.Length);
            }

            using (WebResponse response = tokenWebRequest.GetResponse())
            {
                if (response == null)
                {
                    return null;
                }
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    string str = reader.ReadToEnd();
                    CheckForJsonException(str);
                    JavaScriptSerializer js = new JavaScriptSerializer();
                    GenerateTokenResponse generateTokenResponse = js.Deserialize<GenerateTokenResponse>(str);
                    return generateTokenResponse.Token;
                }
            }
        }

        /// <summary>
        /// Checks for JSON exception for Esri Arc Mobile Online Services , this is very useful in intercepting exceptions that arise
        /// from using tokens and so on
        /// </summary>
        /// <param name="response">The response.</param>
        private static void CheckForJsonException(string response)
        {
            // An empty or null body is reported as a JsonException with code 500 and the generic
            // web response message. Otherwise the body is parsed as an error envelope, and its
            // Error object is thrown when present. A body with no error field passes without
            // effect.
            if (string.IsNullOrEmpty(response))
                throw new JsonException((int)HttpStatusCode.InternalServerError, Resources.WebResponseError);

            JavaScriptSerializer js = new JavaScriptSerializer();
            JsonExceptionInfo jei = js.Deserialize<JsonExceptionInfo>(response);
            if (jei != null && jei.Error != null)
                throw jei.Error;
        }

        /// <summary>
        /// Determines whether the specified geometry is empty.
        /// </summary>
        /// <param name="geometry">The geometry.</param>
        /// <returns>
        ///   <c>true</c> if the specified geometry is empty; otherwise, <c>false</c>.
        /// </returns>
        internal static bool IsEmpty(IGeometry geometry)
        {
            // A geometry also counts as empty when all of its parts hold no coordinates. Two parts
            // with zero coordinates give true; one coordinate in any part gives false. A null
            // geometry throws.
            if (geometry.IsEmpty)
            {
                return true;
            }

            foreach (CoordinateCollection part in geometry.Parts)
            {
                if (part.Count > 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Sets the double line list view properties.
        /// </summary>
        /// <param name="ListView">The list view.</param>
        internal static void SetDoubleLineListViewProperties(ExtendedListView ListView)
        {
            // Sets the font and spacing for lists that show a second line per item: every item
            // always shows exactly one secondary line, with a vertical space of 10.
            ListView.Font = Resources.DoubleListViewFont;
            ListView.AlwaysShowSecondaryItems = true;
            ListView.SecondaryItemsCount = 1;
            ListView.VerticalSpace = 10;
        }

        internal static void SetFeatureListViewProperties(ExtendedListView ListView, bool showEditState)
        {
            // Binds items by property name: DisplayName as the main text, FeatureType and
            // optionally DisplayEditState as secondary lines, and Swatch as the image.
            // SecondaryDisplayMembers is appended to, so each list view should be configured only
            // once.
            ListView.Font = Resources.FeatureListFont;
            ListView.TransparentColor = Color.Empty;
            ListView.DisplayMember = "DisplayName";
            ListView.SecondaryDisplayMembers.Add("FeatureType");
            ListView.ImageDisplayMember = "Swatch";
            if (showEditState)
            {
                ListView.SecondaryDisplayMembers.Add("DisplayEditState");
            }
        }

        /// <summary>
        /// Gets the available serial ports from the registry, including bluetooth ports, as key/value pairs.
        /// The Key is the port name and the Value is a user friendly description of the port.
        /// </summary>
        /// <returns></returns>
        internal static IList<KeyValuePair<string, string>> GetSerialPorts()
        {
            // Collects ports from two registry sources in order: first active drivers whose Name
            // starts with COM (case-insensitive), then Bluetooth serial port entries. Each key is
            // the port name with trailing colons and null characters removed. Each value reads
            // 'port - description'. A port backed by the GPS intermediate driver is inserted at
            // the front.
            List<KeyValuePair<string, string>> ports = new List<KeyValuePair<string, string>>();
            string COM_FORMAT = "{0} - {1}";
            string GPS_INTERMEDIATE_DRIVER = "GPS Intermediate Driver";

            #region Get Standard Serial Ports
            using (Microsoft.Win32.RegistryKey localKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Drivers\\Active"))
            {
                if (localKey != null)
                {
                    string[] drivers = localKey.GetSubKeyNames();
                    foreach (string driver in drivers)
                    {
                        using (Microsoft.Win32.RegistryKey driverKey = localKey.OpenSubKey(driver))
                        {
                            // Active driver entries name their port in Name and point to the
                            // device's own registry key in Key.
                            string name = driverKey.GetValue("Name") as string;

                            if (!string.IsNullOrEmpty(name) && (string.Compare(name, 0, "COM", 0, 3, true) == 0))
                            {
                                String key = driverKey.GetValue("Key") as String;
                                if (!string.IsNullOrEmpty(key))
                                {
                                    Microsoft.Win32.RegistryKey deviceKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(key);
                                    if (deviceKey != null)
                                    {
                                        // When the device key has a Unimodem subkey, DeviceType
                                        // and FriendlyName are read from that subkey instead.
                                        Microsoft.Win32.RegistryKey subKey = deviceKey.OpenSubKey("Unimodem");
                                        if (subKey != null)
                                        {
                                            deviceKey = subKey;
                                        }

                                        try
                                        {
                                            // These devices are skipped here because Bluetooth
                                            // serial ports are collected from their own registry
                                            // key below. A missing value reads as -1, and a value
                                            // that cannot be converted is ignored.
                                            int deviceType = Convert.ToInt32(deviceKey.GetValue("DeviceType", -1));
                                            if (deviceType == 6) //Is Bluetooth
                                                continue;
                                        }
                                        catch
                                        {
                                        }

                                        string friendlyName = string.Empty;
                                        // FriendlyName may be stored as a multi-string or as a
                                        // plain string; for a multi-string the first entry is
                                        // used.
                                        string[] friendlyNames = deviceKey.GetValue("FriendlyName") as string[];
                                        if (friendlyNames != null)
                                        {
                                            friendlyName = friendlyNames[0];
                                        }
                                        else
                                        {
                                            friendlyName = deviceKey.GetValue("FriendlyName") as string;
                                        }

                                        if (!string.IsNullOrEmpty(friendlyName))
                                        {
                                            // Ports whose friendly name mentions infrared are left
                                            // out of the list.
                                            if (friendlyName.IndexOf("Infrared", StringComparison.InvariantCultureIgnoreCase) >= 0) //Is Infrared
                                                continue;
                                        }
                                        else if (deviceKey.ToString().IndexOf(GPS_INTERMEDIATE_DRIVER, StringComparison.InvariantCultureIgnoreCase) >= 0)
                                        {
                                            // With no friendly name, the key's text is searched
                                            // for the GPS intermediate driver. A match is inserted
                                            // first and labeled with that driver's name; otherwise
                                            // the registry key path serves as the description. For
                                            // example, name COM4: gives key COM4 and value 'COM4 -
                                            // GPS Intermediate Driver'.
                                            ports.Insert(0, new KeyValuePair<string, string>(name.TrimEnd(':', '\0'), string.Format(COM_FORMAT, name.TrimEnd(':', '\0'), GPS_INTERMEDIATE_DRIVER)));
                                            continue;
                                        }
                                        else
                                        {
                                            friendlyName = key;
                                        }

                                        ports.Add(new KeyValuePair<string, string>(name.TrimEnd(':', '\0'), string.Format(COM_FORMAT, name.TrimEnd(':', '\0'), friendlyName)));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            #endregion

            #region Get Bluetooth Serial Ports
            // Each subkey whose Port value is set adds an entry described as Bluetooth, appended
            // after the ports found above.
            using (Microsoft.Win32.RegistryKey localKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\\\Microsoft\\\\Bluetooth\\\\Serial\\\\Ports"))
            {
                if (localKey != null)
                {
                    string[] drivers = localKey.GetSubKeyNames();
                    foreach (string subKeyName in drivers)
                    {
                        using (Microsoft.Win32.RegistryKey clientDeviceKey = localKey.OpenSubKey(subKeyName))
                        {
                            string serialClientPort = clientDeviceKey.GetValue("Port") as string;
                            if (!string.IsNullOrEmpty(serialClientPort))
                            {
                                ports.Add(new KeyValuePair<string, string>(serialClientPort.TrimEnd(':', '\0'), string.Format(COM_FORMAT, serialClientPort.TrimEnd(':', '\0'), "Bluetooth")));
                            }
                        }
                    }
                }
            }
            #endregion

            return ports;
        }

        private static double m_pixelResolutionFactor = -1;
        /// <summary>
        /// Ratio of the screen's horizontal DPI to 96, computed once: 96 dpi gives 1.0 and 192 dpi
        /// gives 2.0.
        /// </summary>
        internal static double PixelResolutionFactor
        {
            get
            {
                if (m_pixelResolutionFactor == -1)
                {
                    m_pixelResolutionFactor = Utility.DpiX / (double)96;
                }
                return m_pixelResolutionFactor;
            }
        }

        private static int m_dpiX = -1;
        /// <summary>
        /// Measured once from a Graphics created on a 1×1 bitmap, then cached. Both objects are
        /// disposed in finally even if reading DpiX throws.
        /// </summary>
        internal static int DpiX
        {
            get
            {
                if (m_dpiX == -1)
                {
                    Bitmap bitmap = null;
                    Graphics graphics = null;

                    try
                    {
                        bitmap = new Bitmap(1, 1);
                        graphics = Graphics.FromImage(bitmap);
                        m_dpiX = (int)graphics.DpiX;
                    }
                    finally
                    {
                        if (bitmap != null)
                        {
                            bitmap.Dispose();
                        }
                        if (graphics != null)
                        {
                            graphics.Dispose();
                        }
                    }
                }
                return m_dpiX;
            }
        }

        /// <summary>
        /// Returns a modified height for the date picker control.
        /// </summary>
        internal static int CalculateDateTimePickerAbsoluteHeight()
        {
            // 20 scaled by the DPI ratio and truncated: 96 dpi gives 20, 192 dpi gives 40, and 131
            // dpi gives 27.
            return (int)(((double)20) * (Utility.DpiX / (double)96));
        }

        //Private size holders for small and large sizes.
        private static int m_smallIconSize = -1;
        private static int m_largeIconSize = -1;
        /// <summary>
        /// Both sizes are computed together on the first call: 18 and 36 scaled by DpiX/96 and
        /// floored. So 96 dpi gives 18 and 36, and 192 dpi gives 36 and 72. A large size of 49 is
        /// lowered to 48; for example, 131 dpi gives 36 × 1.3646 = 49.1, so small is 24 and large
        /// is 48. Any value other than Small returns the large size.
        /// </summary>
        internal static int GetIconSize(IconSize iconSize)
        {
            if (m_smallIconSize == -1 || m_largeIconSize == -1)
            {
                double factor = (Utility.DpiX / (double)96);

                double base_small = 18;
                m_smallIconSize = (int)Math.Floor(factor * base_small);

                double base_large = 36;
                m_largeIconSize = (int)Math.Floor(factor * base_large);
                if (m_largeIconSize == 49)
                {
                    m_largeIconSize = 48;
                }
            }

            if (iconSize == IconSize.Small)
            {
                return m_smallIconSize;
            }

            return m_largeIconSize;
        }

        private static int ToolWidgetIconSize = -1;
        /// <summary>
        /// 36 scaled by the DPI ratio and floored, then some results are mapped down: 72→63, 49 and
        /// 48→40, 36→28; other sizes are kept. So 96 dpi gives 28 and 192 dpi gives 63, unlike the
        /// large size from GetIconSize.
        /// </summary>
        internal static int GetToolWidgetIconSize()
        {
            if (ToolWidgetIconSize == -1)
            {
                double factor = (Utility.DpiX / (double)96);

                double toolbase = 36;
                ToolWidgetIconSize = (int)Math.Floor(factor * toolbase);

                if (ToolWidgetIconSize == 72)
                {
                    ToolWidgetIconSize = 63;
                }
                else if (ToolWidgetIconSize == 49)
                {
                    ToolWidgetIconSize = 40;
                }
                else if (ToolWidgetIconSize == 48)
                {
                    ToolWidgetIconSize = 40;
                }
                else if (ToolWidgetIconSize == 36)
                {
                    ToolWidgetIconSize = 28;
                }
            }
            return ToolWidgetIconSize;
        }

        private static int GetSwatchSize()
        {
            int swatchSize = -1;
            
            // 24 pixels at 96 dpi, scaled and floored: 192 dpi gives 48 and 131 dpi gives 32.
            swatchSize = (int)Math.Floor(24 * (Utility.DpiX / (double)96));

            return swatchSize;
        }

        private static Dictionary<string, Bitmap> m_resourceBitmaps;

        internal static Bitmap GetResourceIcon(string key, IconSize iconSize)
        {
            // Resource names are the key followed by the pixel size, so 'Gps' at small size on a
            // 96 dpi screen looks up Gps18. A resource must exist for each size GetIconSize can
            // return.
            return GetResourceBitmap(string.Format("{0}{1}", key, GetIconSize(iconSize)));
        }

        internal static Bitmap GetDisclosureIcon()
        {
            // Right-to-left layouts use the small left arrow; all others use the small right
            // arrow.
            if (Resources.RightToLeft == false)
                return GetResourceIcon("ArrowRightB", IconSize.Small);
            else
                return GetResourceIcon("ArrowLeftB", IconSize.Small);
        }

        internal static Bitmap GetResourceBitmap(string key)
        {
            // Caches each bitmap by resource name on first request and returns the same instance
            // afterwards.
            if (m_resourceBitmaps == null)
            {
                m_resourceBitmaps = new Dictionary<string, Bitmap>();
            }

            if (m_resourceBitmaps.ContainsKey(key))
            {
                return m_resourceBitmaps[key];
            }
            else
            {
                Bitmap bitmap = (Bitmap)Resources.ResourceManager.GetObject(key);
                m_resourceBitmaps.Add(key, bitmap);

                // The bitmap is registered with the application's Disposables, so the application
                // owns its lifetime and callers must not dispose it.
                MobileApplication.Current.Disposables.Add(bitmap);

                return bitmap;
            }
        }

        /// <summary>
        /// Check the status of the GPS connection and prompt the user if they would like to connect.
        /// </summary>
        /// <returns>True if the GPS is connected or becomes connected.</returns>
        internal static bool CheckGpsConnectionStatus()
        {
            //If GPS isn't connected prompt the user to connect.
            if (MobileApplication.Current.GpsConnectionManager.Connection.IsOpen == false)
            {
                // When GPS isn't open the user is asked first. Answering No returns false without
                // starting GPS; Yes returns whatever StartGps(false) reports. An already open
                // connection returns true with no prompt.
                DialogResult showDialog = MessageDialog.Show(Resources.GpsIsDisconnectedWantToConnect,
                                                             Resources.Warning,
                                                             MessageBoxButtons.YesNo);
                if (showDialog != DialogResult.Yes)
                {
                    return false;
                }

                //Start the GPS
                if (MobileApplication.Current.StartGps(false))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        internal static Bitmap GetGpsIcon(IconSize iconSize)
        {
            return GetResourceIcon("Gps", iconSize);
        }

        internal static Bitmap GetNetworkIcon(IconSize iconSize)
        {
            return GetResourceIcon("Network", iconSize);
        }

        internal static Bitmap GetBatteryIcon(IconSize iconSize)
        {
            return GetResourceIcon("Battery", iconSize);
        }

        internal static bool OpenProject(ProjectFile pfi)
        {
            //Attempt to open project catching specific exceptions to display relevant error dialogs.
            bool projectOpened = false;
            // Project-open, initialization and invalid-operation failures show their message under
            // a common heading, while any other exception shows the heading alone. Every failure
            // path resets the cursor to the default and returns false.
            try
            {
                projectOpened = MobileApplication.Current.OpenProject(pfi);
            }
            catch (ProjectOpenException ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(Resources.ErrorOpeningMobileProject);
                sb.AppendLine(ex.Message);

                MessageDialog.Show(sb.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                return false;
            }
            catch (ProjectInitializationException ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(Resources.ErrorOpeningMobileProject);
                sb.AppendLine(ex.Message);

                MessageDialog.Show(sb.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                return false;
            }
            catch (InvalidOperationException ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(Resources.ErrorOpeningMobileProject);
                sb.AppendLine(ex.Message);

                MessageDialog.Show(sb.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                return false;
            }
            catch (Exception)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                //Unhandled Exceptions do not provide user feedback, we should give them a generic dialog to alert them that something went wrong.
                MessageDialog.Show(Resources.ErrorOpeningMobileProject, Resources.Error, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                return false;
            }
            if (projectOpened)
            {
                //Don't take identity screen offline if it is already set.
                if (MobileApplication.Current.Project.RequiresIdentity == true && MobileApplication.Current.Project.ForceLogin == false && MobileApplication.Current.Project.CurrentIdentity != null)
                {
                    // A saved identity is restored only when the project requires identity and
                    // doesn't force a login. ShowProjectFirstPage then finds CurrentIdentity set
                    // and skips the identities page.
                    MobileApplication.Current.Project.IdentityManager.CurrentIdentity = MobileApplication.Current.Project.CurrentIdentity;
                }

                ShowProjectFirstPage();
                return true;
            }
            else
            {
                return false;
            }
        }

        private static void ShowProjectFirstPage()
        {
            // Chooses the first page after a project opens. With a synchronize task, unregistered
            // feature service layers are registered, prompting for credentials as needed, and
            // feature sources are checked for existing data. The download choice page comes first
            // when a download looks necessary or authentication ran. Otherwise GPS settings may be
            // shown, then the status page, the identities page or the task page.
            bool needsWebAuthentication = false;
            bool isDownloadNecessary = true;
            bool needToCheckDownload = false;

            if (MobileApplication.Current.Project.SynchronizeTask != null)
            {
                foreach (CacheMapLayerInfo cmli in MobileApplication.Current.Project.EnumerateCacheMapLayerInfos())
                {
                    if (cmli is FeatureServiceMapLayerInfo)
                    {
                        FeatureServiceMapLayerInfo fsmli = (FeatureServiceMapLayerInfo)cmli;
                        if (fsmli.FeatureServiceConnection.IsRegistered == false)
                        {
                            bool credentialsCancelled = false;
                            // Registration is retried after each credentials prompt. A token error
                            // asks for token credentials, and a web error that
                            // CheckForWebServiceSecurity accepts asks for web credentials; a null
                            // answer cancels. Any other web error or exception stops trying for
                            // this layer without cancelling.
                            while (true)
                            {
                                try
                                {
                                    fsmli.FeatureServiceConnection.RegisterReplica();
                                    break;
                                }
                                catch (TokenCredentialException)
                                {
                                    ESRI.ArcGIS.Mobile.CatalogServices.TokenCredential tc = MobileApplication.Current.GetCredentials(CredentialsType.TokenCredentials, fsmli.FeatureServiceConnection) as ESRI.ArcGIS.Mobile.CatalogServices.TokenCredential;
                                    fsmli.FeatureServiceConnection.TokenCredential = tc;

                                    if (tc == null)
                                    {
                                        credentialsCancelled = true;
                                        break;
                                    }
                                }
                                catch (WebException wex)
                                {
                                    if (Utility.CheckForWebServiceSecurity(wex))
                                    {                                    
                                       NetworkCredential credential = MobileApplication.Current.GetCredentials(CredentialsType.WebCredentials, fsmli.FeatureServiceConnection) as NetworkCredential;
                                       fsmli.FeatureServiceConnection.Credentials = credential;

                                        if (credential == null)
                                        {
                                            credentialsCancelled = true;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                                catch (Exception)
                                {
                                    break;
                                }
                            }
                            // The flag is set whenever the loop for this layer ended without a
                            // cancelled prompt, whether registration succeeded or stopped on
                            // another error.
                            if (!credentialsCancelled)
                            {
                                needsWebAuthentication = true;
                            }
                        }
                    }
                }

                //This preference will be ignored if the ability to download isn't enabled
                foreach (FeatureSource fs in MobileApplication.Current.Project.EnumerateFeatureSources())
                {
                    // Logging, tracking, disabled and serviceless sources are skipped. Any
                    // remaining source means the download choice must be checked.
                    FeatureSourceInfo fsi = MobileApplication.Current.Project.FindFeatureSourceInfo(fs);
                    if (Guid.Equals(fsi.OperationId, FeatureSourceOperationIds.Logging) || Guid.Equals(fsi.OperationId, FeatureSourceOperationIds.Tracking))
                    {
                        //Continue on trackingLayer/loggingLayer as we do not check for this during conflict detection.
                        continue;
                    }

                    if (fsi.CacheMapLayerInfo.HasService == false)
                    {
                        continue;
                    }

                    if (Guid.Equals(fsi.OperationId, FeatureSourceOperationIds.Disabled))
                    {
                        continue;
                    }

                    needToCheckDownload = true;
                    // if its a point collection one and we "do not download" edits, then move on
                    if ((!Guid.Equals(fsi.OperationId, FeatureSourceOperationIds.Collect) && fsi.DownloadUpdates == false) || fsi.DownloadUpdates == true)
                    {
                        if (fs.GetFeatureCount() != 0)
                        {
                            isDownloadNecessary = false;
                            break;
                        }
                    }
                }
            }

            IGpsConnectionManager gpsConnectionManager = MobileApplication.Current.GpsConnectionManager;
            // For example, a project whose only feature service source has no local features sets
            // both needToCheckDownload and isDownloadNecessary, so it lands on the download choice
            // page. With features present, it falls through.
            if ((needToCheckDownload && isDownloadNecessary) || needsWebAuthentication)
            {
                ChooseToDownloadPage page = new ChooseToDownloadPage();
                if (gpsConnectionManager.NeedGPSConnectionSetup)
                {
                    IPage2 gpsPage = gpsConnectionManager.GpsSettingsPage;
                    // The GPS settings page is shown first, and its back page leads on to the
                    // download choice page, which is marked for disposal once dismissed.
                    gpsPage.BackPage = page;

                    page.DisposeWhenDismissed = true;

                    MobileApplication.Current.Transition(gpsPage, true);
                }
                else
                {
                    MobileApplication.Current.Transition(page, true);
                }
                return;                
            }
            else
            {
                IPage2 gpsPage;
                if (gpsConnectionManager.NeedGPSConnectionSetup)
                {
                    gpsPage = gpsConnectionManager.GpsSettingsPage;
                    // When identity is required but none is set, the GPS page leads back to a new
                    // identities page if an identity source exists. Otherwise its back page is the
                    // task selection page.
                    if( MobileApplication.Current.Project.RequiresIdentity &&
                        MobileApplication.Current.Project.IdentityManager.CurrentIdentity == null)
                    {
                        //Correlate a feature source to an identity manager
                        foreach (FeatureSourceInfo fsi in MobileApplication.Current.Project.EnumerateFeatureSourceInfos())
                        {
                            if (fsi.OperationId == FeatureSourceOperationIds.Identity)
                            {
                                gpsPage.BackPage = new IdentitiesPage();
                            }                           
                        }
                    }
                    else
                    {
                        gpsPage.BackPage = MobileApplication.Current.Project.SelectTaskPage;
                    }

                    MobileApplication.Current.Transition(gpsPage, true);
                    return;
                }
            }

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Reached only when neither the download page nor the GPS page was shown. Missing
            // extensions, tasks or caches send the user to the status page with the collected
            // warnings.
            bool projectStatusError = GetProjectStatus(ref sb);
            if (projectStatusError)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                CurrentProjectStatus page = new CurrentProjectStatus(sb);
                MobileApplication.Current.Transition(page, true);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }
            else
            {
                // With identity required and none chosen, the identities page comes before the
                // task selection page.
                if (MobileApplication.Current.Project.RequiresIdentity &&
                    MobileApplication.Current.Project.IdentityManager.CurrentIdentity == null)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    MobileApplication.Current.Transition(new IdentitiesPage(), true);
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    return;
                }
                //We'll show the select task page.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                MobileApplication.Current.Transition(MobileApplication.Current.Project.SelectTaskPage);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        internal static void OpenFile(string fileName)
        {
            // A file that doesn't exist gets an error dialog naming it. Otherwise the file is
            // opened with the shell's Open verb, so the handler registered for its type starts;
            // the Process is neither kept nor awaited.
            if (File.Exists(fileName) == false)
            {
                MessageDialog.Show(fileName + " " + Resources.FileDoesNotExist, Resources.Error, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                return;
            }

            Process p = new Process();

            p.StartInfo.FileName = fileName;
            p.StartInfo.Verb = "Open";
            p.StartInfo.UseShellExecute = true;
            p.Start();
        }

        /// <summary>
        /// for one key keyboard calls
        /// </summary>
        /// <param name="key"></param>
        public static void SendKey(byte key)
        {
            // A key-down event followed by a key-up event for the same virtual key, so the target
            // receives one complete key press.
            keybd_event(key, 0, 0, 0);
            keybd_event(key, 0, KEYEVENTF_KEYUP, 0);
        }

        private const int KEYEVENTF_KEYUP = 2;
        /// <summary>
        /// Virtual-key code of the Delete key, for use with SendKey.
        /// </summary>
        public const byte VK_DELETE = 0x2e;
        /// <summary>
        /// Send a char value to the device for input
        /// </summary>
        /// <param name="k"></param>
        internal static void SendChar(byte k)
        {
            // Key up action code
            uint KEYEVENTF_KEYUP = 0x00000080;
            // Key event flags
            uint KEYEVENTF_VIRTUALKEY = 0x00020000;
            // Posts k to the focused window through two PostKeybdMessage calls: first k with the
            // key-up flag, then a virtual-key message with a zero character. The local
            // KEYEVENTF_KEYUP hides the class constant of the same name, so 0x80 is used here, not
            // 2.
            uint[] vKey = new uint[1];
            uint[] flags = new uint[1];

            flags[0] = KEYEVENTF_KEYUP;
            vKey[0] = k;
            uint[] keyStateFlags = { KEYEVENTF_VIRTUALKEY };
            int hwnd = -1;

            // Send key  (k)
            PostKeybdMessage(hwnd, 0, KEYEVENTF_KEYUP, (uint)vKey.Length, flags, vKey);

            // The second call sends a zeroed character with the virtual-key flag, ending the
            // sequence.
            vKey[0] = 0;
            PostKeybdMessage(hwnd, 0, KEYEVENTF_VIRTUALKEY, 1, keyStateFlags, vKey);

        }

        [DllImport("coredll", SetLastError = true, EntryPoint = "keybd_event")]
        static extern void keybd_event(byte bVk, byte bScan, int dwFlags, int dwExtraInfo);

        [DllImport("coredll.dll", SetLastError = false, EntryPoint = "PostKeybdMessage")]
        static extern bool PostKeybdMessage(
            // Handle of the window that will receive the keyboard message.
            // If the parameter is NULL, the current thread's window with the input focus will receive the message.
            // If the parameter is -1, the window with the current input focus processes the message as though 
            // it were its own.
            int hwnd,

            // Virtual-key code. Virtual-key codes are listed in the "Virtual Key Codes" section
            uint vKey,

            // Bitfield that specifies various aspects of the keystroke.
            uint KeyStateFlags,

            // Number of characters pointed to by pCharacterBuffer.
            uint cCharacters,

            // Pointer to an array of values representing the state of various shift keys. 
            // The constants that specify what each value of the array represents in 
            // S.h header file are listed in the Key State Flags section. 
            // If this parameter is NULL, ctrl, alt, and shift state are not generated.
            uint[] pShiftStateBuffer,

            // Pointer to an array of virtual key codes that identify typed characters.
            uint[] pCharacterBuffer
            );

        // the device id generated by this method is not guaranteed to be unique across all plaforms
        internal static string GetDeviceID()
        {
            // Builds an id from GetDeviceUniqueID using fixed application data and version 1. Each
            // character of the data string is narrowed to one byte. The 20-byte result prints as
            // 40 lowercase hex digits, with hyphens before bytes 4, 6, 8 and 10. That gives groups
            // of 8, 4, 4, 4 and 24 digits.
            string app_data = "MyApplication";
            byte[] data = new byte[app_data.Length];
            for (int i = 0; i < app_data.Length; i++)
                data[i] = (byte)app_data[i];

            byte[] result = new byte[20];
            uint id_length = 20;

            GetDeviceUniqueID(data, app_data.Length, 1, result, out id_length);

            String device_id = "";

            for (int i = 0; i < result.Length; i++)
            {
                if (i == 4 ||
                    i == 6 ||
                    i == 8 ||
                    i == 10)
                    device_id = string.Format("{0}-{1}", device_id, result[i].ToString("x2"));
                else
                    device_id = string.Format("{0}{1}", device_id, result[i].ToString("x2"));
            }

            return device_id;
        }
        [DllImport("coredll.dll")]
        static extern int GetDeviceUniqueID([In, Out] byte[] appdata,
                        int cbApplictionData,
                        int dwDeviceIDVersion,
                        [In, Out] byte[] deviceIDOuput,
                        out uint pcbDeviceIDOutput);

        internal static string GetErrorMessage(WebException webEx)
        {
            // Maps each listed WebExceptionStatus to its localized message; any status not listed
            // gets the unknown error text. A null webEx throws.
            switch (webEx.Status)
            {
                case WebExceptionStatus.ConnectFailure:
                    return Resources.WebExceptionStatus_ConnectFailure;

                case WebExceptionStatus.ConnectionClosed:
                    return Resources.WebExceptionStatus_ConnectionClosed;

                case WebExceptionStatus.KeepAliveFailure:
                    return Resources.WebExceptionStatus_KeepAliveFailure;

                case WebExceptionStatus.NameResolutionFailure:
                    return Resources.WebExceptionStatus_NameResolutionFailure;

                case WebExceptionStatus.Pending:
                    return Resources.WebExceptionStatus_Pending;

                case WebExceptionStatus.PipelineFailure:
                    return Resources.WebExceptionStatus_PipelineFailure;

                case WebExceptionStatus.ProtocolError:
                    return Resources.WebExceptionStatus_ProtocolError;

                case WebExceptionStatus.ProxyNameResolutionFailure:
                    return Resources.WebExceptionStatus_ProxyNameResolutionFailure;

                case WebExceptionStatus.ReceiveFailure:
                    return Resources.WebExceptionStatus_ReceiveFailure;

                case WebExceptionStatus.RequestCanceled:
                    return Resources.WebExceptionStatus_RequestCanceled;

                case WebExceptionStatus.SecureChannelFailure:
                    return Resources.WebExceptionStatus_SecureChannelFailure;

                case WebExceptionStatus.SendFailure:
                    return Resources.WebExceptionStatus_SendFailure;

                case WebExceptionStatus.ServerProtocolViolation:
                    return Resources.WebExceptionStatus_ServerProtocolViolation;

                case WebExceptionStatus.Success:
                    return Resources.WebExceptionStatus_Success;

                case WebExceptionStatus.Timeout:
                    return Resources.WebExceptionStatus_Timeout;

                case WebExceptionStatus.TrustFailure:
                    return Resources.WebExceptionStatus_TrustFailure;

                default:
                    return Resources.UnknownError;
            }
        }

        #region DesktopMethods

        [DllImport("coredll.dll")]
        extern static IntPtr FindWindow(string lpClassName, string lpWindowName);

        // Hide or Show the taskbar
        [DllImport("coredll.dll")]
        extern static int MoveWindow(IntPtr hwnd, int X, int Y,
         int nWidth, int nHeight, bool bRepaint);

        /// <summary>
        /// True on the device; the device's own window, task bar and power calls exist only there.
        /// </summary>
        internal static bool IsWindowsCE
        {
            // Guards the device-only native calls in MoveTaskBar and GetFullScreenCapture.
            get { return Environment.OSVersion.Platform == PlatformID.WinCE; }
        }

        public static void MoveTaskBar(bool onScreen, Form form)
        {
            // Does nothing off the device. The task bar is found by window class, and its height
            // is 26 scaled by the pixel factor, e.g. 52 at 192 dpi. Showing places it at the top
            // edge with the form's width and repaints. Hiding moves it up by its own height, just
            // above the screen, without a repaint.
            if (!IsWindowsCE)
                return;
            IntPtr hWndTaskbar = FindWindow("HHTaskBar", "");
            double pixelFactor = Utility.PixelResolutionFactor;
            double offset = pixelFactor * 26;

            if (onScreen)
            {
                MoveWindow(hWndTaskbar, 0, 0, form.Width, (int)offset, true);
            }
            else if (!onScreen)
            {
                MoveWindow(hWndTaskbar, 0, (int)-offset, form.Width, (int)offset, false);
            }
        }

        public static IntPtr FindWindow(string windowTitle)
        {
            // Finds a top-level window by title alone, passing no class name.
            return FindWindow(null, windowTitle);
        }

        [DllImport("coredll.dll", SetLastError = true)]
        public static extern IntPtr DestroyWindow(IntPtr hWnd);

        [DllImport("coredll.dll")]
        private static extern bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);

        [DllImport("coredll.dll")]
        static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("coredll.dll")]
        static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);


        internal static Bitmap GetFullScreenCapture(Form form)
        {
            // Off the device the screen is copied through the framework; the device's DC calls
            // exist only there. Only the part that lies on the screen is copied: a window
            // manager's frame can make the form larger than the screen.
            if (!IsWindowsCE)
            {
                Bitmap screen = new Bitmap(form.Width, form.Height);
                using (Graphics g = Graphics.FromImage(screen))
                    g.CopyFromScreen(0, 0, 0, 0, Rectangle.Intersect(Screen.PrimaryScreen.Bounds, new Rectangle(0, 0, form.Width, form.Height)).Size);
                return screen;
            }
            // On the device, the screen DC is copied into a bitmap the size of the form, starting
            // at the screen origin, through BitBlt with the raster operation held in cf.
            IntPtr hDC = GetDC(IntPtr.Zero);
            int cf = 0x00CC0020;

            Bitmap bitmap = new Bitmap(form.Width, form.Height);
            using (Graphics g = Graphics.FromHdc(hDC))
            {
                using (Graphics dest = Graphics.FromImage(bitmap))
                {
                    IntPtr destHdc = dest.GetHdc();
                    IntPtr srcHdc = g.GetHdc();
                    BitBlt(destHdc, 0, 0, form.Width, form.Height, srcHdc, 0, 0, cf);
                    // Each HDC is released before its Graphics is disposed. The screen DC from
                    // GetDC is released only after the Graphics built on it is gone.
                    g.ReleaseHdc(srcHdc);
                    dest.ReleaseHdc(destHdc);
                }
            }
            ReleaseDC(IntPtr.Zero, hDC);
            return bitmap;
        }

        #endregion

        /// <summary>
        /// Moves a project to the directory where the manifest is present.
        /// </summary>
        /// <param name="pf">The pf.</param>
        /// <returns></returns>
        internal static ProjectFile MoveProjectToCorrectLocation(ProjectFile pf)
        {
            // Returns pf unchanged when its folder already sits directly under one of the
            // application's project directories. Otherwise the user picks a storage location;
            // cancelling returns null. The folder moves into a folder named after the project
            // inside that location's ArcGIS directory, and the old tree is deleted. A failed move
            // shows an error and returns null without deleting the source.
            DirectoryInfo di = new DirectoryInfo(pf.DirectoryName);
            foreach (DirectoryInfo arcDirectory in MobileApplication.Current.ProjectDirectories)
            {
                if (arcDirectory.FullName == di.Parent.FullName)
                {
                    return pf;
                }
            }
            StorageLocationInfo storageLocation = null;
            ChooseStorageLocationDialog dialog = new ChooseStorageLocationDialog(Resources.MoveProjectToProjectFolder);
            if (MobileApplication.Current.ShowDialog(dialog) == DialogResult.OK)
            {
                storageLocation = dialog.StorageLocation;
                dialog.Dispose();
            }
            else
            {
                dialog.Dispose();
                return null;
            }

            String arcGISDirectoryPath = MobileApplication.Current.GetArcGisDirectoryName(storageLocation.FullName);
            String packageDirectoryPath = Path.Combine(arcGISDirectoryPath, pf.Name);
            string newAmpFilePath = Path.Combine(new DirectoryInfo(packageDirectoryPath).FullName, pf.FileInfo.Name);
            try
            {
                MoveFolder(pf.FileInfo.DirectoryName, new DirectoryInfo(packageDirectoryPath).FullName);
            }
            catch (Exception)
            {
                MessageDialog.Show(Resources.ErrorMovingDirectory, Resources.Error);
                return null;
            }
            // MoveFolder leaves the emptied source folders behind, so the old tree is removed
            // here.
            pf.FileInfo.Directory.Delete(true);
            return new ProjectFile(new FileInfo(newAmpFilePath), storageLocation);
        }

        /// <summary>
        /// Moves the folder.
        /// </summary>
        /// <param name="srcDirectory">The source directory.</param>
        /// <param name="destDirectory">The dest directory.</param>
        internal static void MoveFolder(string srcDirectory, string destDirectory)
        {
            // Moves every file of srcDirectory into destDirectory, creating it if needed, then
            // recurses into each subfolder under the same name. File.Move throws if the
            // destination already has a file of that name. That stops the move partway, and files
            // already moved stay moved.
            if (!Directory.Exists(destDirectory))
            {
                Directory.CreateDirectory(destDirectory);
            }
            string[] files = Directory.GetFiles(srcDirectory);

            foreach (string file in files)
            {
                string name = Path.GetFileName(file);
                string dest = Path.Combine(destDirectory, name);
                File.Move(file, dest);
            }

            string[] folders = Directory.GetDirectories(srcDirectory);

            foreach (string folder in folders)
            {
                string name = Path.GetFileName(folder);
                string dest = Path.Combine(destDirectory, name);
                MoveFolder(folder, dest);
            }
        }

        internal static ProjectFile ExtractStartupProjectFromPackage(System.IO.FileInfo packageFile)
        {
            // The default storage location is used when one exists. Only otherwise is the user
            // asked, and cancelling returns null.
            StorageLocationInfo storageLocation = ChooseStorageLocationDialog.GetDefaultStorageLocation();
            if (storageLocation == null)
            {
                ChooseStorageLocationDialog dialog = new ChooseStorageLocationDialog(Resources.MoveProjectToProjectFolder);
                if (MobileApplication.Current.ShowDialog(dialog) == DialogResult.OK)
                {
                    storageLocation = dialog.StorageLocation;
                    dialog.Dispose();
                }
                else
                {
                    dialog.Dispose();
                    return null;
                }
            }

            string arcGisDir = MobileApplication.Current.GetArcGisDirectoryName(storageLocation.FullName);
            // Removes the last five characters, the package suffix, so Roads.wmpk gives Roads. The
            // file name is taken to end with that suffix.
            string packageName = packageFile.Name.Remove(packageFile.Name.Length - MobilePackageExtension.Length, MobilePackageExtension.Length);

            DirectoryInfo Packagedir = new DirectoryInfo(System.IO.Path.Combine(arcGisDir, packageName));
            if (!Packagedir.Exists)
            {
                try
                {
                    Packagedir.Create();
                }
                catch (IOException)
                {
                    MessageDialog.Show(Resources.ErrorCreatingProjectDir, Resources.Error);
                    return null;
                }
            }

            string ampFile = System.IO.Path.Combine(Packagedir.FullName, packageName + ProjectFile.ProjectFileExtension);
            // An existing project file of the same name stops the extraction with a warning, so an
            // installed project is not overwritten.
            if (File.Exists(ampFile))
            {
                MessageDialog.Show(Resources.ProjectAlreadyExistsYouMustDeleteItFirst, Resources.Warning);
                return null;
            }

            // ExtractPackage replaces ampFile with the path it wrote. The package file is then
            // deleted, and any failure to delete it is ignored.
            ExtractPackage(packageFile.FullName, Packagedir.FullName, out ampFile);
            try
            {
                File.Delete(packageFile.FullName);
            }
            catch (Exception){}
            
            return new ProjectFile(new System.IO.FileInfo(ampFile), storageLocation);
        }
        internal static void ExtractPackage(string packagePath, string outputPath, out string ampPath)
        {
            // Extracts the project file, the item info, the mobile caches and the wince extensions
            // into outputPath. The project and item info files are named after the package file.
            // Each entry is tested against all four patterns in turn, and the last one that
            // matches sets its target. Entries matching none are skipped, as are cache entries
            // with a .. segment.
            string projectName = System.IO.Path.GetFileNameWithoutExtension(packagePath);
            ampPath = Path.Combine(outputPath, string.Format("{0}{1}", projectName, MobileProjectExtension));

            string iteminfoPath = Path.Combine(outputPath, projectName + ".iteminfo.xml");

            try
            {
                using (ZipFile packageFile = ZipFile.Read(packagePath))
                {
                    string iteminfoEntry = m_itemInfofile;
                    // m_ampfile contains no format item, so ampEntry is that fixed entry name and
                    // projectName has no effect on it.
                    string ampEntry = string.Format(m_ampfile, projectName);

                    foreach (ZipEntry entry in packageFile)
                    {
                        string outputFilePath = null;

                        //extract the MobileProject file
                        if (entry.FileName == ampEntry)
                        {
                            outputFilePath = ampPath;
                        }

                        //extract the iteminfo file
                        if (entry.FileName == iteminfoEntry)
                        {
                            outputFilePath = iteminfoPath;
                        }

                        //extract feature cache files
                        if (entry.FileName.ToLower().StartsWith(PackageMobileCachePath))
                        {
                            // Replacing the prefix with a backslash keeps a leading separator. So
                            // esriinfo/mobilecaches/Roads/a.bin becomes \Roads\a.bin, and
                            // outputPath + subpath gives outputPath\Roads\a.bin.
                            string subpath = entry.FileName.Replace(PackageMobileCachePath, "\\");
                            // Unescaping happens before the slash swap, so an escaped separator
                            // is normalised as well. The parent-reference check that follows
                            // therefore sees the decoded form.
                            subpath = System.Uri.UnescapeDataString(subpath).Replace('/', '\\');
                            if (ContainsParentReference(subpath))
                            {
                                continue;
                            }
                            outputFilePath = outputPath + subpath;
                            // Each cache file's parent folder is created before the file is
                            // written.
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(outputFilePath));
                        }

                        //extract real-time extensions file
                        if (entry.FileName.ToLower().StartsWith(PackageWinExtensionsPath))
                        {
                            string winCEExtentionPath = Path.Combine(outputPath, @"extensions\wince\");
                            if (!System.IO.Directory.Exists(winCEExtentionPath))
                            {
                                Directory.CreateDirectory(winCEExtentionPath);
                            }
                            // Only the file name is kept, so any nested folders under the wince
                            // extensions path are flattened into extensions\wince.
                            outputFilePath = Path.Combine(winCEExtentionPath, System.IO.Path.GetFileName(entry.FileName));
                        }

                        if (outputFilePath != null)
                        {
                            WriteEntryToFile(entry, outputFilePath);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Extracts a package the way the desktop project manager lays a project out: the project
        /// file, its item info and its thumbnail side by side in outputPath ("name.amp",
        /// "name.iteminfo.xml", "name.thumbnail.jpg"); with extractAll also the mobile caches
        /// (each in its folder) and the extensions of every platform. iteminfoPath is where the
        /// item info goes.
        /// </summary>
        internal static void ExtractPackage(string packagePath, string outputPath, out string iteminfoPath, bool extractAll)
        {
            string projectName = System.IO.Path.GetFileNameWithoutExtension(packagePath);
            string ampPath = Path.Combine(outputPath, string.Format("{0}{1}", projectName, MobileProjectExtension));
            iteminfoPath = Path.Combine(outputPath, projectName + ".iteminfo.xml");
            string thumbnailPath = Path.Combine(outputPath, projectName + ".thumbnail.jpg");
            // outputPath is created first because the project, item info and thumbnail files are
            // written directly into it.
            Directory.CreateDirectory(outputPath);

            using (ZipFile packageFile = ZipFile.Read(packagePath))
            {
                foreach (ZipEntry entry in packageFile)
                {
                    // Entry names are unescaped before any comparison. Percent-encoded names
                    // therefore match the constants, and the parent-reference check sees decoded
                    // separators.
                    string entryName = System.Uri.UnescapeDataString(entry.FileName);
                    string outputFilePath = null;
                    string subpath = null;

                    // The if-else chain gives each entry at most one target. The three fixed files
                    // come first; then, with extractAll, non-directory entries under the cache
                    // prefix, or failing that the extensions prefix.
                    if (entryName == m_ampfile)
                        outputFilePath = ampPath;
                    else if (entryName == m_itemInfofile)
                        outputFilePath = iteminfoPath;
                    else if (entryName == PackageThumbnailFile)
                        outputFilePath = thumbnailPath;
                    else if (extractAll && !entry.IsDirectory && entryName.ToLower().StartsWith(PackageMobileCachePath))
                        subpath = entryName.Substring(PackageMobileCachePath.Length);
                    else if (extractAll && !entry.IsDirectory && entryName.ToLower().StartsWith(PackageExtensionsPath))
                        subpath = "extensions/" + entryName.Substring(PackageExtensionsPath.Length);

                    // For example, esriinfo/mobilecaches/Roads/a.bin gives Roads/a.bin and lands
                    // at outputPath/Roads/a.bin with platform separators.
                    // esriinfo/extensions/wince/x.dll lands at outputPath/extensions/wince/x.dll.
                    // A path with a .. segment is skipped.
                    if (subpath != null)
                    {
                        if (ContainsParentReference(subpath.Replace('/', '\\')))
                            continue;
                        outputFilePath = Path.Combine(outputPath, subpath.Replace('/', Path.DirectorySeparatorChar));
                        Directory.CreateDirectory(Path.GetDirectoryName(outputFilePath));
                    }

                    if (outputFilePath != null)
                        WriteEntryToFile(entry, outputFilePath);
                }
            }
        }

        /// <summary>
        /// Splits on backslashes only, so callers convert forward slashes first. A segment equal to
        /// .. after trimming spaces counts: 'a\ .. \b' is caught, while '..a' is not.
        /// </summary>
        private static bool ContainsParentReference(string relativePath)
        {
            foreach (string segment in relativePath.Split('\\'))
            {
                if (segment.Trim() == "..")
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Creates or truncates the file at path and writes the entry's data into it. The file is
        /// closed even if extraction throws; the folder must already exist.
        /// </summary>
        internal static void WriteEntryToFile(ZipEntry entry, string path)
        {
            Stream outputStream = null;
            try
            {
                outputStream = System.IO.File.Create(path);
                entry.Extract(outputStream);
            }
            finally
            {
                if (outputStream != null)
                {
                    outputStream.Close();
                }
            }
        }
        #endregion

        /// <summary>
        /// Gets the string form fo the gps position, this will be changed to fit the map coordinate format pattern.
        /// </summary>
        /// <param name="coor">The gps point.</param>
        /// <param name="toFormat">To format.</param>
        /// <param name="dataOnly">if set to <c>true</c> [data only].</param>
        /// <returns></returns>
        internal static string ConvertGpsCoordinateFormat(Coordinate coor, CoordinateDisplayFormat toFormat, bool dataOnly)
        {
            // Formats a GPS position. The WGS84 formats print coor directly, so it is expected in
            // WGS84 degrees. The default format projects it with FromGps into the project
            // reference and prints Y then X with six decimals. Grid formats use the GPS
            // connection's spatial reference; DD, DMM and DMS first convert from WGS84 into the
            // project reference. Unknown formats give an empty string.
            SpatialReference GPSsr = MobileApplication.Current.GpsConnectionManager.Connection.SpatialReference;
            SpatialReference sr = MobileApplication.Current.Project.SpatialReference;

            CoordinateCollection coordinates = new CoordinateCollection();
            coordinates.Add(coor);

            string str = string.Empty;            

            if (toFormat == CoordinateDisplayFormat.DefaultFormat)
            {
                if (!dataOnly)
                    str = Resources.DefaultFormat + ": ";
                                
                Coordinate projCoor = sr.FromGps(coor);
                
                str += string.Format(CultureInfo.CurrentUICulture.NumberFormat, "{0:0.000000} {1:0.000000}", projCoor.Y, projCoor.X);
                return str;
            }

            if (toFormat == CoordinateDisplayFormat.WGS84DD)
            {
                if (!dataOnly)
                    str = Resources.DD + ": \r\n";               

                // Latitude (Y) comes first, each value with six decimals and a degree sign,
                // separated by a space.
                str += string.Format(CultureInfo.CurrentUICulture.NumberFormat, "{0:0.000000}° {1:0.000000}°", coor.Y, coor.X);
                return str;
            }

            if (toFormat == CoordinateDisplayFormat.WGS84DMM)
            {
                if (!dataOnly)
                    str = Resources.DMM + ": \r\n";
                
                str += string.Format(CultureInfo.CurrentUICulture.NumberFormat, "{0} {1}", DD2DMM(coor.Y), DD2DMM(coor.X));               
                return str;
            }

            if (toFormat == CoordinateDisplayFormat.WGS84DMS)
            {
                if (!dataOnly)
                    str = Resources.DMS + ":\r\n";

                str += string.Format(CultureInfo.CurrentUICulture.NumberFormat, "{0} {1}", DD2DMS(coor.Y), DD2DMS(coor.X));
                return str;
            }
            
            if (toFormat == CoordinateDisplayFormat.UTM)
            {
                if (!dataOnly)
                    str = Resources.UTM + ": ";
                
                str += GPSsr.ToUniversalTransverseMercator(UtmConversionMode.NorthSouth, coordinates)[0];

                return str;
            }

            if (toFormat == CoordinateDisplayFormat.MGRS)
            {
                if (!dataOnly)
                    str = Resources.MGRS + ": ";

                str += GPSsr.ToMilitaryGrid(4, true, MgrsConversionMode.Automatic, coordinates)[0];
                return str;
            }

            if (toFormat == CoordinateDisplayFormat.USNG)
            {
                if (!dataOnly)
                    str = Resources.USNG + ": \r\n";

                str += GPSsr.ToUnitedStatesNationalGrid(4, true, true, coordinates)[0];
                return str;
            }

            if (toFormat == CoordinateDisplayFormat.DD)
            {
                if (!dataOnly)
                    str = Resources.DD + ": \r\n";

                // FromWgs84 brings the GPS coordinate into the project reference before the
                // project's converters format it, with 6 as the first argument for DD and DMM and
                // 4 for DMS.
                str += sr.ToDecimalDegree(6, sr.FromWgs84(coordinates))[0];
                return str;
            }

            if (toFormat == CoordinateDisplayFormat.DMM)
            {
                if (!dataOnly)
                    str = Resources.DMM + ": \r\n";

                str += sr.ToDegreeDecimalMinutes(6, sr.FromWgs84(coordinates))[0];
                return str;
            }

            if (toFormat == CoordinateDisplayFormat.DMS)
            {
                if (!dataOnly)
                    str = Resources.DMS + ":\r\n";

                str += sr.ToDegreeMinuteSecond(4, sr.FromWgs84(coordinates))[0];
                return str;
            }

            return string.Empty;
        }
    }
}
