/*
 * Gathers identity, path, version and resource-usage facts about the running process and formats
 * time stamps for them. CollectInformation and CollectDiagnostics each return a fresh key/value
 * snapshot, and ProcessDiagnostics turns the CollectDiagnostics snapshot into a plain-text report.
 * The Win32 imports back GetProcessName, which reads the executable path. Every default time stamp
 * goes through the shared DateTimeFormat setting, which TimeStamp resets to "G" when it proves
 * invalid.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Globalization;
using System.Security.Principal;

namespace ESRI.ReviewerServer.Dashboard.Engine.Diagnostics
{
    public static class ProcessAnalysis
    {
        #region External Methods
        /// <summary>
        /// Win32 call that copies the file path of the given module into the buffer, writing at
        /// most nSize characters; GetProcessName relies on it.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern int GetModuleFileName([In]IntPtr hModule,
            [Out]StringBuilder lpFilename, [In][MarshalAs(UnmanagedType.U4)]int nSize);

        /// <summary>
        /// Passing null returns the handle of the executable that started the process, which
        /// GetProcessName hands to GetModuleFileName.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        public static extern IntPtr GetModuleHandle(string moduleName);
        #endregion External Methods

        #region Public Methods
        /// <summary>
        /// Builds a new dictionary on every call; ThreadName is null when the current thread was
        /// never named, so callers must allow null values.
        /// </summary>
        public static IDictionary<string, string> CollectInformation()
        {
            return new Dictionary<string, string>()
            {
                {"TimeStamp",TimeStamp()},
                {"MachineName",Process.GetCurrentProcess().MachineName},
                {"AppDomainName",AppDomain.CurrentDomain.FriendlyName},
                {"FullName",Assembly.GetExecutingAssembly().FullName},
                {"ProcessName",GetProcessName()},
                {"ProcessId",Process.GetCurrentProcess().Id.ToString()},
                {"ThreadName",System.Threading.Thread.CurrentThread.Name},
                {"ThreadId",System.Threading.Thread.CurrentThread.ManagedThreadId.ToString()},
                {"WindowsIdentity",WindowsIdentity.GetCurrent().Name}
            };
        }

        public static string ProcessDiagnostics
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                // The report below reads these keys by name, so they must match the keys added in
                // CollectDiagnostics or the indexer throws KeyNotFoundException; sample_time is
                // collected but not printed.
                Dictionary<string,string> dict = CollectDiagnostics();
                sb.Append("Process Diagnostics [" + TimeStamp() + "]\r\n=========================\r\n");
                sb.Append("Image Name: " + dict["name"] + "\r\n");
                sb.Append("PID: " + dict["pid"] + "\r\n");
                sb.Append("CPU Time: " + dict["cputime"] + "\r\n");
                sb.Append("MEM Usage: " + dict["mem"] + "\r\n");
                sb.Append("Peak MEM Usage: " + dict["peakmem"] + "\r\n");
                sb.Append("Handles: " + dict["handles"] + "\r\n");
                sb.Append("Threads: " + dict["threads"] + "\r\n");
                return sb.ToString();
            }
        }

        public static Dictionary<string, string> CollectDiagnostics()
        {
            Dictionary<string, string> pdict = new Dictionary<string, string>();
            Process p = Process.GetCurrentProcess();
            // Refresh drops cached process data so the counters read below are current.
            p.Refresh();

            pdict.Add("name", p.ProcessName);
            pdict.Add("pid", p.Id.ToString());
            TimeSpan ts = p.TotalProcessorTime;
            // CPU hours are TotalHours floored to a whole number and shown with the "##0" format,
            // so 2.5 hours of CPU shows as "2" while minutes and seconds come from the TimeSpan
            // itself, e.g. "2:30:00".
            string cputime = string.Format("{0}:{1}:{2}",
                (Math.Floor(ts.TotalHours).ToString("##0")),
                ts.Minutes.ToString("00"), ts.Seconds.ToString("00"));
            pdict.Add("cputime", cputime);
            // Bytes are divided by 1024 with integer division, so a working set of 10,240,500
            // bytes becomes "10000k".
            string mem = (p.WorkingSet64 / 1024) + "k";
            pdict.Add("mem", mem);
            string peakmem = (p.PeakWorkingSet64 / 1024) + "k";
            pdict.Add("peakmem", peakmem);
            pdict.Add("handles", p.HandleCount.ToString());
            pdict.Add("threads", p.Threads.Count.ToString());
            pdict.Add("sample_time", TimeStamp());
            p = null;
            return pdict;
        }

        public static string AppPath
        {
            // Directory of the assembly containing this class, which need not be the host
            // executable's folder.
            get { return System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location); }
        }

        public static string AppDataPath
        {
            get { return System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); }
        }

        public static string AppVersion
        {
            get { return ("v" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
        }

        public static string MachineName
        {
            get { return Process.GetCurrentProcess().MachineName; }
        }

        public static string HostName
        {
            get { return Dns.GetHostName(); }
        }

        public static string GetProcessName()
        {
            StringBuilder sb = new StringBuilder(1024);
            // The return value is ignored, and a path longer than the 1024-character buffer comes
            // back cut short.
            GetModuleFileName(GetModuleHandle(null), sb, sb.Capacity);
            return sb.ToString();
        }

        public static string WindowsUserName
        {
            get
            {
                return WindowsIdentity.GetCurrent().Name;
            }
        }

        public static List<string> CurrentUserGroups
        {
            get
            {
                List<string> ls = new List<string>();
                // Each group SID is translated to its account name, such as DOMAIN\Group, in the
                // order the token lists the groups.
                foreach (IdentityReference grp in WindowsIdentity.GetCurrent().Groups)
                {
                    ls.Add(grp.Translate(typeof(NTAccount)).Value);
                }
                return ls;
            }
        }
        #endregion

        #region TimeStamp
        private static readonly string mDefaultTimeFormat = "G";
        /// <summary>
        /// Static and shared by all callers, so setting DateTimeFormat changes every later
        /// TimeStamp() and TimeStamp(DateTime) result for everyone.
        /// </summary>
        private static string mTimeFormat = mDefaultTimeFormat;
        public static string DateTimeFormat
        {
            get { return mTimeFormat; }
            set { mTimeFormat = value; }
        }

        public static string TimeStamp()
        {
            return TimeStamp(DateTime.Now);
        }

        /// <summary>
        /// Returns local formatted time stamp given a DateTime
        /// </summary>
        public static string TimeStamp(DateTime time)
        {
            try
            {
                // Formats with the current culture, so the same instant prints differently under
                // different regional settings.
                return time.ToString(DateTimeFormat, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                // An invalid stored format is replaced by "G" for good, so later calls skip the
                // exception and print the general date and time pattern.
                DateTimeFormat = mDefaultTimeFormat;
                return time.ToString(DateTimeFormat, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Returns a formatted time stamp given the passed DateTime and format.
        /// </summary>
        public static string TimeStamp(DateTime time, string format)
        {
            try
            {
                return time.ToString(format, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                // Unlike the overload above, a bad format here falls back only for this call and
                // leaves DateTimeFormat unchanged.
                return time.ToString(mDefaultTimeFormat, CultureInfo.CurrentCulture);
            }
        }
        #endregion TimeStamp
    }
}
