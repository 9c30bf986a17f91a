// Written from its callers: file, folder and locale helpers of the service editor.
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.ServiceEditor
{
    public static class ServiceEditorUtility
    {
        /// <summary>
        /// Switches the thread to the English (US) culture, the one definition files are written in,
        /// and returns the culture to restore with SetCurrentLocale.
        /// </summary>
        public static CultureInfo SetEnglishLocale()
        {
            CultureInfo current = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            return current;
        }

        public static void SetCurrentLocale(CultureInfo culture)
        {
            if (culture != null)
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// Creates the service home folder when it does not exist; returns the folder, or "" when it
        /// can't be made.
        /// </summary>
        public static string GetValidServiceHomeFolder(string folder, IStatus status)
        {
            try
            {
                if (folder == null || folder.Trim() == "")
                {
                    return "";
                }
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                return folder;
            }
            catch (Exception ex)
            {
                status.Append(EngineStatus.EngineNotAvailable, ex.Message, "ServiceEditorUtility.GetValidServiceHomeFolder", folder);
                return "";
            }
        }

        /// <summary>
        /// A sub folder of baseFolder that does not exist yet (baseFolder_1, baseFolder_2, ... once
        /// baseFolder is taken), created when create is set; "" on failure.
        /// </summary>
        public static string GetUniqueSubFolder(string baseFolder, bool create, IStatus status)
        {
            try
            {
                string folder = baseFolder;
                for (int i = 1; Directory.Exists(folder); i++)
                {
                    folder = baseFolder + "_" + i;
                }
                if (create)
                {
                    Directory.CreateDirectory(folder);
                }
                return folder;
            }
            catch (Exception ex)
            {
                status.Append(EngineStatus.EngineNotAvailable, ex.Message, "ServiceEditorUtility.GetUniqueSubFolder", baseFolder);
                return "";
            }
        }
    }
}
