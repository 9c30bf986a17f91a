using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.IO.Compression;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Defense.Engine.Interop;
using ZipArchive = System.IO.Compression.ZipArchive;


namespace ESRI.Production.Defense.Engine.Classes
{
    /// <summary>
    /// Copies product folders from a source to a destination and unpacks any zip files found in
    /// them. Warnings and errors go to the IGPMessages passed to UnpackProducts, and it checks for
    /// cancel as it goes.
    /// </summary>
    [ComVisible(true)]
    [Guid("8B046F3B-99AC-412A-8171-1F3BC92AC78A")]
    [ClassInterface(ClassInterfaceType.None)]
    public class UnpackProductFiles : IUnpackProductFiles
    {
        //local vars
        private ITrackCancel m_ipTrackCancel = null;
        private IGPMessages m_ipMessages = null;
        private IStepProgressor m_ipStepProgressor = null;
        //security
        private CurrentUserSecurity m_Security = new CurrentUserSecurity();

        // Summary:
        //     Check user has write permissions on specific directory user has to have permissions on both
        //     the directory and all the parent directories. This check doesn't look at files
        // Returns:
        //     True if user has write permissions, false otherwise.
        public bool HasWritePermissions(string strLocation)
        {
            // Only the ACL of this directory is read; parent folders are not checked. A missing
            // directory, or an ACL that cannot be read, gives false.
            if(!Directory.Exists(strLocation))
                return false;

            DirectoryInfo inf = new DirectoryInfo(strLocation);

            return m_Security.HasAccess(inf, FileSystemRights.Write);

        }
        // Summary:
        //     Check user has read permissions on specific directory user has to have permissions on both
        //     the directory and all the parent directories. This check doesn't look at files
        // Returns:
        //     True if user has read permissions, false otherwise.
        public bool HasReadPermissions(string strLocation)
        {
            // Uses the same rules as HasWritePermissions, asking for the Read rights.
            if (!Directory.Exists(strLocation))
                return false;

            DirectoryInfo inf = new DirectoryInfo(strLocation);

            return m_Security.HasAccess(inf, FileSystemRights.Read);
        }

        // Summary:
        //     Checks string array of products to see which ones are unpacked.
        // Returns:
        //     String array of products that are unpacked.        
        public IStringArray GetUnpackedProducts(string strLocation, IStringArray ipProducts)
        {
            //iterate thru the string array and see if the files exist
            IStringArray strResults = new StrArray();
            // A missing location gives an empty array, not null.
            if (!Directory.Exists(strLocation))
                return strResults;

            DirectoryInfo outputFolder = new DirectoryInfo(strLocation);
            // Only the immediate subfolders are matched. Names compare without regard to case, and
            // the result keeps the spelling from ipProducts, so a product listed twice is returned
            // twice.
            DirectoryInfo[] resultSetFolders = outputFolder.GetDirectories();

            foreach (var m_dir in resultSetFolders)
            {
                for (int i = 0; i < ipProducts.Count; i++)
                {
                    string strProduct = (string)ipProducts.get_Element(i);

                    if (m_dir.Name.Equals(strProduct, StringComparison.OrdinalIgnoreCase))
                    {
                        strResults.Add(strProduct);
                    }
                }
            }

            return strResults;
        }

        // Summary:
        //     Unpacks product files. Examines string array of product names. If any are found in source    
        //     location, then file(s) are unpacked and copied to destinatination.
        // Returns:
        //     void.
        //
        // Input Parameter:
        //     IStringArray ipProducts = string array of product IDs or product ID
        //                               name being worked on
        //     String strSourceLocation = source location where product files are
        //                                stored    
        //     String strDestination    = destination where product files need to
        //                                be copied too
        //     IGPMessages ipMessages   = GPMessage to send messages to
        //                                can't be null
        //     ITrackCancel ipTrackCancel = Track cancel object                                   
        public void UnpackProducts(IStringArray ipProducts, string strSourceLocation, 
            string strDestination, IGPMessages ipMessages, ITrackCancel ipTrackCancel)
        {

            // ipMessages is required because every later warning and error is posted to it;
            // ipTrackCancel may be null.
            if (ipProducts == null)
                throw new ArgumentNullException("IStringArray");
            
            if (ipMessages == null)
                throw new ArgumentNullException("IGPMessages");

            // An empty list returns before the folders are checked, so bad paths raise nothing in
            // that case.
            if (1 > ipProducts.Count)
                return;

            if (!Directory.Exists(strSourceLocation))
                throw new DirectoryNotFoundException(string.Format(Resources.DirectoryNotFound, strSourceLocation));

            if (!Directory.Exists(strDestination))
                throw new DirectoryNotFoundException(string.Format(Resources.DirectoryNotFound, strDestination));

            m_ipMessages = ipMessages;
            m_ipTrackCancel = ipTrackCancel;

            DirectoryInfo outputFolder = new DirectoryInfo(strSourceLocation);
            // The subfolder list is read once, so folders added to the source during the run are
            // not seen.
            DirectoryInfo[] resultSetFolders = outputFolder.GetDirectories();

            if(ipTrackCancel != null)
            {
                m_ipStepProgressor = ipTrackCancel.Progressor as IStepProgressor;
                if (m_ipStepProgressor != null)
                {
                    m_ipStepProgressor.MinRange = 0;
                    // There is one step per requested product. A product that matches no folder
                    // posts a warning and does not step.
                    m_ipStepProgressor.MaxRange = ipProducts.Count;
                    m_ipStepProgressor.Position = 0;
                    m_ipStepProgressor.StepValue = 1;
                    m_ipStepProgressor.Show();
                }
            }

            //iterate thru the string array and unpac products            
            for (int i = 0; i < ipProducts.Count; i++)
            {
                string strProduct = (string)ipProducts.get_Element(i);
                bool bIsFound = false;

                foreach (var m_dir in resultSetFolders)
                {
                    if (m_dir.Name.Equals(strProduct, StringComparison.OrdinalIgnoreCase))
                    {
                        if(m_ipStepProgressor != null)
                            m_ipStepProgressor.Message = string.Format(Resources.CopyingToNewLocation, strProduct);

                        // The progressor is detached from the track cancel while the product
                        // copies, then reattached and stepped afterwards, so each copied product
                        // moves the bar by one step.
                        if(ipTrackCancel != null && m_ipStepProgressor != null)
                            m_ipTrackCancel.Progressor = null;

                        //unpack and copy
                        CopyFiles(m_dir.FullName, Path.Combine(strDestination, m_dir.Name), true);
                        // Cancel is checked after each product finishes. Products not yet reached
                        // are skipped without a warning.
                        bIsFound = true;

                        //check for cancel
                        if (ipTrackCancel != null && !ipTrackCancel.Continue())
                            return;

                        if (ipTrackCancel != null && m_ipStepProgressor != null)
                        {
                            m_ipTrackCancel.Progressor = m_ipStepProgressor;
                            m_ipStepProgressor.Step();
                        }
                            

                    }
                }

                // Each unmatched name posts one warning, and the loop goes on with the next
                // product.
                if (!bIsFound)
                {
                    //post a warning
                    m_ipMessages.AddWarning(string.Format(Resources.UnableToFindProduct, strProduct, strSourceLocation));
                }

            }
            if (m_ipStepProgressor != null)
                m_ipStepProgressor.Hide();

            return;
        }

        // Summary:
        //     Copy files helper method.
        // Returns:
        //     void.
        //
        // Input Parameter:
        //     String sourcePath     = source location where product file is
        //                             stored    
        //     String destinationPath   = destination where product files need to
        //                                be copied too
        //     Boolean recursive        = to recurse thru all file folders                                   
        private void CopyFiles(string sourcePath, string destinationPath,
            bool recursive)
        {
            //check source path to see if it is a directory or file
            bool bIsSourceDirectory = false;
            // sourcePath may be a folder or a single file. A path that is neither posts a warning
            // and copies nothing.
            if (Directory.Exists(sourcePath))
                bIsSourceDirectory = true;
            else if (!File.Exists(sourcePath))
            {
                m_ipMessages.AddWarning(string.Format(Resources.UnableToCopyFile, sourcePath));
                return;
            }

            FileInfo[] fileArray = null;
            if (bIsSourceDirectory)
            {
                //copy the product to the new location( create it if it doesn't exist )
                DirectoryInfo sourceDirectory = new DirectoryInfo(sourcePath);
                // Only this folder's own files are listed here; subfolders are handled by the
                // recursion at the end.
                fileArray = sourceDirectory.GetFiles();

                //create it if it doesn't exist
                if (!Directory.Exists(destinationPath))
                    Directory.CreateDirectory(destinationPath);
            }
            else
            {                
                //this is a file
                fileArray = new FileInfo[] { new FileInfo(sourcePath) };

                //create it if it doesn't exist
                if (!Directory.Exists(destinationPath))
                    Directory.CreateDirectory(destinationPath);
            }

            
            //iterate thru and copy
            foreach (FileInfo file in fileArray)
            {
                //check for cancel
                if (m_ipTrackCancel != null && !m_ipTrackCancel.Continue())
                    return;

                string strFullDestPath = System.IO.Path.Combine(destinationPath, file.Name);

                // A zip goes through three steps in order: clear what an earlier extraction left,
                // copy the zip itself, then extract it next to the copy. Each step logs its own
                // error, and the next step still runs.
                if (file.Extension.Equals(".zip", StringComparison.OrdinalIgnoreCase))
                {
                    //delete any files that already exist
                    //incase overwrite doesn't work in our zip file
                    //extract
                    try
                    {
                        // ExtractToDirectory throws if any target file already exists, so earlier
                        // output must be removed first.
                        DeleteZipFile(System.IO.Path.Combine(sourcePath, file.Name), destinationPath);
                    }
                    catch (Exception ex)
                    {
                        m_ipMessages.AddError(-1, ex.Message);
                    }
                    
                    //copy zip file to location
                    try
                    {
                        file.CopyTo(strFullDestPath, true);
                    }
                    catch(Exception ex)
                    {
                        m_ipMessages.AddError(-1, string.Format(Resources.FailedToCopyFile, strFullDestPath, 
                            ex.Message));
                    }

                    //extract the new files
                    try
                    {
                        if (m_ipStepProgressor != null)
                            m_ipStepProgressor.Message = string.Format(Resources.ExtractingFileToNewLocation, file.Name);
                        
                        // Extraction reads the archive at the source, not the copy just made.
                        ZipFile.ExtractToDirectory(System.IO.Path.Combine(sourcePath, file.Name), destinationPath);
                    }
                    catch (Exception ex)
                    {
                        m_ipMessages.AddError(-1, string.Format(Resources.FailedToExtractFile, strFullDestPath, 
                            ex.Message));
                    }

                }
                else
                {
                    try
                    {
                        if (m_ipStepProgressor != null)
                            m_ipStepProgressor.Message = string.Format(Resources.CopyingToNewLocation, file.Name);

                        // Existing files at the destination are overwritten.
                        file.CopyTo(strFullDestPath, true);
                    }
                    catch (Exception ex)
                    {
                        m_ipMessages.AddError(-1, string.Format(Resources.FailedToCopyFile, strFullDestPath, ex.Message));
                    }
                }

            }
            
            //recurse thru all sub dirs found in output file folders (incase they use nested directories str for packing)
            if (recursive && bIsSourceDirectory)
            { 
                DirectoryInfo sourceDirectory = new DirectoryInfo(sourcePath);
                // Folders ending in .gdb are neither walked nor copied.
                DirectoryInfo[] subdirArray = sourceDirectory.GetDirectories().Where(
                    dInfo => (!dInfo.Extension.Equals(".gdb", StringComparison.OrdinalIgnoreCase))).ToArray();
                foreach(DirectoryInfo subDir in subdirArray )
                {
                    //create folder at destination path
                    string strNewDestination = System.IO.Path.Combine(destinationPath, subDir.Name);
                    if (m_ipStepProgressor != null)
                        m_ipStepProgressor.Message = string.Format(Resources.CopyingSubDirToNewLocation,
                            sourceDirectory.Name,
                            subDir.Name);
                    // Recursion always passes true, so the whole tree below sourcePath is copied
                    // except those folders.
                    CopyFiles(subDir.FullName, strNewDestination, true);
                }
            }
            return;
        }

        // Summary:
        //     Deletes zip file helper method.
        // Returns:
        //     void.
        //
        // Input Parameter:
        //     String sourceZipFile     = source location where zip is
        //                                stored    
        //     String destinationPath   = destination where product files need to
        //                                be copied too                                       
        private void DeleteZipFile(string sourceZipFile, string destinationPath)
        {
            ZipArchive zip = null;
            try
            {
                // Any error inside, including one from a delete, is wrapped once more as
                // FailedToOpenZipFile. The caller logs it and carries on with the copy and
                // extract.
                zip = ZipFile.OpenRead(sourceZipFile);

                //check for file gdbs. Get the root and delete (as a pair) instead of individual files( fgdb_extra )
                bool bIsFileGDB = zip.Entries.Count > 0
                    ? zip.Entries[0].FullName.Contains(".gdb")
                    : false;

                // Only the first entry decides the archive type. For a first entry such as
                // Roads.gdb/a00000001.gdbtable, the text before the last '/' gives Roads.gdb, and
                // that folder is deleted as a whole.
                if (bIsFileGDB)
                {
                    string strOutputDir = zip.Entries[0].FullName;
                    string strGDB = strOutputDir.Substring(0, strOutputDir.LastIndexOf("/"));
                    string strGDBPath = System.IO.Path.Combine(destinationPath, strGDB);

                    if(IsWithinFolder(strGDBPath, destinationPath) && Directory.Exists(strGDBPath))
                    {
                        try
                        {
                            Directory.Delete(strGDBPath, true);
                        }
                        catch(Exception ex)
                        {
                            throw new Exception(string.Format(Resources.UnableToDeleteFileGDB, strGDBPath, ex.Message), ex);
                        }
                    }
                }
                else
                {
                    // Otherwise each file entry is looked up under destinationPath by its full
                    // path inside the archive; folder entries are skipped. A match that is a
                    // folder is deleted with its contents.
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    { 
                        if (string.IsNullOrEmpty(entry.Name))
                            continue;

                        // Names that resolve outside destinationPath are skipped.
                        if (!IsWithinFolder(System.IO.Path.Combine(destinationPath, entry.FullName), destinationPath))
                            continue;

                        if (Directory.Exists(System.IO.Path.Combine(destinationPath, entry.FullName)))
                        {
                            try
                            {
                                Directory.Delete(System.IO.Path.Combine(destinationPath, entry.FullName), true);
                            }
                            catch(Exception ex)
                            {
                                throw new Exception(string.Format(Resources.FailedToDeleteDirectory, 
                                    System.IO.Path.Combine(destinationPath, entry.FullName), ex.Message), ex);
                            }

                        }
                        else if (System.IO.File.Exists(System.IO.Path.Combine(destinationPath, entry.FullName)))
                        {
                            try
                            {
                                System.IO.File.Delete(System.IO.Path.Combine(destinationPath, entry.FullName));
                            }
                            catch(Exception ex)
                            {
                                throw new Exception(string.Format(Resources.FailedToDeleteFile, 
                                    System.IO.Path.Combine(destinationPath, entry.FullName), ex.Message), ex);
                            }
                        }

                    }
                }
            }
            catch(Exception ex)
            {
                throw new Exception(string.Format(Resources.FailedToOpenZipFile, 
                    System.IO.Path.Combine(destinationPath, sourceZipFile), ex.Message), ex);
            }
            finally
            {
                // The archive handle is released on every path, including when a delete throws.
                if (zip != null)
                    zip.Dispose();
            }
        }

        /// <summary>
        /// True when path is the folder itself or lies below it. Both paths are made absolute,
        /// trailing separators are dropped, and case is ignored. Appending the separator stops
        /// C:\data2\x from counting as inside C:\data.
        /// </summary>
        private static bool IsWithinFolder(string path, string folder)
        {
            string fullFolder = System.IO.Path.GetFullPath(folder).TrimEnd(
                System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar);
            string fullPath = System.IO.Path.GetFullPath(path).TrimEnd(
                System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar);
            return fullPath.Equals(fullFolder, StringComparison.OrdinalIgnoreCase) ||
                fullPath.StartsWith(fullFolder + System.IO.Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
        }
    }
}
