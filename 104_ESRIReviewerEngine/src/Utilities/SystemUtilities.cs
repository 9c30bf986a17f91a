/*
 * Static facade that forwards each call to one shared ISystemUtilities instance. The parameterless
 * DoEvents is the only method doing its own work: it pumps pending Windows Forms messages and
 * keeps the cursor unchanged.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Reviewer.Engine.Utilities
{
    [ComVisible(false)]
    public class SystemUtilities
    {
        /// <summary>
        /// Created once by the static initializer and shared by every method. If construction
        /// throws, the first use of the class fails with a TypeInitializationException.
        /// </summary>
        private static ISystemUtilities m_ipSystemUtils = new SystemUtilitiesClass();

        public static string GetDirectoryPath(reviewerDirectoryPath directoryPath)
        {
            return m_ipSystemUtils.GetDirectoryPath(directoryPath);
        }

        /// <summary>
        /// Returns the file version of the Reviewer engine (ESRI.Reviewer.Engine.dll) as a string in the format 'major.minor.revision'
        /// </summary>
        /// <returns>A string containing the Engine's file version.</returns>
        public static string GetVersion()
        {
            return m_ipSystemUtils.GetVersion();
        }

        public static string GetNamespace()
        {
            return m_ipSystemUtils.GetNamespace();
        }


        public static string GetBuildNumber()
        {
            return m_ipSystemUtils.GetBuildNumber();
        }

        public static string GetRealVersion()
        {
            return m_ipSystemUtils.GetRealVersion();
        }

        /// <summary>
        /// The method name is spelled "Culure" while the forwarded call is GetCurrentUICulture, so
        /// callers must use this spelling.
        /// </summary>
        public static string GetCurrentUICulure()
        {
            return m_ipSystemUtils.GetCurrentUICulture();
        }

        public static string String_CalculateRelativePath(string strAnchorDirectory, string strTargetDirectory)
        {
            return m_ipSystemUtils.String_CalculateRelativePath(strAnchorDirectory, strTargetDirectory);
        }

        public static string String_GetPath(string bstrFullPath)
        {
            return m_ipSystemUtils.String_GetPath(bstrFullPath);
        }

        public static string System_CreateGUID(bool bWithCurlyBrackets)
        {
            return m_ipSystemUtils.System_CreateGUID(bWithCurlyBrackets);
        }

        public static ESRI.ArcGIS.esriSystem.IMemoryBlobStream BSTR_SaveToMemoryBlobStream(string sString)
        {
            return m_ipSystemUtils.BSTR_SaveToMemoryBlobStream(sString);
        }

        public static ESRI.ArcGIS.esriSystem.IMemoryBlobStream IXMLSerialize_ToMemoryBlobStream(ESRI.ArcGIS.esriSystem.IXMLSerialize ipXMLSerialize)
        {
            return m_ipSystemUtils.IXMLSerialize_ToMemoryBlobStream(ipXMLSerialize);
        }

        public static ESRI.ArcGIS.esriSystem.IXMLSerialize IXMLSerialize_FromMemoryBlobStream(ESRI.ArcGIS.esriSystem.IMemoryBlobStream ipMemBlobStream)
        {
            return m_ipSystemUtils.IXMLSerialize_FromMemoryBlobStream(ipMemBlobStream);
        }

        public static string CreateTempDir()
        {
            return m_ipSystemUtils.CreateTempDir();
        }

        public static void RemoveTempDir(string strDestroyDir)
        {
            m_ipSystemUtils.RemoveTempDir(strDestroyDir);
        }

        /// <summary>
        /// Passes the window handle through as an int to the shared instance.
        /// </summary>
        public static void DoEvents(int oleHWnd)
        {
            m_ipSystemUtils.DoEvents(oleHWnd);
        }

        /// <summary>
        /// Handlers that run while messages are pumped can change Cursor.Current. The saved cursor
        /// is put back afterwards, so a wait cursor set before the call survives it.
        /// </summary>
        public static void DoEvents()
        {
            //store the current cursor
            Cursor currentCursor = Cursor.Current;

            // Processes every queued message, so event handlers may run re-entrantly before this
            // returns.
            Application.DoEvents();

            //restore the stored cursor in case it changed during the DoEvents call
            Cursor.Current = currentCursor;

        }
    }
}
