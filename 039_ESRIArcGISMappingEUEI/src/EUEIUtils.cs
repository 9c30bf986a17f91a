/*
 * Works out where usage logs live and recovers a user id from an existing log. GetLogfilePath
 * creates the per-user folder and names the file after the app id and version.
 * GetUserIdFromLogfile reads the third field of the file's header line, the position where the log
 * engine writes the user id, and falls back to a new random id.
 */
using System;
using System.IO;

namespace ESRI.ArcGIS.Mapping.EUEI
{
    public static class EueiUtils
    {
        /// <summary>
        /// Returns null when the folder cannot be created or still does not exist. For app "Viewer"
        /// version "2", the name is Viewer_2_Usage.txt under ESRI\SharePoint\EUEI.
        /// </summary>
        public static string GetLogfilePath(string appId, string appVersion)
        {
            string localApp = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            if (String.IsNullOrEmpty(localApp))
            {
                localApp = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            }
            localApp = Path.Combine(localApp, "ESRI");
            localApp = Path.Combine(localApp, "SharePoint");
            localApp = Path.Combine(localApp, "EUEI");

            try
            {
                if (!Directory.Exists(localApp))
                {
                    Directory.CreateDirectory(localApp);
                }
            }
            catch
            {
                return null;
            }

            if (Directory.Exists(localApp))
            {
                return Path.Combine(localApp, string.Format("{0}_{1}_Usage.txt", appId, appVersion));
            }
            return null;
        }

        public static string GetUserIdFromLogfile(string logfilePath)
        {
            string newUserId = "";

            FileInfo logfile = new FileInfo(logfilePath);
            if (logfile != null && logfile.Exists)
            {
                using (StreamReader reader = new StreamReader(logfilePath))
                {
                    string header = reader.ReadLine();
                    if (!String.IsNullOrEmpty(header))
                    {
                        string[] values = header.Split(',');
                        // A header such as App,1.0,abc,FileVersion=4 yields abc. An empty first
                        // line or fewer than three fields keeps the id empty.
                        if (values.Length >= 3)
                        {
                            newUserId = values[2];
                        }
                    }
                }
            }

            if (String.IsNullOrEmpty(newUserId))
            {
                // The "N" format gives 32 hex digits with no hyphens.
                newUserId = Guid.NewGuid().ToString("N");
            }

            return newUserId;
        }
    }
}
