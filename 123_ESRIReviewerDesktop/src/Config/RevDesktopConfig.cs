/*
 * Remembers the last opened reviewer workspace between sessions. It writes the workspace's name as
 * XML to a file in the reviewer user data folder, and later reads that file back to reopen the
 * workspace. LastWorkspaceFile gives the path to both SaveLastReviewerWorkspace and
 * ReadLastReviewerWorkspace, so the two agree only while the folder lookup and the fixed file name
 * stay the same. Saving logs its failures instead of throwing them, and reading reports every
 * failure it handles as null.
 */
using System;

using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Desktop.Common;

namespace ESRI.Reviewer.Desktop.Config
{
    class RevDesktopConfig
    {
        /// <summary>
        /// Fixed file name joined to the user data folder. Changing it means
        /// ReadLastReviewerWorkspace no longer finds files saved under the old name.
        /// </summary>
        private static string sLastWorkspaceFileName = "lastwks.xml";

        public RevDesktopConfig()
        {
        }
        /// <summary>
        /// Each read looks up the user data folder again and creates it when absent, so callers can
        /// write to the returned path without checking the folder first.
        /// </summary>
        public string LastWorkspaceFile
        {
            get
            {
                ISystemUtilities pSystemUtilities = new SystemUtilities();
                string directoryPath = pSystemUtilities.GetDirectoryPath(reviewerDirectoryPath.reviewerDirectoryPath_reviewerUserDataFolder);
                if (!System.IO.Directory.Exists(directoryPath))
                {
                    DirectoryInfo dirinfo = System.IO.Directory.CreateDirectory(directoryPath);
                }

                return System.IO.Path.Combine(directoryPath, sLastWorkspaceFileName);
            }
        }

        // Save fully qualified data source name of reviewer template workspace
        // so it can be used later to open the same workspace
        public void SaveLastReviewerWorkspace(IWorkspace ipWks)
        {
            if (ipWks == null)
            {
                return;
            }

            // Only the name object is serialized, not the open workspace. The name holds what
            // IName.Open needs to reconnect in ReadLastReviewerWorkspace.
            IWorkspaceName pWkSpName = ((IDataset)ipWks).FullName as IWorkspaceName;
            IXMLSerializer pXMLSerializer = new XMLSerializer() as IXMLSerializer;
            string sXMLStr = pXMLSerializer.SaveToString((IXMLSerialize)pWkSpName, null, null);

            StreamWriter sw = null;
            try
            {
                // Passing false overwrites any earlier file, so only the most recent workspace is
                // kept.
                sw = new StreamWriter(LastWorkspaceFile, false);
                sw.Write(sXMLStr);
                sw.Flush();
            }
            catch (System.IO.IOException ioe)
            {
                PLTSLogger.Trace("SaveLastReviewerWorkspace: IO Exception writing '" + LastWorkspaceFile + "':", ioe);
            }
            catch (System.Exception e)
            {
                PLTSLogger.Trace("SaveLastReviewerWorkspace exception:", e);
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
                sw = null;
            }
        }

        // Read last reviewer workspace, returns null if none
        public IWorkspace ReadLastReviewerWorkspace()
        {
            if (!File.Exists(LastWorkspaceFile))
            {
                return null;
            }

            StreamReader sr = null;
            string sXMLStr = "";

            try
            {
                sr = new StreamReader(LastWorkspaceFile);
                sXMLStr = sr.ReadToEnd();
            }
            catch (System.IO.IOException ioe)
            {
                PLTSLogger.Trace("IO Exception reading '" + LastWorkspaceFile + "':", ioe);
                sXMLStr = "";
            }
            catch (System.Exception e)
            {
                PLTSLogger.Trace(e);
                sXMLStr = "";
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
                sr = null;
            }

            // An empty string stands for an empty file and for a failed read alike, and both mean
            // there is no workspace to return.
            if (sXMLStr.Length == 0)
            {
                return null;
            }

            IXMLSerializer pXMLSerializer = new XMLSerializer() as IXMLSerializer;
            object pObject = pXMLSerializer.LoadFromString(sXMLStr, null, null);
            IXMLSerialize pXMLSerialize = pObject as IXMLSerialize;

            if (pXMLSerialize == null)
            {
                PLTSLogger.Trace("ReadLastReviewerWorkspace: Cannot cast object to IXMLSerialize");
                return null;
            }

            IName pName = pXMLSerialize as IName;
            if (pName == null)
            {
                PLTSLogger.Trace("ReadLastReviewerWorkspace: Cannot cast object to IName");
                return null;
            }

            IWorkspace pWks = null;
            // A deserialized name that is not a workspace name leaves pWks null. An Open call that
            // throws also ends in a null return rather than an exception.
            IWorkspaceName pWksName = pName as IWorkspaceName;
            if (pWksName != null)
            {
                try
                {
                    pWks = pName.Open() as IWorkspace;
                }
                catch(COMException)
                {
                    pWks = null;
                }
                catch (Exception)
                {
                    pWks = null;
                }
            }

            return pWks;
        }
    }
}
