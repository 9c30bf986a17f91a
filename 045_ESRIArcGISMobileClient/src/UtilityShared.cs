/*
 * Static helpers for both clients that share no state of their own. They give a fixed en-US
 * culture, tests for unauthorized web or JSON errors, numeric-type and picture-blob column tests,
 * and the project schema version read from the namespace bound to a fixed prefix. A GPS quality
 * test combines the fix type and PDOP. Auto-fill values come from the GPS connection, the current
 * identity or the machine, read through MobileApplication.Current, and enum values are looked up
 * as resource strings.
 */
using System;
using System.Globalization;
using System.Net;
using System.Xml;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.JsonSerializer;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// The part of Utility that both clients (the WinForms and the tablet one) build: cultures,
    /// column and type tests, the project schema version, the GPS quality check and the auto-fill
    /// values.
    /// </summary>
    internal static partial class Utility
    {
        /// <summary>
        /// Both prefixes are matched against the lower-cased column name at position 0.
        /// </summary>
        private const string PictureBlobFieldPrefix1 = "picture_";
        private const string PictureBlobFieldPrefix2 = "esri_picture";
        private const string ProjectSchemaXmlNamespacePrefix = "amp";
        /// <summary>
        /// The schema version is whatever text follows this base in the namespace bound to the
        /// prefix.
        /// </summary>
        private const string ProjectSchemaXmlNamespaceString = "http://www.esri.com/schemas/ArcGIS/Mobile/";
        internal static CultureInfo EnglishUSCulture
        {
            get
            {
                // GetCultureInfo returns a cached read-only culture, so each call yields the same
                // instance.
                return CultureInfo.GetCultureInfo("en-US");
            }
        }

        internal static bool CheckForWebServiceSecurity(WebException ex)
        {
            // ProtocolError means a response was received, and the code casts it to
            // HttpWebResponse. Only status 401 counts; other statuses, other failures and a null
            // exception give false.
            if (ex != null && ex.Status == WebExceptionStatus.ProtocolError)
                return ((int)((HttpWebResponse)ex.Response).StatusCode) == (int)HttpStatusCode.Unauthorized;

            return false;
        }

        /// <summary>
        /// Checks for web service security. ESRI Arcgis Online Service that uses Token
        /// </summary>
        /// <param name="jsonEx">The json ex.</param>
        /// <returns></returns>
        public static bool CheckForWebServiceSecurity(JsonException jsonEx)
        {
            // The JSON error code is compared as an HTTP status, so only code 401 gives true; a
            // null exception gives false.
            return jsonEx != null && jsonEx.Code == (int)HttpStatusCode.Unauthorized;
        }

        /// <summary>
        /// Determines whether the specified type is numeric.
        /// </summary>
        /// <param name="t">The type to be tested.</param>
        /// <returns><c>true</c> if the type is numeric, otherwise <c>false</c>.</returns>
        internal static bool IsNumeric(Type t)
        {
            // Only these seven types count: sbyte, unsigned types other than byte, and nullable
            // numerics give false.
            if (t == typeof(int) || t == typeof(Double) || t == typeof(float) || t == typeof(long) || t == typeof(short) || t == typeof(decimal) || t == typeof(byte))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Determines whether the specified data column is a picture stored as a blob.
        /// </summary>
        /// <param name="dc">The data column.</param>
        /// <returns> <c>true</c> if the data column is picture blob; otherwise, <c>false</c>.</returns>
        internal static bool IsBlobPictureColumn(System.Data.DataColumn dc)
        {
            if (dc.DataType != typeof(byte[]))
            {
                return false;
            }
            // Lower-casing makes the test case-insensitive: "Picture_1" and "ESRI_Picture2" match,
            // but "my_picture" does not, because the prefix must start at index 0.
            if (dc.ColumnName.ToLower().IndexOf(PictureBlobFieldPrefix1) == 0)
            {
                return true;
            }
            if (dc.ColumnName.ToLower().IndexOf(PictureBlobFieldPrefix2) == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets the latest schema version number of an ArcGIS Mobile project (*.amp) XML file.
        /// </summary>
        internal static int CurrentProjectSchemaVersion
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Gets the schema version of an ArcGIS Mobile project (*.amp) using XmlReader.
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        internal static int GetProjectSchemaVersion(XmlReader reader)
        {
            // Resolves the namespace bound to the prefix in the reader's current scope; if the
            // prefix is unbound or empty, the version is 0.
            string PrefixNamespace = reader.LookupNamespace(ProjectSchemaXmlNamespacePrefix);

            if (string.IsNullOrEmpty(PrefixNamespace))
            {
                return 0;
            }

            // Removing the base leaves the suffix, so a namespace of the base followed by "3"
            // yields "3" and then 3.
            string schemaVersion = PrefixNamespace.Replace(ProjectSchemaXmlNamespaceString, string.Empty);
            try
            {
                return Convert.ToInt32(schemaVersion);
            }
            catch { }
            
            // A suffix that is not an integer, such as empty text or text that overflows, makes
            // Convert throw; the catch turns that into 0.
            return 0;
        }

        internal static bool CheckGpsQuality(GpsConnection gps, GpsQualityFilter gpsQualityFilter)
        {
            GpsFixStatus filterGpsFixQuality = gpsQualityFilter.FixStatus;
            GpsFixStatus gpsQuality = gps.FixStatus;
            // Passes only when both the fix type and the PDOP meet the filter.
            return DoesFixTypeMeetFilter(gps, gpsQualityFilter) && DoesPdopMeetFilter(gps, gpsQualityFilter);
        }

        /// <summary>
        /// Determine if the fix types are valid for the project settings.
        /// </summary>
        /// <param name="gps">The gps.</param>
        /// <param name="gpsQualityFilter">The gps quality filter.</param>
        /// <returns></returns>
        internal static bool DoesFixTypeMeetFilter(GpsConnection gps, GpsQualityFilter gpsQualityFilter)
        {
            GpsFixStatus toFix = gpsQualityFilter.FixStatus;
            GpsFixStatus fGpsFixStatus = gps.FixStatus;

            // Having no fix fails whatever the filter requires.
            if (fGpsFixStatus == GpsFixStatus.NoFix) 
            {
                return false;
            }
            // Requiring Differential accepts only a Differential fix.
            if (toFix == GpsFixStatus.Differential)
            {
                return fGpsFixStatus == GpsFixStatus.Differential;
            }
            // The other required statuses run in an order: RealTimeKinematic, Standard, SbasWAAS,
            // Float, Instantaneous. Each required status rejects a current status listed earlier
            // than it and accepts the rest. For example, requiring Float rejects a current
            // SbasWAAS fix but accepts Float, Instantaneous or Differential.
            if (toFix == GpsFixStatus.RealTimeKinematic || toFix == GpsFixStatus.Standard || toFix == GpsFixStatus.SbasWAAS || toFix == GpsFixStatus.Float || toFix == GpsFixStatus.Instantaneous)
            {
                switch (toFix)
                {
                    case GpsFixStatus.RealTimeKinematic:
                        // Requiring RealTimeKinematic accepts any fix other than NoFix, which was
                        // already rejected above.
                        return true;

                    case GpsFixStatus.Standard:
                        {
                            if (fGpsFixStatus == GpsFixStatus.RealTimeKinematic)
                            {
                                return false;
                            }
                            return true;
                        }
                    case GpsFixStatus.SbasWAAS:
                        {
                            if (fGpsFixStatus == GpsFixStatus.RealTimeKinematic || fGpsFixStatus == GpsFixStatus.Standard)
                            {
                                return false;
                            }
                            return true;
                        }
                    case GpsFixStatus.Float:
                        {
                            if (fGpsFixStatus == GpsFixStatus.RealTimeKinematic || fGpsFixStatus == GpsFixStatus.Standard || fGpsFixStatus == GpsFixStatus.SbasWAAS)
                            {
                                return false;
                            }
                            return true;
                        }
                    case GpsFixStatus.Instantaneous:
                        {
                            if (fGpsFixStatus == GpsFixStatus.RealTimeKinematic || fGpsFixStatus == GpsFixStatus.Standard || fGpsFixStatus == GpsFixStatus.SbasWAAS || fGpsFixStatus == GpsFixStatus.Float)
                            {
                                return false;
                            }
                            return true;
                        }
                    default:
                        return false;
                }
            }
            // Any required status outside the handled ones, NoFix among them, fails.
            return false;
            
        }

        /// <summary>
        /// Determine if PDOP is consistent with performance standards.
        /// </summary>
        /// <param name="gps">The gps.</param>
        /// <param name="gpsQualityFilter">The gps quality filter.</param>
        /// <returns></returns>
        internal static bool DoesPdopMeetFilter(GpsConnection gps, GpsQualityFilter gpsQualityFilter)
        {
            double pDop = gps.PositionDilutionOfPrecision;
            double filterPdop = gpsQualityFilter.MaximumPdop;

            // The PDOP fails if it is negative or NaN, or above the maximum. A value equal to the
            // maximum passes: with a maximum of 6, 6.0 passes and 6.1 fails.
            if (pDop < 0)
                return false;

            if (double.IsNaN(pDop))
                return false;
            

            if (pDop > filterPdop) 
                return false;
            
            return true;
        }

        /// <summary>
        /// Generates the auto fill value.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="Value">The value.</param>
        /// <returns></returns>
        internal static bool TryGetAutoFillValue(Guid type, out object Value)
        {
            // Value starts as null, so every branch that sets nothing ends with a false return.
            Value = null;
            // The connection is read once. Every GPS-based branch needs it open with a fix, and
            // except for the date and time, it also needs a value that is not NaN; otherwise Value
            // stays null.
            GpsConnection gpscnct = MobileApplication.Current.GpsConnectionManager.Connection;

            if (type == FieldFillValueTypeIds.Direction)
            {
                if (gpscnct.IsOpen == true && gpscnct.FixStatus != GpsFixStatus.NoFix)
                {
                    if (!double.IsNaN(gpscnct.Course))
                        Value = gpscnct.Course;
                }
            }
            else if (type == FieldFillValueTypeIds.DisplayName)
            {
                // With no current identity, Value stays null and the method returns false.
                if (MobileApplication.Current.Project.IdentityManager.CurrentIdentity != null)
                {
                    Value = MobileApplication.Current.Project.IdentityManager.CurrentIdentity.DisplayName;
                }
            }
            else if (type == FieldFillValueTypeIds.Elevation)
            {
                if (gpscnct.IsOpen == true && gpscnct.FixStatus != GpsFixStatus.NoFix)
                {
                    if (!double.IsNaN(gpscnct.Altitude))
                        Value = gpscnct.Altitude;
                }
            }
            else if (type == FieldFillValueTypeIds.GnssReceiverDateTime)
            {
                if (gpscnct.IsOpen == true && gpscnct.FixStatus != GpsFixStatus.NoFix)
                {
                    DateTime date = gpscnct.DateTime;
                    Value = gpscnct.DateTime;
                }
            }
            else if (type == FieldFillValueTypeIds.Latitude)
            {
                if (gpscnct.IsOpen == true && gpscnct.FixStatus != GpsFixStatus.NoFix)
                {
                    if (!double.IsNaN(gpscnct.Latitude))
                        Value = gpscnct.Latitude;
                }
            }
            else if (type == FieldFillValueTypeIds.Longitude)
            {
                if (gpscnct.IsOpen == true && gpscnct.FixStatus != GpsFixStatus.NoFix)
                {
                    if (!double.IsNaN(gpscnct.Longitude))
                        Value = gpscnct.Longitude;
                }
            }
            else if (type == FieldFillValueTypeIds.MachineDateTime)
            {
                // Local machine time, needing no GPS connection.
                Value = DateTime.Now;
            }
            else if (type == FieldFillValueTypeIds.MachineName)
            {
                // Host name of this machine, taken from DNS.
                Value = System.Net.Dns.GetHostName();
            }
            else if (type == FieldFillValueTypeIds.PositionDilutionOfPrecision)
            {
                if (gpscnct.IsOpen == true && gpscnct.FixStatus != GpsFixStatus.NoFix)
                {
                    if (!double.IsNaN(gpscnct.PositionDilutionOfPrecision))
                        Value = gpscnct.PositionDilutionOfPrecision;
                }
            }
            else if (type == FieldFillValueTypeIds.Speed)
            {
                if (gpscnct.IsOpen == true && gpscnct.FixStatus != GpsFixStatus.NoFix)
                {
                    if (!double.IsNaN(gpscnct.Speed))
                        Value = gpscnct.Speed;
                }
            }
            else if (type == FieldFillValueTypeIds.UserUniqueId)
            {
                // This branch, unlike DisplayName, also checks the identity manager for null
                // before reading the identity.
                if (MobileApplication.Current.Project.IdentityManager != null)
                {
                    if (MobileApplication.Current.Project.IdentityManager.CurrentIdentity != null)
                    {
                        Value = MobileApplication.Current.Project.IdentityManager.CurrentIdentity.UniqueID;
                    }
                }
            }
            else
            {
                // A type id that matches none of the branches returns false at once.
                return false;
            }
            // if we don't have a value, then return false
            if (Value == null) return false;

            return true;
        }

        internal static string GetResourceString(Enum value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            Type enumType = value.GetType();
            // The key is the enum type's full name followed by the member name, with dots and plus
            // signs removed. A member Value of nested type A.B+Kind gives the key "ABKindValue".
            string key = enumType.FullName + value.ToString();

            key = key.Replace(".", string.Empty);
            key = key.Replace("+", string.Empty);

            string resourceString = Resources.ResourceManager.GetString(key);

            // A missing or empty resource falls back to the member's own name.
            if (string.IsNullOrEmpty(resourceString))
            {
                return value.ToString();
            }
            else
            {
                return resourceString;
            }
        }
    }
}
