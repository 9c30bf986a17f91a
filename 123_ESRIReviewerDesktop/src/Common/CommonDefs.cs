/*
 * Fixed names used by the desktop logging and configuration code. Every field is static readonly,
 * so the version-bearing paths call GetVersion once, when the class is first used.
 */
using System.Runtime.InteropServices;
using ESRI.Reviewer.Engine;

namespace ESRI.Reviewer.Desktop.Common
{
    [ComVisible(false)]
    public class CommonDefs
    {
        public CommonDefs() { }

        public static readonly string DefaultLabel = "ReviewerDesktop";
        public static readonly string DefaultName = "Data Reviewer";
        /// <summary>
        /// Built from DefaultLabel, so EventLog is "ReviewerDesktopLog" and EventSource is
        /// "ReviewerDesktopSrc".
        /// </summary>
        public static readonly string EventLog = DefaultLabel + "Log";
        public static readonly string EventSource = DefaultLabel + "Src";
        public static readonly string DefaultQueueName = @".\private$\PLTS";
        public static readonly string DefaultDataPath = @"ESRI\Production" + new SystemUtilitiesClass().GetVersion();

        public static readonly string ConfigRegKey = @"SOFTWARE\Production\" + new SystemUtilitiesClass().GetVersion();

        public static readonly string RevExtensionGUID = "{4d8c99bc-5096-406c-b48a-0581399add77}";
        public static readonly string RevExtensionName = "Data Reviewer";
    }
}
