// Part of the engine stand-ins the tests run on: where the stand-ins keep the folders, files and settings the native
// engine would keep under the installation and the user's profile.
using System;
using System.IO;

namespace EngineStandIns
{
    internal static class StandInRoot
    {
        /// <summary>
        /// PRODUCTION_STANDIN_ROOT when set, else a folder under the temp directory.
        /// </summary>
        internal static string Path
        {
            get
            {
                string strRoot = Environment.GetEnvironmentVariable("PRODUCTION_STANDIN_ROOT");
                if (string.IsNullOrEmpty(strRoot))
                    strRoot = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ProductionEngineStandIn");
                Directory.CreateDirectory(strRoot);
                return strRoot;
            }
        }

        internal static NotSupportedException NotInStandIn()
        {
            return new NotSupportedException("The engine stand-in does not carry this member.");
        }
    }
}
