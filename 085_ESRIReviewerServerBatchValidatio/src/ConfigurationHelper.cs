/*
 * Reads batch validation settings from the BatchValidation\QuartzConfig configuration table and
 * passes them on as out parameters, a boolean result, or static QuartzHelper properties. Every
 * lookup goes through GetStringValueFromTable, which turns any failure of the configuration module
 * into a ReviewerServerException. Integer settings go through GetIntFromConfiguration, which also
 * rejects empty or non-numeric text. A missing required value raises the same formatted error
 * naming the key and the table, so callers see one exception type for every configuration problem.
 * The cleanup thresholds that ReadCleanupJobConfig writes are the values CleanupQuartzJobImpl
 * compares job ages against.
 */
using ESRI.ReviewerServer.BatchValidation.Engine.QuartzImpl;
using ESRI.ReviewerServer.Framework;
using ESRI.ReviewerServer.Framework.Container;
using ESRI.ReviewerServer.Framework.Utils;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace ESRI.ReviewerServer.BatchValidation.Engine
{
    internal static class ConfigurationHelper
    {
        /// <summary>
        /// {0} receives the key name and {1} the table name. Every error thrown in this class is
        /// built from it.
        /// </summary>
        private const string ErrorString = "Error instantiating BatchValidationServiceModule: Can not access the configuration value {0} from the table {1}.";

        internal static void ReadSqliteConfig(IConfigurationManagerModule configManagerModule, out string sqLiteDbPath, out string sqliteAssemblyName)
        {
            // Null and empty both count as missing here, so an empty assembly name fails instead
            // of being passed on.
            sqliteAssemblyName = GetStringValueFromTable(configManagerModule, "SQLiteAssemblyName");

            if (string.IsNullOrEmpty(sqliteAssemblyName))
            {
                throw new ReviewerServerException(-1, string.Format(ErrorString, "SQLiteAssemblyName", @"BatchValidation\QuartzConfig"));
            }

            // The database folder is derived from the working directory by going two levels up and
            // adding Schedule. For a working directory C:\a\b\c the result is C:\a\Schedule.
            sqLiteDbPath = ServerUtilities.GetWorkingDirectory();
            // If the working directory does not exist or has no parent, the working directory
            // itself is returned unchanged.
            if (Directory.Exists(sqLiteDbPath) && Directory.GetParent(sqLiteDbPath) != null)
            {
                var workingParentDir = Directory.GetParent(sqLiteDbPath);
                sqLiteDbPath = workingParentDir.FullName;
                // When the parent is a root, the path stops there with no Schedule folder
                // appended. For example, a working directory of C:\a gives C:\.
                if (workingParentDir.Exists && workingParentDir.Parent != null)
                { 
                    sqLiteDbPath = Path.Combine(workingParentDir.Parent.FullName, "Schedule");
                }
            }
        }

        internal static void ReadPostgreSQLConfig(IConfigurationManagerModule configManagerModule, out string npgsqlAssemblyName)
        {
            npgsqlAssemblyName = GetStringValueFromTable(configManagerModule, "NpgsqlAssemblyName");

            if (string.IsNullOrEmpty(npgsqlAssemblyName))
            {
                throw new ReviewerServerException(-1, string.Format(ErrorString, "NpgsqlAssemblyName", @"BatchValidation\QuartzConfig"));
            }
        }

        /// <summary>
        /// Each value must parse as an integer or the method throws on that key, and the keys
        /// before it stay assigned. Negative ages are accepted, and the cleanup job treats them as
        /// turning that kind of cleanup off.
        /// </summary>
        internal static void ReadCleanupJobConfig(IConfigurationManagerModule configManagerModule)
        {
            QuartzHelper.CleanupAdHocJobMaxAgeHours = GetIntFromConfiguration(configManagerModule, "CleanupAdHocJobMaxAgeHours");
            QuartzHelper.CleanupJobMaxAgeHours = GetIntFromConfiguration(configManagerModule, "CleanupJobMaxAgeHours");
            QuartzHelper.CleanupStaleAdHocJobMaxAgeHours = GetIntFromConfiguration(configManagerModule, "CleanupStaleAdHocJobMaxAgeHours");
            QuartzHelper.CleanupStaleJobMaxAgeHours = GetIntFromConfiguration(configManagerModule, "CleanupStaleJobMaxAgeHours");
            QuartzHelper.GpJobPollingIntervalSeconds = GetIntFromConfiguration(configManagerModule, "GpJobPollingIntervalSeconds");
            QuartzHelper.CleanupJobIntervalMinutes = GetIntFromConfiguration(configManagerModule, "CleanupJobIntervalMinutes");
        }

        internal static bool ReadQuartzLoggingConfig(IConfigurationManagerModule configManagerModule, out string quartzLogFile)
        {
            // Only a null value is rejected here. An empty string passes and simply leaves logging
            // disabled.
            string quartzLoggingEnabled = GetStringValueFromTable(configManagerModule, "QuartzLoggingEnabled");
            if (quartzLoggingEnabled == null)
            {
                throw new ReviewerServerException(-1, string.Format(ErrorString, "QuartzLoggingEnabled", @"BatchValidation\QuartzConfig"));
            }

            // Accepts true, yes or 1 in any letter case. Any other value, such as false or on,
            // disables logging.
            bool enableLogging = quartzLoggingEnabled.Equals("true", StringComparison.InvariantCultureIgnoreCase)
                || quartzLoggingEnabled.Equals("yes", StringComparison.InvariantCultureIgnoreCase)
                || quartzLoggingEnabled.Equals("1", StringComparison.InvariantCultureIgnoreCase);

            if (!enableLogging)
            {
                // When logging is disabled the out file name is an empty string rather than null.
                quartzLogFile = "";
                return false;
            }

            quartzLogFile = GetStringValueFromTable(configManagerModule, "QuartzLoggingFile");

            // Append the process id at the end of the file name.
            string directory = Path.GetDirectoryName(quartzLogFile);
            int processId = Process.GetCurrentProcess().Id;
            // The process id gives each process its own file: C:\logs\quartz.log in process 1234
            // becomes C:\logs\quartz_1234.log.
            string fileWithoutExt = Path.GetFileNameWithoutExtension(quartzLogFile) + "_" + processId;
            string ext = Path.GetExtension(quartzLogFile);
            // A bare name such as quartz.log has an empty, not null, directory, so Path.Combine
            // yields quartz_1234.log.
            if (directory != null)
            {
                quartzLogFile = Path.Combine(directory, fileWithoutExt + ext);
            }
            else
            {
                quartzLogFile = fileWithoutExt + ext;
            }

            if (string.IsNullOrEmpty(quartzLogFile))
            {
                throw new ReviewerServerException(-1, string.Format(ErrorString, "QuartzLoggingFile", @"BatchValidation\QuartzConfig"));
            }

            return true;
        }

        /// <summary>
        /// No range check is done, so zero or a negative count reaches the caller exactly as read.
        /// </summary>
        public static void ReadQuartzThreadCount(IConfigurationManagerModule configManagerModule, out int threadCount)
        {
            threadCount = GetIntFromConfiguration(configManagerModule, "QuartzWorkerThreadCount");
        }

        private static int GetIntFromConfiguration(IConfigurationManagerModule configManagerModule, string configKeyName)
        {
            string value = GetStringValueFromTable(configManagerModule, configKeyName);

            int result;
            // Zero and negative numbers parse and are returned. Only empty or non-integer text,
            // such as 12h, throws.
            if (string.IsNullOrEmpty(value) || !int.TryParse(value, out result))
            {
                throw new ReviewerServerException(-1, string.Format(ErrorString, configKeyName, @"BatchValidation\QuartzConfig"));
            }

            return result;
        }

        private static string GetStringValueFromTable(IConfigurationManagerModule configManagerModule, string configKeyName)
        {
            try
            {
                // A null value from the module is returned as is, and each caller decides whether
                // null is an error.
                return configManagerModule.GetValueFromTable(@"BatchValidation\QuartzConfig", configKeyName);
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception so its cause stays
                // visible.
                throw new ReviewerServerException(-1, string.Format(ErrorString, configKeyName, @"BatchValidation\QuartzConfig"), ex);
            }
        }
    }
}
