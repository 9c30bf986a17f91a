/*
 * Exposes a process-wide on/off switch for usage logging and routes events to one log engine.
 * BeginEueiLogging validates the ids, builds the engine and records a Startup event. LogEueiEvent
 * forwards events only while logging is on. EndEueiLogging records Shutdown, which makes the
 * engine flush and possibly upload, and then turns logging off.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ESRI.ArcGIS.Mapping.EUEI
{
    public enum esriUserExperienceEvent
    {
        Custom = 0,
        Startup = 1,
        /// <summary>
        /// Shutdown is the one event kind the engine treats as a request to flush regardless of
        /// buffer size.
        /// </summary>
        Shutdown = 2,
        Crash = 3,
        Extension = 4,
        Click = 5,
        Activate = 6,
        StartupCompleted = 7,
        ShutdownInitiated = 8,
        RibbonTabActivate = 9,
        OfficeIntgCommand = 10,
        esriUEET_ItemClicked = 11,
        esriUEE_MapButton = 12,
        esriUEHelp = 13,
        esriUXEvtUseArcGIS = 14,
        User = 1000,
    }

    /// <summary>
    /// Signature of the callback handed to the engine; it returns a list of events.
    /// </summary>
    public delegate System.Collections.Generic.List<Event> PreUploadEvents();

    public sealed class UserExperienceLog
    {
        private LogEngine engine;

        public static bool IsLoggingEnbled { get; private set; }

        private static readonly UserExperienceLog instance = new UserExperienceLog();

        public static UserExperienceLog Instance
        {
            get
            {
                return instance;
            }
        }

        private UserExperienceLog()
        {
        }

        public static void BeginEueiLogging(string appId, string appVersion, string logfilePath, string userId,
            int entries, int fileSize, int fileDays, AmazonInfo amazInfo, string Spversion, PreUploadEvents preUploadEvents = null)
        {
            // A second call while logging is active is ignored, keeping the first engine and its
            // settings.
            if (IsLoggingEnbled) return;

            // Commas are refused because the file header joins these values with commas and the
            // user id is read back as the third field.
            if (appId.Contains(",") || appVersion.Contains(",") || userId.Contains(","))
            {
                throw new ArgumentException("You cannot use the comma (',') character in either the appId, appVersion or userId parameters.");
            }

            IsLoggingEnbled = true;
            Instance.engine = new LogEngine(appId, appVersion, logfilePath, userId, entries, fileSize, fileDays, amazInfo, preUploadEvents);
            LogEueiEvent(esriUserExperienceEvent.Startup, "AppInstantiated", Spversion);
        }

        public static void EndEueiLogging()
        {
            if (!IsLoggingEnbled) return;
            LogEueiEvent(esriUserExperienceEvent.Shutdown);
            // The flag is cleared only after Shutdown is logged, since LogEueiEvent drops events
            // while it is off. After this, BeginEueiLogging may run again and build a new engine.
            IsLoggingEnbled = false;
        }

        public static void LogEueiEvent(esriUserExperienceEvent eventType, string id = "", string data = "")
        {
            if (!IsLoggingEnbled) return;
            Instance.engine.AddEvent(eventType, id, data);
        }
    }
}
