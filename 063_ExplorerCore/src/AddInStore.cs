using System;
using System.Text;
using System.IO;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using System.Xml;
using ESRI.ArcGISExplorer.Internal;

namespace ExplorerCore
{
    internal class AddInStore
    {
        readonly private Collection<AddIn> _addIns = new Collection<AddIn>();
        private bool _gpTool = false;
        private bool _userAllowRemove = true;
        private XmlDocument _addinXml = null;

        /// <summary>
        /// Returns the path to the archive file.
        /// </summary>
        public string ArchivePath { get; private set; }

        /// <summary>
        /// Group caption as read from the xml file.
        /// </summary>
        public string GroupCaption { get; private set; }

        #region Constructors

        /// <summary>
        /// Extracts the archive into the cache folder only when the archive is newer than that
        /// folder, then builds the add-ins from AddIns.xml. Every rejection throws, and LoadFile
        /// turns that into a null result.
        /// </summary>
        private AddInStore(string archivePath, string cachePath, bool bCustomConfig)
        {
            bool isArchiveAnAddInItem = false; //custom AddIn file
            bool reportInvalidStore = false;

            // Initialize
            //
            ArchivePath = archivePath;

            //this must be unique per addin so the Extension.UniqueKeyString function
            //doesn't return the same key for multiple extensions!
            string addInName = System.IO.Path.GetFileNameWithoutExtension(archivePath);
            FolderPath = System.IO.Path.Combine(cachePath, addInName);


            // A cache folder that does not exist reports a very early default time, so an archive
            // that was never extracted always counts as newer.
            if (CheckEazIsNewer(this.ArchivePath, this.FolderPath))
            {
                bool isEAZBEmpty = false;

                string eazbFilePath = E3Environment.AddInsEAZFolder + "\\addins.eazb";
                string eazbString = "";
                string[] eazbValues = new string[] { };
                if (File.Exists(eazbFilePath))
                {
                    // From here on, true means the list file exists, whatever it holds.
                    isEAZBEmpty = true;
                    eazbString = ReadEAZBFile(eazbFilePath);
                    eazbValues = eazbString.Split(new char[] { ',' });
                }

                // Custom configurations are extracted without a prompt and never added to the
                // list.
                if (bCustomConfig)
                {
                    // add custom AddIns (GP tools) without checking if the item is in a list
                    isArchiveAnAddInItem = ReadArchive(addInName, eazbString, archivePath, eazbFilePath, false);
                }
                else
                {
                    // With no list file the user must confirm. On Yes the archive is extracted and
                    // its name saved into a new list. On No the archive is deleted and the throw
                    // makes LoadFile return null.
                    if (!isEAZBEmpty)
                    {
                        if (MessageBox.Show(new System.Windows.Forms.Form() { TopMost = true }, string.Format(Properties.Resources.EAZQuestion, addInName), Properties.Resources.EAZTitle, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                            isArchiveAnAddInItem = ReadArchive(addInName, eazbString, archivePath, eazbFilePath, true);
                        else
                        {
                            try
                            {
                                System.IO.File.Delete(archivePath);
                            }
                            catch
                            {
                            }
                            throw new Exception(archivePath + " is not trusted.");
                        }
                    }
                    else
                    {
                        if (eazbValues.Length > 0)
                        {
                            bool addInTrusted = false;
                            foreach (string eazEntry in eazbValues)
                            {
                                // Each entry must match the whole name, ignoring case under the
                                // invariant culture.
                                if (String.Compare(eazEntry, addInName, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                                    addInTrusted = true;
                            }

                            if (addInTrusted == false)
                            {
                                // A name missing from the list gets the same prompt as above. Yes
                                // appends the name; No deletes the archive.
                                if (MessageBox.Show(new System.Windows.Forms.Form() { TopMost = true }, string.Format(Properties.Resources.EAZQuestion, addInName), Properties.Resources.EAZTitle, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                    isArchiveAnAddInItem = ReadArchive(addInName, eazbString, archivePath, eazbFilePath, true);
                                else
                                {
                                    try
                                    {
                                        System.IO.File.Delete(archivePath);
                                    }
                                    catch
                                    {
                                    }
                                    throw new Exception(archivePath + " is not trusted.");
                                }
                            }
                            else
                                isArchiveAnAddInItem = ReadArchive(addInName, eazbString, archivePath, eazbFilePath, false);
                        }
                    }
                }
            }


            #region Parse XML
    
            // Open the stream and read it back.
            //
            if (!isArchiveAnAddInItem)
            {
                try
                {
                    string extXmlFile = System.IO.Path.Combine(FolderPath, "AddIns.xml");
                    // A missing or unreadable file lands in the catch below and is treated like an
                    // invalid store.
                    ExplorerAddIns addInsXml = AddinXmlReader.ReadXml(System.IO.File.ReadAllText(extXmlFile));

                    Name = addInsXml.Name; 
                    Description = addInsXml.Description;
                    Publisher = addInsXml.Publisher;
                    GroupCaption = addInsXml.GroupCaption;

                    // Add-ins are created only if every assembly passes, so a store is never half
                    // populated.
                    if (!IsArchiveValid(addInsXml.Items, this.FolderPath))
                        reportInvalidStore = true;
                    else
                    {
                        foreach (AddinBaseSpec addinSpec in addInsXml.Items)
                            this._addIns.Add( new AddIn( this, addinSpec, this.FolderPath ) );
                    }
                }
                catch
                {
                    Logger.Log("Failed to extract AddIn: " + archivePath);
                    reportInvalidStore = true;
                }
            }

            // Deleting the folder gives it the early default time, so the next load extracts the
            // archive again.
            if (isArchiveAnAddInItem || reportInvalidStore)
            {
                try
                {
                    System.IO.Directory.Delete(this.FolderPath, true);
                }
                catch { }

                throw new Exception(archivePath + " missing AddIns.xml file.");
            }

            #endregion
        }

        /// <summary>
        /// File.Open is outside the try, so a missing or locked file throws to the caller. Read or
        /// decrypt failures return an empty list. Any other failure deletes the file so it can be
        /// rebuilt.
        /// </summary>
        private string ReadEAZBFile(string filename)
        {
            bool hasFileStreamFailed = false;
            // ReadWrite sharing lets the list be read while another handle has it open for
            // writing.
            using (FileStream fs = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using (StreamReader sr = new StreamReader(fs, Encoding.Default))
                {
                    try
                    {
                        string text = sr.ReadToEnd();
                        return EncryptionHelper.Decrypt(Encoding.UTF8.GetBytes(text));
                    }
                    catch(System.IO.IOException)
                    {
                        return "";
                    }
                    catch (OutOfMemoryException)//Decrypting text can bomb if the EAZB file is corrupt/empty
                    {
                        return "";
                    }
                    catch
                    {
                        hasFileStreamFailed = true;
                    }
                }
            }
            //An error has occured opening the eazb file, delete it and let it recreate
            if (hasFileStreamFailed)
            {
                System.IO.File.Delete(filename);
            }
            return "";
        }

        public void RemoveAddInFromEAZB()
        {
            string eazbFilePath = E3Environment.AddInsEAZFolder + "\\addins.eazb";

            string eazbString = ReadEAZBFile(eazbFilePath);
            string addInName = System.IO.Path.GetFileNameWithoutExtension(this.ArchivePath);
            // For example, in the list "a,bc,d", removing "bc" finds index 2. Since 2+2+1=5 is not
            // past the length 6, three characters go, leaving "a,d".
            int index = eazbString.IndexOf(addInName);
            if (index > -1)
            {
                if ((index + addInName.Length + 1) > eazbString.Length)
                    eazbString = eazbString.Remove(index, (addInName.Length)); //Items at the end have no separator
                else
                    eazbString = eazbString.Remove(index, (addInName.Length + 1)); //Items in the list are seperated by ','

                // The list is rewritten only when the name was found, and always in encrypted
                // form.
                eazbString = Encoding.UTF8.GetString(EncryptionHelper.Encrypt(eazbString));
                SaveEAZBFile(eazbFilePath, eazbString);
            }
        }

        /// <summary>
        /// FileMode.Create truncates the existing file. Any failure is swallowed, so the old list
        /// may remain.
        /// </summary>
        private void SaveEAZBFile(string filename, string text)
        {
            try
            {
                using (TextWriter writer = new StreamWriter(File.Open(filename, FileMode.Create), Encoding.UTF8))
                {
                    writer.Write(text);
                }
            }
            catch { }//File may be invalidated by something else writing to it or corrupt.
        }

        /// <summary>
        /// Unzips into FolderPath and optionally appends the name to the trust list. A true result
        /// makes the constructor treat the store as invalid.
        /// </summary>
        private bool ReadArchive(string addIn, string addInList, string path2AddIn, string eazbFilePath, bool addToEAZB)
        {
            ESRI.ArcGIS.Utilities.Compression.ZipArchive.Unzip(path2AddIn, this.FolderPath);

            if (addToEAZB)
            {
                // The comma goes in only when the list already has entries: "" becomes "x", and
                // "a" becomes "a,x".
                if (!String.IsNullOrEmpty(addInList))
                    addInList += ",";
                addInList += addIn;
                addInList = Encoding.UTF8.GetString(EncryptionHelper.Encrypt(addInList));
                SaveEAZBFile(eazbFilePath, addInList);
            }

            return AddInRuntime.CheckAndCleanupMissingAddInsXmlFile(this.FolderPath);
        }

        /// <summary>
        /// Only AddinSpec items are checked; other spec kinds always pass. The first failure is
        /// reported and stops the check.
        /// </summary>
        private bool IsArchiveValid(System.Collections.Generic.IEnumerable<AddinBaseSpec> addinSpecs, string folderPath)
        {
            foreach (AddinSpec addinSpec in addinSpecs.Where<AddinBaseSpec>(o => o is AddinSpec))
            {
                string assemblyPath = addinSpec.Assembly;
                if (string.IsNullOrEmpty(assemblyPath))
                {
                    string sMsg = string.Format(ExplorerCore.Properties.Resources.AssemblyNotSpecified, assemblyPath);
                    AddInRuntime.ReportProblemAddin(new InvalidAddInStore(this, sMsg, ""));
                    return false;
                }
                System.Reflection.Assembly extAssemblyOnly;
                System.Reflection.AssemblyName appAssemName;
                try
                {
                    // The assembly is loaded for reflection only, so its version can be read
                    // without running its code.
                    extAssemblyOnly = System.Reflection.Assembly.ReflectionOnlyLoadFrom(System.IO.Path.Combine(folderPath, assemblyPath));
                    appAssemName = System.Reflection.Assembly.GetExecutingAssembly().GetName();
                }
                catch (Exception ex)
                {
                    string sMsg = string.Format(ExplorerCore.Properties.Resources.FailedLoadAssembly, assemblyPath);
                    AddInRuntime.ReportProblemAddin(new InvalidAddInStore(this, sMsg, ex.Message));
                    return false;
                }
                System.Reflection.AssemblyName referencedAppAssemName = Util.GetReferencedApplicationAssembly(extAssemblyOnly);
                if (referencedAppAssemName == null)
                {
                    string sMsg = string.Format(ExplorerCore.Properties.Resources.CouldNotFindAppRef, assemblyPath);
                    AddInRuntime.ReportProblemAddin(new InvalidAddInStore(this, sMsg, ""));
                    return false;
                }
                // Rejects only a referenced application version newer than the running one. For
                // example, 2.0 against 1.5 fails, while an equal or older version passes.
                if (referencedAppAssemName.Version.CompareTo(appAssemName.Version) > 0)
                {
                    string sMsg = ExplorerCore.Properties.Resources.AddinBuiltAgainstNewerVersion;
                    AddInRuntime.ReportProblemAddin(new InvalidAddInStore(this, sMsg, ""));
                    return false;
                }
            }
            return true;
        }

        #endregion


        #region Public Static Methods

        /// <summary>
        /// If the path points to a valid archive then an AddInStore is returned.
        /// Otherwise null is returned.
        /// </summary>
        public static AddInStore LoadFile(string archivePath, string cachePath, bool bCustomConfig)
        {
            // Any exception from the constructor, including an untrusted or invalid archive, is
            // logged and becomes null.
            try
            {
                return new AddInStore( archivePath, cachePath, bCustomConfig );
            }
            catch( Exception )
            {
                Logger.Log("Failed to load AddIn: " + archivePath);
            }

            return null;
        }
        #endregion

        #region Public Methods and Properties

        #region Accessors/Mutators

        /// <summary>
        /// Collection of all the addins loaded from this archive.
        /// </summary>
        public Collection<AddIn> AddIns
        {
            get 
            {
                return this._addIns;
            }
        }
                
        /// <summary>
        /// Get the decription value set in the xml file.
        /// </summary>
        public string Description { get; private set; }

        /// <summary>
        /// Get the name as read from the xml file.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Get the publish name as read from the xml file.
        /// </summary>
        public string Publisher { get; private set; }

        /// <summary>
        /// Read-only caption for the group to be used in the GUI.
        /// </summary>
        public string Caption { get { return this.GroupCaption; } }

        /// <summary>
        /// Returns the path to the archive file.
        /// </summary>
        public string FilePath { get { return this.ArchivePath; } }
        
        /// <summary>
        /// Set true if this is a internal GP tool.
        /// </summary>
        public bool GPTool
        {
            get { return this._gpTool; }
            set { this._gpTool = value; }
        }
        /// <summary>
        /// Set true if addin can be removed by the user.
        /// </summary>
        public bool AllowUserRemove
        {
            get { return this._userAllowRemove; }
            set { this._userAllowRemove = value; }
        }
        /// <summary>
        /// On disc location of the managed files.
        /// </summary>
        public string FolderPath { get; private set; }


        /// <summary>
        /// XmlDocument for AddIns.xml can be accessed after calling BeginEditXml() and 
        /// destroyed with EndEditXml().
        /// </summary>
        internal XmlDocument AddinXml
        {
            get { return this._addinXml; }
        }

        /// <summary>
        /// Get/set whether this AddIn is a custom AddIn.
        /// </summary>
        public bool IsCustomAddIn 
        {
            get;
            set;
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Access a AddIn by its ID.  The Add-In must already have been read from the xml file.
        /// </summary>
        /// <param name="internalID">The ID of the Add-In</param>
        /// <returns>An Add-In object or null if no AddIn with that ID was found.</returns>
        public AddIn FindAddIn(string internalID)
        {
            foreach (AddIn addIn in this._addIns)
            {
                if (addIn.InternalID == internalID)
                    return addIn;
            }

            return null;
        }

        public bool ContainsVisualAddIns
        {
            get 
            {
                foreach (AddIn addIn in this._addIns)
                {
                    // Extensions and None never count as visual. A GP tool counts only when it is
                    // flagged as an add-in.
                    if ((addIn.Type != AddInType.Extension && addIn.Type != AddInType.None && addIn.Type != AddInType.GPTool) ||
                        (addIn.Type == AddInType.GPTool && addIn.GpToolIsAddin))
                        return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Augment the files in the archive with the current settings.
        /// </summary>
        public void Save()
        {
            // Zipping gives the archive a newer write time than the folder, so the next load
            // extracts it again.
            ESRI.ArcGIS.Utilities.Compression.ZipArchive.Zip( this.ArchivePath, this.FolderPath, true );
        }
      
        /// <summary>
        /// Create an XmlDocument for AddIns.xml and read in the local file.
        /// The XmlDocument will be accessible via AddinXml property.
        /// </summary>
        internal void BeginEditXml() 
        {
            // Replaces any document already being edited, without saving it.
            this._addinXml = new XmlDocument();

            string extXmlFile = System.IO.Path.Combine(this.FolderPath, "AddIns.xml");
            this._addinXml.Load(extXmlFile);
        }

        /// <summary>
        /// Destroy any XmlDocument object, optionally saving it to the local AddIns.xml file first.
        /// </summary>
        internal void EndEditXml(bool save)
        {
            // Does nothing if BeginEditXml was never called or the edit has already ended.
            if (this._addinXml != null)
            {
                if (save)
                    this._addinXml.Save(System.IO.Path.Combine(this.FolderPath, "AddIns.xml"));

                this._addinXml = null;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Returns true when the archive's write time is strictly later than the cache folder's;
        /// equal times skip extraction.
        /// </summary>
        private bool CheckEazIsNewer(string _archivePath, string _folderPath)
        {

            DateTime eazb = System.IO.File.GetLastWriteTime(_archivePath);
            DateTime eaz = System.IO.Directory.GetLastWriteTime(_folderPath);

            bool extract = eazb > eaz;

            return extract;
        }

        public bool AddOrRemoveRequiresRestart()
        {
            // A restart is needed as soon as any add-in in the store has no GP service.
            return (AddIns.FirstOrDefault(ai => ai.GPService == null) != null);
        }
    }
}
