/*
 * Remembers the last Reviewer workspace between sessions by writing its workspace name as XML to a
 * file in the product's writable Reviewer data directory, and later loading that name and opening
 * it again. SaveLastReviewerWorkspace writes the file and ReadLastReviewerWorkspace reads it back,
 * and both find the file through LastWorkspaceFile, which creates the directory when it is
 * missing. File read and write failures are traced rather than thrown. The read returns null when
 * there is no file, the text is empty or unreadable, the result is not a workspace name, or
 * opening it fails.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using System.IO;
using PLTSLogger = ESRI.Production.Reviewer.Desktop.Common.PLTSLogger;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Desktop.Config
{
    /// <summary>
    /// Reviewer Desktop specific configuration
    /// </summary>
    class RevDesktopConfig
    {
        /// <summary>
        /// The name is relative and is joined to the writable directory in LastWorkspaceFile; being
        /// static, it is shared by every instance.
        /// </summary>
        private static string sLastWorkspaceFileName = "lastwks.xml";

        public RevDesktopConfig()
        {
        }

        public string LastWorkspaceFile
        {
            get
            {
                // Every get resolves the directory and creates it if needed, so callers can open
                // the path for writing without checking first; this happens on each access,
                // including the repeated accesses in the save and read methods.
                string sWritableDir = ResourceUtilities.GetDirectoryPath(productionDirectoryPath.productionDirPath_RevData);
                if (Directory.Exists(sWritableDir) == false)
                {
                    Directory.CreateDirectory(sWritableDir);
                }
                return Path.Combine(sWritableDir, sLastWorkspaceFileName);
            }
        } // LastWorkspaceFile

        public void SaveLastReviewerWorkspace(IWorkspace ipWks)
        { 
            if (ipWks == null)
            {
                return;
            }

            // The workspace's name object is stored rather than the workspace itself, because that
            // is what ReadLastReviewerWorkspace can open again; ipWks must implement IDataset,
            // since the cast result is used directly.
            IWorkspaceName ipWksName = (ipWks as IDataset).FullName as IWorkspaceName;
            // serialize and save
            IXMLSerializer ipSerializer = new XMLSerializerClass();
            // Serialization runs before the try block, so an error here reaches the caller instead
            // of being traced.
            string sSerializedXMLObject = ipSerializer.SaveToString(ipWksName as IXMLSerialize, null, null);

            StreamWriter sw = null;
            try
            {
                // Passing false overwrites the file, so only the most recent workspace is kept.
                sw = new StreamWriter(LastWorkspaceFile, false);
                sw.Write(sSerializedXMLObject);
                sw.Flush();
            }
            catch (IOException exIo)
            {
                PLTSLogger.Trace("SaveLastReviewerWorkspace: IO Exception writing '" + LastWorkspaceFile + "':", exIo);
            }
            catch (Exception ex)
            {
                PLTSLogger.Trace("SaveLastReviewerWorkspace exception:", ex);
            }
            finally
            {
                // The writer is closed in finally so the file handle is released even when writing
                // failed.
                if (sw != null)
                {
                    sw.Close();
                }
                sw = null;
            }
        } // SaveLastReviewerWorkspace

        public IWorkspace ReadLastReviewerWorkspace()
        {
            // No file means no workspace has been saved yet, which is reported as null rather than
            // an error.
            if (File.Exists(LastWorkspaceFile) == false)
            {
                return null;
            }

            StreamReader sr = null;
            string sLastWorkspace = "";

            try
            {
                sr = new StreamReader(LastWorkspaceFile);
                sLastWorkspace = sr.ReadToEnd();
            }
            catch (IOException exIo)
            {
                PLTSLogger.Trace("IO Exception reading '" + LastWorkspaceFile + "':", exIo);
                // Clearing the text sends a failed read to the empty-text null return below.
                sLastWorkspace = "";
            }
            catch (Exception ex)
            {
                PLTSLogger.Trace(ex);
                sLastWorkspace = "";
            }

            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
                sr = null;
            }
            if (sLastWorkspace.Length == 0)
            {
                return null;
            }

            IXMLSerializer ipSerializer = new XMLSerializerClass();
            // Parsing happens outside any try block, so malformed XML throws to the caller.
            object ipObj = ipSerializer.LoadFromString(sLastWorkspace, null, null);

            IXMLSerialize ipXMLSerialize = ipObj as IXMLSerialize;
            if (ipXMLSerialize == null)
            {
                PLTSLogger.Trace("ReadLastReviewerWorkspace: Cannot cast object to IXMLSerialize");
                return null;
            }

            IName ipName = ipXMLSerialize as IName;
            if (ipName == null)
            {
                PLTSLogger.Trace("ReadLastReviewerWorkspace: Cannot cast object to IName");
                return null;
            }

            IWorkspace ipWks = null;

            // The loaded object must be both an IName, so it can be opened, and an IWorkspaceName;
            // any other name type leaves the result null.
            IWorkspaceName ipWksName = ipName as IWorkspaceName;
            if (ipWksName != null)
            {
                try
                {
                    // Any exception from Open is swallowed, and the method returns null as if
                    // nothing had been saved.
                    ipWks = ipName.Open() as IWorkspace;
                }
                catch (COMException)
                {
                    ipWks = null;
                }
                catch (Exception)
                {
                    ipWks = null;
                }
            }

            return ipWks;
        } // ReadLastReviewerWorkspace
    }
}
