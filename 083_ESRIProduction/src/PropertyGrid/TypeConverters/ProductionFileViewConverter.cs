using System.Runtime.InteropServices;
using System;
using System.ComponentModel;
using System.IO;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;

namespace ESRI.Production.PropertyGrid.TypeConverters
{
    /// <summary>
    /// Property-grid converter for a wrapped CKB file. Shows only the file name, and renames the
    /// repository file by re-creating it under the typed name.
    /// </summary>
    [ComVisible(false)]
    public class ProductionFileViewConverter : ESRI.Production.Desktop.FileNameConverter
    {
        public ProductionFileViewConverter()
            : base()
        {
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // Strings are always accepted as a target, whatever the context, so the grid can
            // always show a display text.
            if (destinationType == typeof(string))
            {
                // A CKB file can be converted to a string
                return true;
            }

            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // Any string value is cut to its last path segment, e.g. "C:\\work\\roads.mxd" shows
            // as "roads.mxd". Values of other types go to the base converter.
            if (value is string)
            {
                // Return the displayName of the CKB file
                string displayName = Path.GetFileName(value as string);
                return displayName;
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Strings are always accepted, because the rename path below takes the typed text as
            // the new display name.
            if (sourceType == typeof(string))
            {
                // A string can be converted into a CKB file
                return true;
            }

            return base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Returns the unchanged display name (or the ICKBFile itself) when nothing is renamed,
        /// null when the typed value is blank, and the new file's name or object after a rename.
        /// Any exception is reported and the value computed so far is returned.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            // Stays null when the context instance does not wrap a CKB file, so the grid gets null
            // back in that case.
            object oConvertedValue = null;
            try
            {
                ICKBFile pOrigCKBFile = null;

                // Get the CKB file from the context object
                // Which is of type: ProductionDisplayFile
                ICKBFileWrapper pDisplayFile = context.Instance as ICKBFileWrapper;

                // Without an ICKBFileWrapper there is no file to rename, so every non-rename
                // outcome below depends on this cast succeeding.
                if (null != pDisplayFile)
                {
                    // Get the CKB file encapsulated by the DisplayFile
                    pOrigCKBFile = pDisplayFile.CKBFile;
                    bool isNull = (null == pOrigCKBFile);

                    // The current value is set first so that every early exit below hands back the
                    // unchanged file.
                    if (!isNull)
                    {
                        oConvertedValue = pOrigCKBFile.DisplayName;

                        // Change the return value type if necessary (example: we may have selected a masterFile)
                        if (context.PropertyDescriptor.PropertyType == typeof(ICKBFile))
                        {
                            // A property typed as ICKBFile needs the object rather than its name,
                            // or the grid would assign a string to it.
                            oConvertedValue = pOrigCKBFile;
                        }
                    }

                    // If the display name of the CKB file has changed
                    if ((null != value) && (value is string))
                    {
                        // An empty string gets no rename and no null return; it falls through to
                        // the end and returns the unchanged value.
                        if (0 < (value as string).Length)
                        {
                            if (!isNull)
                            {
                                // The comparison ignores case, so "Roads.mxd" to "ROADS.MXD" is
                                // not a rename. The repository file is kept as it is.
                                if (pOrigCKBFile.DisplayName.ToUpper() != (value as string).ToUpper())
                                {
                                    // Check if the new value of the display name is valid and creat a file with that name in place of the exisiting one.
                                    object temp = base.ConvertFrom(context, culture, value);
                                    // The base converter checks that the new name is valid. Null
                                    // means the name is rejected and the original file stays in
                                    // place.
                                    if (null != temp)
                                    {
                                        // Create a temporary directory to build the new CKB file
                                        string tempDir = SystemUtilities.CreateTempDir();

                                        // Get the latest version of the existing CKB file and use it as the new file!
                                        pOrigCKBFile.GetLatest(tempDir, null);

                                        // Rename the file just recovered.
                                        string strPath = Path.Combine(tempDir, pOrigCKBFile.DisplayName);
                                        // The copy fetched with GetLatest is renamed inside the
                                        // temporary folder, because the new repository file is
                                        // created from the file of that name in that folder.
                                        string strNewPath = Path.Combine(tempDir, value as string);
                                        // Throws if a file with the new name already exists there.
                                        // The outer catch then reports it, and the original file
                                        // stays untouched.
                                        System.IO.File.Move(strPath, strNewPath);

                                        // Get the product library and create the new CKB file
                                        IProductLibrary pProductLibrary = CDBDesktopUtilities.GetProductLibrary();

                                        // Get the CKB filemanager
                                        ICKBFileManager pCKBFileManager = null;
                                        // Assumes the library has a component named
                                        // "PLEnvironment". If it is missing, the cast gives null
                                        // and the outer catch reports it before anything is
                                        // created.
                                        if (null != (pCKBFileManager = (pProductLibrary.FindComponentByName("PLEnvironment") as IPLEnvironment).CKBFileManager))
                                        {
                                            // In case we need to create the new file at that location
                                            string strFilePath = pDisplayFile.FilePath;
                                            ICKBFile pNewCKBFile = null;
                                            // A wrapper with a non-empty FilePath keeps the new
                                            // file at that repository location. Otherwise the
                                            // manager's default place is used.
                                            if (null != strFilePath && 0 < strFilePath.Length)
                                            {
                                                // The description, file type and current version
                                                // comment are carried over, so only the name
                                                // changes. The version history is not carried over.
                                                pNewCKBFile = pCKBFileManager.CreateCKBFileAtPath((value as string), pOrigCKBFile.Description, pOrigCKBFile.FileType, tempDir, pOrigCKBFile.CurrentVersion.Comment, strFilePath, null);
                                            }
                                            else
                                            {
                                                pNewCKBFile = pCKBFileManager.CreateCKBFile((value as string), pOrigCKBFile.Description, pOrigCKBFile.FileType, tempDir, pOrigCKBFile.CurrentVersion.Comment, null);
                                            }

                                            // Let the display file wrap the new CKB file.
                                            pDisplayFile.CKBFile = pNewCKBFile;

                                            // Delete the original CKB file
                                            pCKBFileManager.DeleteCKBFile(pOrigCKBFile);

                                            // Save the product library
                                            pProductLibrary.Save(null, null);

                                            // Get rid of the temporary file.
                                            try
                                            {
                                                // This is the name from before the move, so in the
                                                // temporary folder it points at a file that no
                                                // longer exists under that name.
                                                string strDisplayName = pOrigCKBFile.DisplayName;
                                                string strFullPath = Path.Combine(tempDir, strDisplayName);

                                                //Delete the file.
                                                File.Delete(strFullPath);

                                                // The temporary folder is removed only when no files
                                                // are left in it. Otherwise it is left on disk.
                                                string[] oaDirFiles = System.IO.Directory.GetFiles(Path.GetDirectoryName(strFullPath));
                                                if (oaDirFiles.Length == 0)
                                                {
                                                    System.IO.Directory.Delete(Path.GetDirectoryName(strFullPath));
                                                }
                                            }
                                            catch (System.Exception excp)
                                            {
                                                // Cleanup failures are reported but not rethrown, so
                                                // the rename already saved above still counts as
                                                // done.
                                                ExceptionHandler.HandleException(GetType().Namespace, excp);
                                            }

                                            // Get our display file backed by the new CKB file
                                            oConvertedValue = pNewCKBFile.DisplayName;

                                            // Change the return value type if necessary (example: we may have selected a masterFile)
                                            if (context.PropertyDescriptor.PropertyType == typeof(ICKBFile))
                                            {
                                                oConvertedValue = pNewCKBFile;
                                            }

                                            // The order is create, rewrap, delete the original,
                                            // then save. A failure between these steps can leave
                                            // both files in place, or leave the wrapper on the new
                                            // file while the original still exists.
                                            return oConvertedValue;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Revert to initial value if the new value is blank
                        return null;
                    }
                }
            }
            catch (System.Exception excp)
            {
                // Every failure ends up here. The grid then gets the pre-rename value, or null if
                // the failure came before it was set.
                ExceptionHandler.HandleException(GetType().Namespace, excp);
            }

            // Reached when nothing was renamed, or when a rename step threw.
            return oConvertedValue;
        }
    }
}
