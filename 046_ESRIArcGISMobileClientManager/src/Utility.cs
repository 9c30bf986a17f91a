/*
 * Gathers the static helpers of the mobile project manager: shared names and settings, tests that
 * sort WebException and JsonException errors by status code, packing a project folder into an Open
 * Packaging Conventions package, unpacking packages and tile packages, file name and path checks
 * for text boxes, token requests over HTTP POST, and quick fixes for validation messages. Several
 * members build a value on first use (the units list, the invalid character arrays, the help
 * document) and keep it in a private static field for the life of the process.
 * ValidateAutoFillTypes creates RelayUICommand objects bound to FixValidationErrors, which later
 * gets the ValidationMessage back as its state and switches on its Code to choose a repair for the
 * SourceObject.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Net;
using JsonException = ESRI.ArcGIS.Mobile.ClientManager.Model.JsonException;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Windows;
using ESRI.ArcGIS.Mobile.ClientManager.Models;
using System.Windows.Controls;
using System.Xml;
using ESRI.ArcGIS.Mobile.Client;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using System.Globalization;
using System.Reflection;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.ClientManager
{
    /// <summary>
    /// Static holder for constants and helpers; it has no instance state, only static fields, some
    /// of which are filled the first time they are used.
    /// </summary>
    public static class Utility
    {
        internal const string FieldCrewLogFeatureSourceName = "AGM_FieldCrewLog";
        internal const string FieldCrewMembersFeatureSourceName = "AGM_FieldCrewMembers";
        internal const string ResourcesFileName = "Resources.mpcx";
        /// <summary>
        /// Resolved once, when the class is first initialized, under the current user's local
        /// application data folder; since it is static but not readonly, other code may assign it.
        /// </summary>
        internal static string ResourceFileLocation = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "ESRI\\MobileProjectCenter");

        /// <summary>
        /// In milliseconds, as HttpWebRequest.Timeout expects, so GenerateToken waits up to 50
        /// seconds.
        /// </summary>
        internal const int WebRequestTimeout = 50000;
        internal const string WebUserAgent = "MobileProjectCenter";
        /// <summary>
        /// Sent as the referer value inside GenerateToken's form body, not as an HTTP header.
        /// </summary>
        internal const string Referer = "http://www.vendor.example/gis";
        /// <summary>
        /// The entries are lower case and List&lt;string&gt;.Contains compares ordinally, so a
        /// lookup with "OBJECTID" would not match.
        /// </summary>
        internal static List<string> ExcludedFields = new List<string> { "shape", "objectid", "globalid", "fid" };

        //File Extensions
        public const string PackageFileExtension = "*.wmpk";
        /// <summary>
        /// The values keep a leading "*.", the form of a file dialog filter pattern, so they differ
        /// from what Path.GetExtension returns.
        /// </summary>
        public const string ProjectFileExtension = "*.amp";

        //File Types
        public static string ServerQueryTypeName = "Windows Mobile Package";
        public static string FeatureServerQueryType = "Feature Service";
        public static string ProjectNameDescription = "Windows Mobile Project";
        /// <summary>
        /// Read from the resources when the class is first initialized, so the localized value in
        /// effect at that moment is kept.
        /// </summary>
        public static string ProjectFileName = Properties.Resources.App_ProjectFile;

        //Project Locations
        public const string TemplatesRelativePath = "ESRI\\MobileProjectCenter\\Templates\\";
        /// <summary>
        /// TemplatesRelativePath ends with a backslash, so plain concatenation with this name forms
        /// a valid relative path.
        /// </summary>
        public const string DefaultTemplateName = "default.amp";

        #region Public Methods
        public static string FormatAssemblyQualifiedString(string value)
        {
            var parts = value.Split(',');
            var qualifiedStr = string.Empty;

            foreach (var part in parts)
            {
                var str = part.Trim().ToLower();
                if (!str.StartsWith("version") && !str.StartsWith("culture") && !str.StartsWith("publickeytoken"))
                {
                    qualifiedStr += part + ",";
                }
            }
            // Drops the comma added after the last kept part; input made only of removed parts
            // returns an empty string.
            qualifiedStr = qualifiedStr.TrimEnd(',');
            return qualifiedStr;
        }

        /// <summary>
        /// Registers the application title as an event source in the Application log if it is
        /// missing. Creating a source needs administrative rights, and any failure, including
        /// SourceExists throwing on logs it cannot read, is swallowed so the caller goes on;
        /// LogEvent also swallows its own errors.
        /// </summary>
        public static void CreateEventLogSource()
        {
            try
            {
                if (!System.Diagnostics.EventLog.SourceExists(Properties.Resources.ApplicationTitle))
                {
                    System.Diagnostics.EventLog.CreateEventSource(Properties.Resources.ApplicationTitle, "Application");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes one Application log entry under the application title, built from the exception's
        /// target method name, message and stack trace. A null exception writes nothing. Every
        /// error while building or writing the entry is caught, so logging never throws to the
        /// caller.
        /// </summary>
        public static void LogEvent(Exception exception, System.Diagnostics.EventLogEntryType logType)
        {
            try
            {
                var currentMsg = new System.Text.StringBuilder();
                if (exception == null)
                {
                    return;
                }

                if (exception.TargetSite != null)
                {
                    currentMsg.AppendLine("Target: " + (exception.TargetSite.Name != null ? exception.TargetSite.Name : "no name"));
                }
                currentMsg.AppendLine(exception.Message != null ? exception.Message : "no message");
                currentMsg.AppendLine(exception.StackTrace != null ? exception.StackTrace : "no stack trace");

                // Only one level of inner exception is logged, and only when its message is not
                // empty; deeper inner exceptions are left out.
                if (exception.InnerException != null && !string.IsNullOrEmpty(exception.InnerException.Message))
                {
                    currentMsg.AppendLine("Target " + (exception.InnerException.TargetSite.Name != null ? exception.InnerException.TargetSite.Name : "no name"));
                    currentMsg.AppendLine("InnerException: " + (exception.InnerException.Message != null ? exception.InnerException.Message : "no message"));
                    currentMsg.AppendLine(exception.InnerException.StackTrace != null ? exception.InnerException.StackTrace : "no stack trace");
                }
                System.Diagnostics.EventLog.WriteEntry(Properties.Resources.ApplicationTitle, currentMsg.ToString(), logType);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The serializer is built for the runtime type of obj rather than T, so a derived object
        /// passed as its base type is written with its own members. obj cannot be null, as GetType
        /// is called on it. The result is decoded as UTF-8 because that is what the serializer
        /// writes.
        /// </summary>
        public static string Serialize<T>(T obj)
        {
            var json = new DataContractJsonSerializer(obj.GetType());
            var stream = new MemoryStream();
            json.WriteObject(stream, obj);
            // The JSON serializer writes UTF-8 bytes, so they are decoded as UTF-8.
            var retVal = Encoding.UTF8.GetString(stream.ToArray());
            return retVal;
        }

        /// <summary>
        /// Reads with JavaScriptSerializer, which maps JSON keys to property names, whereas
        /// Serialize writes with DataContractJsonSerializer. GenerateToken uses this to read the
        /// token reply into TokenInfo.
        /// </summary>
        public static T Deserialize<T>(string value)
        {
            var json = new JavaScriptSerializer();
            var retVal = json.Deserialize<T>(value);
            return retVal;
        }

        public static string GetErrorMessage(WebException webEx)
        {
            return (ESRI.ArcGIS.Mobile.Client.Utility.GetErrorMessage(webEx));
        }

        /// <summary>
        /// True only for an HTTP protocol error whose response status is 401 Unauthorized or 403
        /// Forbidden; other statuses and failures such as timeouts give false. The &amp;&amp; chain
        /// reads the response only once Status is ProtocolError.
        /// </summary>
        public static bool CheckForWebServiceSecurity(WebException webEx)
        {
            return ((webEx != null) && (webEx.Status == WebExceptionStatus.ProtocolError)
&& ((((HttpWebResponse)webEx.Response).StatusCode == HttpStatusCode.Unauthorized)
|| (((HttpWebResponse)webEx.Response).StatusCode == HttpStatusCode.Forbidden)));
        }

        /// <summary>
        /// A JSON error carries its own code; only 401 counts here, while the WebException overload
        /// also accepts 403.
        /// </summary>
        public static bool CheckForWebServiceSecurity(JsonException jsonEx)
        {
            return ((jsonEx != null) && (jsonEx.Code == 401));
        }

        public static bool CheckForTokenSecurity(WebException webEx)
        {
            return (ESRI.ArcGIS.Mobile.Client.Utility.CheckForTokenSecurity(webEx));
        }

        /// <summary>
        /// True only for a protocol error whose response status is 404 Not Found.
        /// </summary>
        public static bool CheckForServiceNotFound(WebException webEx)
        {
            return ((webEx != null) && (webEx.Status == WebExceptionStatus.ProtocolError)
         && (((HttpWebResponse)webEx.Response).StatusCode == HttpStatusCode.NotFound));
        }

        /// <summary>
        /// Codes 498 and 499 in the JSON error are both treated as token-security errors.
        /// </summary>
        public static bool CheckForTokenSecurity(JsonException jsonEx)
        {
            return ((jsonEx != null) && ((jsonEx.Code == 499) || (jsonEx.Code == 498)));
        }

        /// <summary>
        /// Only code 400 in the JSON error is treated as file not found.
        /// </summary>
        public static bool CheckForFileNotFound(JsonException jsonEx)
        {
            return ((jsonEx != null) && (jsonEx.Code == 400));
        }

        /// <summary>
        /// Built on the first read of Units and reused afterwards; every caller gets the same list
        /// object, so a change made by one caller is seen by all.
        /// </summary>
        private static List<ESRI.ArcGIS.Mobile.SpatialReferences.Unit> m_Units;
        public static List<ESRI.ArcGIS.Mobile.SpatialReferences.Unit> Units
        {
            get
            {
                if (m_Units == null)
                {
                    m_Units = new List<ESRI.ArcGIS.Mobile.SpatialReferences.Unit>();

                    m_Units.Add(ESRI.ArcGIS.Mobile.SpatialReferences.Unit.Foot);
                    m_Units.Add(ESRI.ArcGIS.Mobile.SpatialReferences.Unit.Yard);
                    m_Units.Add(ESRI.ArcGIS.Mobile.SpatialReferences.Unit.Meter);
                    m_Units.Add(ESRI.ArcGIS.Mobile.SpatialReferences.Unit.Mile);
                    m_Units.Add(ESRI.ArcGIS.Mobile.SpatialReferences.Unit.Kilometer);

                }

                return m_Units;
            }
        }

        /// <summary>
        /// Appends an area of interest and keeps any existing ones. With usecurrentMapExtent false
        /// it uses the full extent of the operational layers, otherwise the current map extent. The
        /// envelope is stored as the property returns it, while the fix for codes 1017, 1019 and
        /// 1021 stores a clone.
        /// </summary>
        public static void SetProjectExtent(ProjectDocument document, bool usecurrentMapExtent)
        {
            if (!usecurrentMapExtent)
            {
                document.AreaOfInterests.Add(new Client.AreaOfInterest() { Extent = document.OperationalLayersFullExtent });
                return;
            }
            document.AreaOfInterests.Add(new Client.AreaOfInterest() { Extent = document.CurrentMapExtent });
        }


        /// <summary>
        /// Compress a project file, its item info, thumbnail and cache folders to a package.
        /// </summary>
        /// <param name="ampPath">Path of the project file</param>
        /// <param name="destinationFilePath">Path of the package to create</param>
        /// <param name="compressionOption">Options for choosing various compression level</param>
        public static void Compress(string ampPath, string destinationFilePath, CompressionOption compressionOption)
        {
            // The project file is always stored as /esriinfo/project/project.amp whatever its
            // name; the project name only locates the sibling files, so "Parcels.amp" looks for
            // "Parcels.iteminfo.xml" and "Parcels.thumbnail.jpg" in the same folder.
            string projectName = Path.GetFileNameWithoutExtension(ampPath);
            var projecturi = new Uri(@"/esriinfo/project/project.amp", UriKind.Relative);
            var thumbnailuri = new Uri(@"/esriinfo/thumbnail/thumbnail.jpg", UriKind.Relative);
            var infouri = new Uri(@"/esriinfo/iteminfo.xml", UriKind.Relative);

            var folderPath = Path.GetDirectoryName(ampPath);
            var itemInfoPath = Path.Combine(folderPath, string.Format("{0}.iteminfo.xml", projectName));
            var thumbnailPath = Path.Combine(folderPath, string.Format("{0}.thumbnail.jpg", projectName));

            // FileMode.Create replaces any existing package at the destination; disposing the
            // package at the end of the using block writes its parts and content types to disk.
            using (Package packageStream = Package.Open(destinationFilePath, FileMode.Create, FileAccess.ReadWrite))
            {
                // The project file itself is required: ReadAllBytes throws if it is missing, and
                // that exception leaves the method.
                PackagePart packagePart = packageStream.CreatePart(projecturi, "text/xml", compressionOption);
                var data = File.ReadAllBytes(ampPath);
                packagePart.GetStream().Write(data, 0, data.Length);
                packagePart.GetStream().Flush();

                // The thumbnail and the item info are optional and are added only when they sit
                // next to the project file.
                if (File.Exists(thumbnailPath))
                {
                    packagePart = packageStream.CreatePart(thumbnailuri, "image/jpeg", compressionOption);
                    data = File.ReadAllBytes(thumbnailPath);
                    packagePart.GetStream().Write(data, 0, data.Length);
                    packagePart.GetStream().Flush();
                }

                if (File.Exists(itemInfoPath))
                {
                    packagePart = packageStream.CreatePart(infouri, "text/xml", compressionOption);
                    data = File.ReadAllBytes(itemInfoPath);
                    packagePart.GetStream().Write(data, 0, data.Length);
                    packagePart.GetStream().Flush();
                }

                // Every subfolder of the project folder is packed: one named "extensions" in any
                // case goes to /esriinfo/extensions, and each other folder is stored as a mobile
                // cache under /esriinfo/mobilecaches/<folder>. Files lying directly in the project
                // folder, apart from the three above, are not packed.
                var directories = Directory.GetDirectories(folderPath);
                string folderName;
                foreach (var directory in directories)
                {
                    folderName = Utility.GetNameFromFilePath(directory);
                    if (string.Compare(folderName, "extensions", true) == 0)
                    {
                        AddFiles(packageStream, @"/esriinfo/" + Utility.GetNameFromFilePath(directory), directory, compressionOption);
                    }
                    else
                    {
                        AddFiles(packageStream, @"/esriinfo/mobilecaches/" + Utility.GetNameFromFilePath(directory), directory, compressionOption);
                    }
                }
            }
        }

        /// <summary>
        /// Extracts a package and returns the path of its item info file.
        /// </summary>
        /// <param name="wmpkFilePath">Package to decompress</param>
        public static string Decompress(string wmpkFilePath, string destinationFolderPath)
        {
            // Hands all extraction to the client library; the returned path is whatever that
            // library sets in its out parameter.
            string itemInfoFilePath;
            ESRI.ArcGIS.Mobile.Client.Utility.ExtractPackage(wmpkFilePath, destinationFolderPath, out itemInfoFilePath, true);
            return itemInfoFilePath;
        }

        /// <summary>
        /// Adds each non-hidden file of sourcePath as a part named folderName/filename, then
        /// recurses into each non-hidden subfolder with that folder's name appended. Hidden folders
        /// are skipped with everything under them. Names go through Uri.EscapeUriString, so a file
        /// "a b.dat" in cache folder "Roads" becomes part "/esriinfo/mobilecaches/Roads/a%20b.dat".
        /// </summary>
        private static void AddFiles(Package zipPackage, string folderName, string sourcePath, CompressionOption compressionOption)
        {
            var files = Directory.GetFiles(sourcePath);
            FileAttributes attributes;
            if (files != null && files.Length > 0)
            {
                foreach (var file in files)
                {
                    attributes = File.GetAttributes(file);
                    if ((attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                    {
                        var name = Path.GetFileName(file);
                        var path = Uri.EscapeUriString(folderName + "/" + name);
                        var packageUri = new Uri(path, UriKind.Relative);
                        // Every part gets the generic content type "file/file", which the package
                        // records in its content types.
                        PackagePart packagePart = zipPackage.CreatePart(packageUri, "file/file", compressionOption);
                        AddFile(packagePart, file, compressionOption);
                    }
                }
            }
            var folders = Directory.GetDirectories(sourcePath);
            if (folders != null && folders.Length > 0)
            {
                foreach (var folder in folders)
                {
                    // File.GetAttributes also works for folders, returning the Directory flag
                    // together with any Hidden flag.
                    attributes = File.GetAttributes(folder);
                    if ((attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                    {
                        var name = Utility.GetNameFromFilePath(folder);
                        AddFiles(zipPackage, folderName + "/" + name, folder, compressionOption);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the source with FileShare.ReadWrite, so a file that another process still has open
        /// for writing can be read.
        /// </summary>
        private static void AddFile(PackagePart part, string file, CompressionOption compressionOption)
        {
            var outputStream = part.GetStream();
            using (var inputStream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                CopyFileStream(inputStream, outputStream);
            }
        }

        /// <summary>
        /// Copies in 4096-byte chunks until Read returns 0, writing only the count actually read,
        /// so a 5096-byte file is written as 4096 bytes and then 1000. Each chunk is flushed to the
        /// target as soon as it is written.
        /// </summary>
        private static void CopyFileStream(Stream source, Stream target)
        {
            var buffer = new byte[4096];
            int ln = 0;
            while ((ln = source.Read(buffer, 0, 4096)) > 0)
            {
                target.Write(buffer, 0, ln);
                target.Flush();
            }
        }

        /// <summary>
        /// Opens with FileShare.Read, so others may read but not write the file while it is parsed;
        /// XML that does not match PackageItemInfo makes Deserialize throw
        /// InvalidOperationException to the caller.
        /// </summary>
        public static Client.PackageItemInfo GetPackageItemInfo(string itemInfoFilePath)
        {
            var serializer = new XmlSerializer(typeof(Client.PackageItemInfo));
            using (var stream = File.Open(itemInfoFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                return (serializer.Deserialize(stream) as Client.PackageItemInfo);
            }
        }

        /// <summary>
        /// Copies all files and subfolders of source into target recursively, overwriting files
        /// with the same name. It returns at once when both full paths are equal, ignoring case, so
        /// a folder is never copied onto itself.
        /// </summary>
        public static void CopyDirectory(DirectoryInfo source, DirectoryInfo target)
        {
            if (string.Compare(source.FullName, target.FullName, true) == 0) return;

            // Check if the target directory exists, if not, create it.
            if (Directory.Exists(target.FullName) == false)
                Directory.CreateDirectory(target.FullName);

            // Copy each file into it’s new directory.
            foreach (FileInfo fi in source.GetFiles())
            {
                fi.CopyTo(System.IO.Path.Combine(target.ToString(), fi.Name), true);
            }
            foreach (DirectoryInfo diSourceSubDir in source.GetDirectories())
            {
                // CreateSubdirectory also succeeds when the folder already exists, so copying into
                // an existing tree merges into it.
                DirectoryInfo nextTargetSubDir = target.CreateSubdirectory(diSourceSubDir.Name);
                CopyDirectory(diSourceSubDir, nextTargetSubDir);
            }
        }

        /// <summary>
        /// Reverts the box's last edit with Undo when its text is not a usable file name.
        /// Path.GetFileName throws on characters invalid in any path, and IsValidName then refuses
        /// characters invalid in a name, such as '\' or ':', so text containing folders is also
        /// undone here.
        /// </summary>
        public static void ValidateFileName(TextBox textBox)
        {
            try
            {
                Path.GetFileName(textBox.Text);
            }
            catch (ArgumentException)
            {
                textBox.Undo();
            }
            catch (PathTooLongException)
            {
                textBox.Undo();
            }
            catch (NotSupportedException)
            {
                textBox.Undo();
            }

            if (!IsValidName(textBox.Text))
            {
                textBox.Undo();
            }
        }

        /// <summary>
        /// Same as ValidateFileName, but the name test goes through ValidatePath(string), which
        /// checks only the last segment; folders are allowed, so "C:\Data\proj" stays while
        /// "C:\Data\pr?j" is undone.
        /// </summary>
        public static void ValidatePath(TextBox textBox)
        {
            try
            {
                Path.GetFileName(textBox.Text);
            }
            catch (ArgumentException)
            {
                textBox.Undo();
            }
            catch (PathTooLongException)
            {
                textBox.Undo();
            }
            catch (NotSupportedException)
            {
                textBox.Undo();
            }

            if (!ValidatePath(textBox.Text))
            {
                textBox.Undo();
            }
        }

        /// <summary>
        /// Returns false when Path.GetFileName throws for the path or when its last segment holds a
        /// character invalid in file names. A path ending in a separator has an empty last segment,
        /// which passes, so "C:\Data\" is accepted.
        /// </summary>
        public static bool ValidatePath(string path)
        {
            string file;
            try
            {
                file = Path.GetFileName(path);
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

            if (!IsValidName(file))
            {
                return false;
            }
            return true;
        }

        private static char[] m_invalidPathCharacters;
        /// <summary>
        /// Returns the platform's invalid path characters with '/' added last, built on the first
        /// call and cached; a list of n characters gives an array of n + 1. Callers share the
        /// array, so changing it changes later results.
        /// </summary>
        public static char[] GetInvalidPathChars()
        {
            if (m_invalidPathCharacters != null)
                return m_invalidPathCharacters;

            char[] chArray = Path.GetInvalidPathChars();

            m_invalidPathCharacters = new char[chArray.Length + 1];
            chArray.CopyTo(m_invalidPathCharacters, 0);

            m_invalidPathCharacters[chArray.Length] = '/';

            return m_invalidPathCharacters;
        }

        private static char[] m_invalidFilenameCharacters;
        /// <summary>
        /// Path.GetInvalidFileNameChars returns a new array on each call; the first one is kept
        /// here and reused by IsValidName.
        /// </summary>
        public static char[] GetInvalidFileNameChars()
        {
            if (m_invalidFilenameCharacters != null)
                return m_invalidFilenameCharacters;
            return m_invalidFilenameCharacters = Path.GetInvalidFileNameChars();
        }
        /// <summary>
        /// True when text holds none of the invalid file name characters; characters allowed in
        /// paths but not in names, such as '\' and ':', make it false.
        /// </summary>
        internal static bool IsValidName(string text)
        {
            //check for path character
            if (text.IndexOfAny(GetInvalidFileNameChars()) > -1)
                return false;

            return true;
        }

        /// <summary>
        /// Follows the current thread's UI culture at the moment of the call, so a right-to-left
        /// culture such as Arabic gives RightToLeft.
        /// </summary>
        public static FlowDirection GetFlowDirection()
        {
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                return FlowDirection.RightToLeft;
            else
                return FlowDirection.LeftToRight;
        }

        /// <summary>
        /// Requests a token by POSTing f=json, user name, password and referer as a form to
        /// tokenUrl, and returns the Token field of the JSON reply. Returns null when credentials
        /// are missing, when the token user name or password is empty, or on any request or parse
        /// error, since the catch takes every exception; a caller cannot tell these cases apart.
        /// </summary>
        internal static string GenerateToken(string tokenUrl, UserCredentials credentials)
        {
            if (credentials == null)
                return null;

            CatalogServices.TokenCredential tokenCredential = credentials.GetTokenCredential();
            if (tokenCredential == null || string.IsNullOrEmpty(tokenCredential.UserName) || string.IsNullOrEmpty(tokenCredential.Password))
                return null;

            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(tokenUrl);

            webRequest.Timeout = WebRequestTimeout;
            webRequest.KeepAlive = true;
            webRequest.Method = "POST";
            webRequest.ContentType = "application/x-www-form-urlencoded";

            NetworkCredential targetCredential = credentials.GetNetworkCredential();
            // HTTP-level credentials are separate from the user and password in the body: when
            // logged-in credentials are asked for and none are stored, the process's default
            // Windows credentials are used, otherwise the stored ones, which may be null.
            if (credentials.UseLoggedInNetworkCredential && targetCredential == null)
                webRequest.Credentials = CredentialCache.DefaultNetworkCredentials;
            else
                webRequest.Credentials = targetCredential;

            // User name and password go through Uri.EscapeDataString so characters such as '&' or
            // '=' do not split the form; a password "a&b" is sent as "a%26b". The referer is
            // inserted unescaped.
            byte[] toSend = Encoding.UTF8.GetBytes(
              string.Format("f=json&username={0}&password={1}&referer={2}",
              Uri.EscapeDataString(tokenCredential.UserName),
              Uri.EscapeDataString(tokenCredential.Password),
              Referer));

            // ContentLength is the byte count of the UTF-8 body, not the string length, so
            // multibyte characters are counted correctly; it must be set before GetRequestStream
            // is called.
            webRequest.ContentLength = toSend.Length;

            try
            {
                using (Stream sw = webRequest.GetRequestStream())
                    sw.Write(toSend, 0, toSend.Length);

                using (WebResponse webResponse = webRequest.GetResponse())
                {
                    if (webResponse == null)
                        return null;

                    using (StreamReader reader = new StreamReader(webResponse.GetResponseStream()))
                        return Utility.Deserialize<TokenInfo>(reader.ReadToEnd()).Token;
                }
            }
            catch
            {
                return null;
            }
        }
        #endregion

        #region Common Methods

        internal static int FindUriSegment(Uri serviceUri, string segmentName)
        {
            for (int i = 0; i < serviceUri.Segments.Length; i++)
            {
                if (string.Compare(serviceUri.Segments[i], segmentName + "/", true, CultureInfo.InvariantCulture) == 0)
                {
                    return i;
                }
                else if (string.Compare(serviceUri.Segments[i], segmentName, true, CultureInfo.InvariantCulture) == 0)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Makes the pack URI
        /// "/ESRI.ArcGIS.Mobile.ClientManager;component/Styles/&lt;name&gt;.xaml" the application's
        /// only merged dictionary. The check reads the first merged dictionary, so the application
        /// needs at least one with a Source set; when that theme is already loaded nothing changes.
        /// Clearing first also removes every other merged dictionary.
        /// </summary>
        internal static void ApplyTheme(string themeName)
        {
            if (string.IsNullOrEmpty(themeName))
            {
                // no theme to apply
                return;
            }

            var themeUri =
                string.Format("/ESRI.ArcGIS.Mobile.ClientManager;component/Styles/{0}.xaml", themeName);
            if (System.Windows.Application.Current.Resources.MergedDictionaries[0].Source.OriginalString != themeUri)
            {

                ResourceDictionary dictionary = new ResourceDictionary();
                dictionary.Source = new Uri(themeUri, UriKind.RelativeOrAbsolute);

                System.Windows.Application.Current.Resources.MergedDictionaries.Clear();
                System.Windows.Application.Current.Resources.MergedDictionaries.Add(dictionary);
            }
        }

        /// <summary>
        /// Counts MobileCacheMapLayer items anywhere in the collection; as a start index the count
        /// is correct only when those layers all come before the others.
        /// </summary>
        internal static int GetBaseMapLayerStartIndex(MapLayerCollection layers)
        {
            var startindex = 0;
            foreach (var layer in layers)
            {
                if (layer is ESRI.ArcGIS.Mobile.FeatureCaching.MobileCacheMapLayer)
                    startindex++;
            }
            return startindex;
        }

        /// <summary>
        /// First tries Type.GetType on the whole name; if that throws or returns null, the first
        /// comma part is taken as the type name and the second, trimmed, as the assembly name. That
        /// assembly is the executing one when the names match, otherwise it is loaded from
        /// "&lt;path&gt;\&lt;assembly&gt;.dll". Example: "Ext.MyTask, MyExt" loads path\MyExt.dll
        /// and looks up "Ext.MyTask". An exception from LoadFrom reaches the caller.
        /// </summary>
        internal static Type GetTypeFromQualifiedName(string assemblyQualifiedName, string path)
        {
            System.Type classType = null;
            try
            {
                classType = System.Type.GetType(assemblyQualifiedName);
            }
            catch
            {
            }

            if (classType != null) return classType;

            var typeParts = assemblyQualifiedName.Split(',');
            if (typeParts.Length < 2) return null;

            var assemblyName = typeParts[1].Trim();
            Assembly assembly = null;
            var currentAssembly = Assembly.GetExecutingAssembly();
            if (currentAssembly.GetName().Name == assemblyName)
                assembly = currentAssembly;
            else
            {
                assembly = Assembly.LoadFrom(System.IO.Path.Combine(path, assemblyName + ".dll"));
                if (assembly == null)
                    return null;
            }
            return assembly.GetType(typeParts[0]);
        }

        #endregion

        #region Validation Fix Handler

        /// <summary>
        /// Quick-fix handler: state must be a ValidationMessage, or the cast throws, and its Code
        /// decides both the repair and how SourceObject is read, so whoever creates a message has
        /// to pair each code with the matching SourceObject type. Codes with no case do nothing.
        /// </summary>
        internal static void FixValidationErrors(object state)
        {
            var message = (ValidationMessage)state;
            List<Models.MapLayerModels.FieldModel> fields = null;
            var switchCode = message.Code;

            switch (switchCode)
            {
                case 1017:
                case 1019:
                case 1021:
                    // Codes 1017, 1019 and 1021 replace all areas of interest with one at the full
                    // operational extent; the envelope is cloned so the area holds its own copy
                    // rather than the object the property returned.
                    var project = message.SourceObject as ProjectDocument;
                    project.AreaOfInterests.Clear();
                    project.AreaOfInterests.Add(new Client.AreaOfInterest() { Extent = project.OperationalLayersFullExtent.Clone() as Envelope });
                    break;
                case 1005:
                    // SourceObject may be either control. An editor whose current task is a
                    // Client.Task takes that task's runtime type name as DisplayName; otherwise a
                    // task with an empty DisplayName takes its own runtime type name.
                    var task = message.SourceObject as Extensions.ProjectTaskControl;
                    var editor = message.SourceObject as Extensions.ExtensionPropertyEditor;
                    // An ExtensionPropertyEditor is a ProjectTaskControl too, so when the editor
                    // branch runs, task is the same object as editor.
                    if (editor != null && editor.CurrentTask is Client.Task)
                    {
                        task.DisplayName = ((Client.Task)editor.CurrentTask).GetType().Name;
                    }
                    else
                        if (task != null && string.IsNullOrEmpty(task.DisplayName))
                        {
                            task.DisplayName = task.GetType().Name;
                        }
                    break;
                case 1003:
                    // Codes 1003, 1029, 1027 and 1025 act on every field in the list: make it
                    // viewable, make it collectable, or set the view or edit caption to the field
                    // name, so a field "OWNER" gets caption "OWNER".
                    fields = message.SourceObject as List<Models.MapLayerModels.FieldModel>;
                    foreach (var fieldModel in fields)
                        fieldModel.IsViewable = true;
                    break;
                case 1029:
                    fields = message.SourceObject as List<Models.MapLayerModels.FieldModel>;
                    foreach (var fieldModel in fields)
                        fieldModel.IsCollectable = true;
                    break;
                case 1027:
                    fields = message.SourceObject as List<Models.MapLayerModels.FieldModel>;
                    foreach (var fieldModel in fields)
                        fieldModel.ViewCaption = fieldModel.Name;
                    break;
                case 1025:
                    fields = message.SourceObject as List<Models.MapLayerModels.FieldModel>;
                    foreach (var fieldModel in fields)
                        fieldModel.EditCaption = fieldModel.Name;
                    break;
                case 1001:
                    // Within each group the searches get suffixes counted from 0 in list order, so
                    // three searches named "Parcel" become "Parcel_0", "Parcel_1" and "Parcel_2";
                    // the counter restarts at 0 for the next group.
                    var searches = message.SourceObject as IEnumerable<List<Client.Tasks.SearchFeatures.SearchViewModel>>;
                    foreach (var searchGroup in searches)
                    {
                        int index = 0;
                        foreach (var search in searchGroup)
                            search.Name = search.Name + string.Format("_{0}", index++);
                    }
                    break;

                case 1009:
                    // Walks the list from the end down to index 1, selecting only the Disabled
                    // operation on each entry, so every feature source but the first is disabled
                    // and the first keeps its selection. Code 1013 below applies the same repair.
                    var featureSources = message.SourceObject as List<Models.MapLayerModels.FeatureSourceModel>;
                    for (var i = featureSources.Count - 1; i > 0; i--)
                    {
                        foreach (var operation in featureSources[i].AvailableOperations)
                        {
                            if (operation.OperationId == Client.FeatureSourceOperationIds.Disabled)
                            {
                                operation.IsSelected = true;
                            }
                            else
                            {
                                operation.IsSelected = false;
                            }
                        }
                    }
                    break;

                case 1013:
                    var featureSource2i = message.SourceObject as List<Models.MapLayerModels.FeatureSourceModel>;
                    for (var i = featureSource2i.Count - 1; i > 0; i--)
                    {
                        foreach (var operation in featureSource2i[i].AvailableOperations)
                        {
                            if (operation.OperationId == Client.FeatureSourceOperationIds.Disabled)
                            {
                                operation.IsSelected = true;
                            }
                            else
                            {
                                operation.IsSelected = false;
                            }
                        }
                    }
                    break;
                case 1033:
                case 1035:
                case 1037:
                case 1039:
                case 1041:
                case 1043:
                    // SourceObject is an array holding the project document and the map layer
                    // model; ShowDialog is modal, so this call blocks until the repair window is
                    // closed.
                    var values = message.SourceObject as object[];
                    var repairWindow = new Controls.RepairWindow
                    {
                        ProjectDocument = values[0] as ProjectDocument,
                        SelectedMapLayerModel = values[1] as Models.MapLayerModels.MapLayerModel
                    };
                    repairWindow.ShowDialog();
                    break;
                case 1049:
                    // Codes 1049 and 1051 come from ValidateAutoFillTypes and reset the collect or
                    // update auto-fill type to None; a SourceObject that is not a FieldModel is
                    // ignored.
                    var nullField = message.SourceObject as Models.MapLayerModels.FieldModel;
                    if (nullField == null) break;
                    nullField.CollectAutoFillValueType = FieldFillValueTypeIds.None;
                    break;
                case 1051:
                    var field = message.SourceObject as Models.MapLayerModels.FieldModel;
                    if (field != null)
                    {
                        field.UpdateAutoFillValueType = FieldFillValueTypeIds.None;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Checks every field of every feature source and adds an error when the collect or update
        /// auto-fill type, by its ToString name, is not a key of the shared AutoFillCollection. One
        /// field can give two messages, 1049 and 1051. Each carries the field as SourceObject and a
        /// reset command bound to FixValidationErrors, which maps that code back to the field.
        /// </summary>
        internal static List<ValidationMessage> ValidateAutoFillTypes(IList<Models.MapLayerModels.FeatureSourceModel> fsModels)
        {
            var message = new List<ValidationMessage>();
            foreach (var fsModel in fsModels)
            {
                foreach (var field in fsModel.Fields)
                {
                    if (!Extensions.AutoFillCollection.Instance.ContainsKey(field.CollectAutoFillValueType.ToString()))
                    {
                        message.Add(new ValidationMessage
                        {
                            Code = 1049,
                            Message = string.Format(Properties.Resources.AutoFillValueType_Missing_Message, field.CollectAutoFillValueType.ToString(), field.Name, fsModel.Name),
                            DetailedMessage = string.Format(Properties.Resources.AutoFillValueType_Missing_Detail, field.CollectAutoFillValueType.ToString(), field.Name, fsModel.Name),
                            QuickFixCommands = new List<RelayUICommand>() { new RelayUICommand(Properties.Resources.MenuItem_Reset_AutoFill, FixValidationErrors) },
                            SourceObject = field,
                            Status = ValidationStatus.Error
                        });
                    }

                    if (!Extensions.AutoFillCollection.Instance.ContainsKey(field.UpdateAutoFillValueType.ToString()))
                    {
                        message.Add(new ValidationMessage
                        {
                            Code = 1051,
                            Message = string.Format(Properties.Resources.AutoFillValueType_Missing_Message, field.UpdateAutoFillValueType.ToString(), field.Name, fsModel.Name),
                            DetailedMessage = string.Format(Properties.Resources.AutoFillValueType_Missing_Detail, field.UpdateAutoFillValueType.ToString(), field.Name, fsModel.Name),
                            QuickFixCommands = new List<RelayUICommand>() { new RelayUICommand(Properties.Resources.MenuItem_Reset_AutoFill, FixValidationErrors) },
                            SourceObject = field,
                            Status = ValidationStatus.Error
                        });
                    }
                }
            }
            return message;
        }

        /// <summary>
        /// Expects SourceObject to be an array of project document and map layer model, the same
        /// shape as codes 1033 to 1043. Mobile cache, mobile server and feature service models are
        /// removed from the operational layers after a cast to OperationalMapLayerModel; any other
        /// source type is removed from the base map layers.
        /// </summary>
        internal static void RemoveMapLayer(object state)
        {
            var message = (ValidationMessage)state;
            var values = message.SourceObject as object[];
            var prj = values[0] as ProjectDocument;
            var model = values[1] as Models.MapLayerModels.MapLayerModel;
            if (model.SourceType == Models.MapLayerModels.MapLayerModelType.MobileCache || model.SourceType == Models.MapLayerModels.MapLayerModelType.MobileServer || model.SourceType == Models.MapLayerModels.MapLayerModelType.FeatureService)
                prj.OperationMapLayerModels.Remove(model as Models.MapLayerModels.OperationalMapLayerModel);
            else
                prj.BaseMapLayerModels.Remove(model);
        }

        #endregion

        #region Common File Functions

        /// <summary>
        /// Returns the last segment for an existing folder, the name without its last extension for
        /// an existing file, and null for an empty path or one not on disk; an existing
        /// "C:\Data\Roads.png.tpk" gives "Roads.png".
        /// </summary>
        internal static string GetNameFromFilePath(string path)
        {
            if (!string.IsNullOrEmpty(path))
            {
                if (System.IO.Directory.Exists(path))
                    return new System.IO.DirectoryInfo(path).Name;
                else if (System.IO.File.Exists(path))
                    return System.IO.Path.GetFileNameWithoutExtension(path);
            }
            return null;
        }

        #region TilePackage Functions

        /// <summary>
        /// Extracts the tile package into the tile cache directory.
        /// </summary>
        /// <param name="tilePackagePath">The tile package path.</param>
        /// <param name="destinationFolder">The folder path.</param>
        /// <returns>The tile cache directory path.</returns>
        public static string ExtractTilePackage(string tilePackagePath, string destinationFolder)
        {
            // Create the tile cache directory 
            // TPK name is {Tile Cache Name}.{Tile Data Format}.TPK
            // e.g. TestTileCache.png.tpk
            var tileCachePath = System.IO.Path.Combine(destinationFolder, Utility.GetNameFromFilePath(tilePackagePath));

            // The folder name comes from GetNameFromFilePath, which returns null for a package
            // that does not exist; Path.Combine then throws before any folder is created.
            if (!System.IO.Directory.Exists(tileCachePath))
                System.IO.Directory.CreateDirectory(tileCachePath);

            // Open the tile package archive file
            var tilePackage = new ESRI.ArcGIS.Mobile.DataProducts.RasterData.TilePackageBinaryReader(tilePackagePath);
            // Each archive entry is handled by name: entries containing "conf." are written flat
            // into the cache folder, entries under "_alllayers" are rebuilt as a folder tree, and
            // all other entries are skipped.
            foreach (var filename in tilePackage.Filenames)
            {
                if (filename.Contains("conf."))
                {
                    // GetFileName drops the entry's folder part, so "a/b/conf.xml" is written as
                    // "<cache>/conf.xml".
                    var confFile = System.IO.Path.Combine(tileCachePath, System.IO.Path.GetFileName(filename));
                    var confStream = new FileStream(confFile, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                    using (confStream)
                    {
                        var contents = tilePackage.Read(filename);
                        confStream.Write(contents, 0, contents.Length);
                    }
                    continue;
                }
                // All cache tiles are stored in _alllayers (ALLCAPS)
                if (filename.Contains("_alllayers"))
                {
                    // The text after "_alllayers/" is split on '/', so the entry
                    // "x/_alllayers/a/b/c.png" gives segments "a", "b" and "c.png".
                    var index = filename.IndexOf("_alllayers") + "_alllayers".Length + 1;
                    var folders = filename.Substring(index).Split('/');
                    var cachePath = System.IO.Path.Combine(tileCachePath, "_alllayers");
                    if (!System.IO.Directory.Exists(cachePath))
                        System.IO.Directory.CreateDirectory(cachePath);

                    foreach (var folder in folders)
                    {
                        // Segments without an extension become nested upper-cased folders; the one
                        // with an extension becomes the file, its name upper-cased and its
                        // extension kept, so "a/b/c.png" is written to "_alllayers/A/B/C.png".
                        if (System.IO.Path.HasExtension(folder))
                        {
                            var file = System.IO.Path.Combine(cachePath, System.IO.Path.GetFileNameWithoutExtension(folder.ToUpper()));
                            file += System.IO.Path.GetExtension(folder);
                            // Each built path must stay under the tile cache folder; a segment
                            // such as ".." that resolves outside it stops this entry, and the
                            // outer loop goes on with the next entry.
                            if (!IsPathInsideFolder(tileCachePath, file))
                                break;
                            var stream = new FileStream(file, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                            using (stream)
                            {
                                // The whole entry is read into memory and written in one call.
                                var contents = tilePackage.Read(filename);
                                stream.Write(contents, 0, contents.Length);
                            }
                        }
                        else
                        {
                            // cachePath is extended, not reset, so each folder segment nests under
                            // the previous one; it starts again from "_alllayers" for the next
                            // entry because it is declared inside the entry block.
                            cachePath = System.IO.Path.Combine(cachePath, folder.ToUpper());
                            if (!IsPathInsideFolder(tileCachePath, cachePath))
                                break;
                            if (!System.IO.Directory.Exists(cachePath))
                                System.IO.Directory.CreateDirectory(cachePath);
                        }
                    }
                }
            }
            return tileCachePath;
        }

        /// <summary>
        /// Both paths are made absolute so ".." segments are resolved before comparing. The root
        /// gets exactly one trailing separator so a sibling such as "Cache2" does not count as
        /// inside "Cache", and case is ignored. Base "C:\T\Cache" with path
        /// "C:\T\Cache\_alllayers\..\..\x" resolves to "C:\T\x", which fails.
        /// </summary>
        private static bool IsPathInsideFolder(string basePath, string path)
        {
            var root = System.IO.Path.GetFullPath(basePath).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            var fullPath = System.IO.Path.GetFullPath(path);
            return fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Wraps a new, empty TileCacheMapLayerInfo and only records the path; the tile cache at
        /// that path is not opened or read here.
        /// </summary>
        public static Models.MapLayerModels.TileCacheMapLayerModel GetTileCacheMapLayerModel(string path)
        {
            TileCacheMapLayerInfo layerInfo = new TileCacheMapLayerInfo();
            var model = new Models.MapLayerModels.TileCacheMapLayerModel(layerInfo);
            model.ResourcePath = path;
            return model;
        }
        #endregion
        #endregion

        /// <summary>
        /// Loads the getting-started help XML once and returns the same cached document on later
        /// calls. If a folder for the current UI culture exists, only its file is tried; otherwise
        /// the default Help file, and if that is missing the copy embedded in the assembly. Any
        /// load error is swallowed, leaving an empty document that is still cached.
        /// </summary>
        public static XmlDocument GetHelpContent()
        {
            if (_helpdataDocument != null) return _helpdataDocument;

            _helpdataDocument = new XmlDocument();
            // A null XmlResolver stops the document from resolving external entities or DTDs while
            // loading.
            _helpdataDocument.XmlResolver = null;
            string filePath = @"ContextHelp\MPC\GettingStartedItems.xml";
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                // The Help folder sits beside the folder holding the assembly, so an assembly in
                // "C:\App\bin" gives "C:\App\Help".
                var helpDir = System.IO.Path.Combine(System.IO.Directory.GetParent(System.IO.Path.GetDirectoryName(assembly.Location)).FullName, "Help");
                var defaultPath = System.IO.Path.Combine(helpDir, filePath);
                var currentCultureDir = GetCultureSubDirectoryPath(helpDir);
                if (!String.IsNullOrEmpty(currentCultureDir))
                {
                    var currentPath = System.IO.Path.Combine(currentCultureDir, filePath);
                    if (System.IO.File.Exists(currentPath))
                        _helpdataDocument.LoadXml(System.IO.File.ReadAllText(currentPath));
                }
                else if (System.IO.File.Exists(defaultPath))
                    _helpdataDocument.LoadXml(System.IO.File.ReadAllText(defaultPath));
                else
                {
                    using (System.IO.TextReader reader1 = new System.IO.StreamReader(assembly.GetManifestResourceStream("ESRI.ArcGIS.Mobile.ClientManager.GettingStartedItems.xml")))
                    {
                        _helpdataDocument.LoadXml(reader1.ReadToEnd());
                    }
                }
            }
            catch
            {
            }
            return _helpdataDocument;
        }


        /// <summary>
        /// Tries the full culture name first, then the two-letter language code: for "fr-CA" it
        /// returns "&lt;base&gt;\fr-CA" if present, else "&lt;base&gt;\fr", else null. An empty
        /// basePath returns null.
        /// </summary>
        public static string GetCultureSubDirectoryPath(string basePath)
        {
            CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            if (string.IsNullOrEmpty(basePath)) return null;

            var currentCulturePath = System.IO.Path.Combine(basePath, culture.Name);
            if (System.IO.Directory.Exists(currentCulturePath))
                return currentCulturePath;

            currentCulturePath = System.IO.Path.Combine(basePath, culture.TwoLetterISOLanguageName);
            if (System.IO.Directory.Exists(currentCulturePath))
                return currentCulturePath;

            return null;
        }

        /// <summary>
        /// Cache for GetHelpContent; once set it is returned for the life of the process, even if
        /// it stayed empty after a failed load.
        /// </summary>
        private static XmlDocument _helpdataDocument;
    }
}
