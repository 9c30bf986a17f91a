/*
 * Reads and writes a project package that is stored as loose files in one folder: a project
 * document file, sidecar item-info XML and thumbnail JPEG files named after it, one subfolder per
 * cached layer, and an extensions folder with win32 and wince assemblies. Open loads the document
 * (XML or JSON), attaches the sidecar metadata and thumbnail, and sets each layer's cache status
 * or resource path from what exists on disk. Save works in the other direction: it writes the
 * document as JSON and the sidecars, then copies or creates the layer caches. It syncs extension
 * assemblies with a shared staging folder and deletes subfolders and assemblies the document no
 * longer names. Both methods derive every path from the data source's ResourceLocation, so it must
 * be set before either is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using System.IO.Packaging;
using System.Windows.Media.Imaging;


using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization;
using ESRI.ArcGIS.Mobile.ClientManager.Extensions;
using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;



using System.ComponentModel;
using System.Xml;
using System.Reflection;
using System.Web.Script.Serialization;




namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    /// <summary>
    /// Represents a package (.MAPX) file that exists on the computer
    /// </summary>
    public class LocalProjectPackage : IProjectPackageController, INotifyPropertyChanged
    {
       
        /// <summary>
        /// Construct a package representing a file located on the local file system.
        /// </summary>
        public LocalProjectPackage(FileDataSource dataSource)
        {
            // Stores the source without a null check; Open and Save dereference its
            // ResourceLocation, so a null source fails only when they are called.
            m_ProjectDataSource = dataSource;
        }

        
        /// <summary>
        /// Construct a package representing a file located on the local file system.
        /// </summary>
        public LocalProjectPackage()
        {
            // Goes through the DataSource setter, so the field is set and PropertyChanged is
            // raised, though nothing can be subscribed yet.
            DataSource = new FileDataSource();
        }



       
        

        /// <summary>
        /// Get the project data source instance
        /// </summary>
        public ProjectDataSource DataSource
        {
            get
            {
                return m_ProjectDataSource;
            }
            set
            {
                // The value is cast with as, so assigning a ProjectDataSource that is not a
                // FileDataSource stores null and later Open or Save calls fail on the path.
                m_ProjectDataSource = value as FileDataSource;
                RaisePropertyChanged("DataSource");
            }
        }

        
        /// <summary>
        /// Get the user credential instance
        /// </summary>
        public UserCredentials UserCredential
        {
            get;
            set;
        }

        /// <summary>
        /// Open the package and return a <see cref="ClientManager.Models.ProjectDocument">ProjectDocument</see> 
        /// object with meta data for the project.
        /// </summary>
        /// <returns></returns>
        public ProjectDocument Open()
        {
            if (!System.IO.File.Exists(this.m_ProjectDataSource.ResourceLocation))
            {
                throw new FileNotFoundException();
            }

            // These settings are used only on the XML path below; Document conformance requires
            // one root element, and comments, processing instructions and whitespace are dropped
            // before ReadXml sees the nodes.
            XmlReaderSettings xmlsettings = new XmlReaderSettings();
            xmlsettings.ConformanceLevel = System.Xml.ConformanceLevel.Document;
            xmlsettings.IgnoreComments = true;
            xmlsettings.IgnoreProcessingInstructions = true;
            xmlsettings.IgnoreWhitespace = true;
           

            // The package name without extension drives the sidecar file names, e.g.
            // C:\P\Site.mapx gives C:\P\Site.iteminfo.xml and C:\P\Site.thumbnail.jpg through the
            // two format constants.
            string packageFileName = System.IO.Path.GetFileNameWithoutExtension(this.m_ProjectDataSource.ResourceLocation);
            string packageDir = System.IO.Path.GetDirectoryName(this.m_ProjectDataSource.ResourceLocation);


            string itemInfoFile = System.IO.Path.Combine(packageDir, String.Format(itemInfofile,packageFileName));
            string thumbnailFile = System.IO.Path.Combine(packageDir, String.Format(thumbnailfile, packageFileName));


            ProjectDocument document = new ProjectDocument();


            // The item info sidecar is optional; when it is absent the document keeps whatever
            // ItemInfo it was constructed with.
            if (System.IO.File.Exists(itemInfoFile))
            {
                using (System.IO.Stream s = System.IO.File.Open(
                    itemInfoFile, System.IO.FileMode.Open,
                    System.IO.FileAccess.Read, System.IO.FileShare.Read))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(ESRI.ArcGIS.Mobile.Client.PackageItemInfo));
                    document.ItemInfo = serializer.Deserialize(s) as ESRI.ArcGIS.Mobile.Client.PackageItemInfo;
                    

                }
            }


            

            if (System.IO.File.Exists(m_ProjectDataSource.ResourceLocation))
            {

                string content = null;
                // StreamReader detects the encoding from a byte order mark and otherwise reads
                // UTF-8, so the whole project file is held as one string before the format is
                // chosen.
                using (System.IO.StreamReader reader = new System.IO.StreamReader(m_ProjectDataSource.ResourceLocation))
                {
                     content = reader.ReadToEnd();
                }

                if (content == null)
                {
                    throw new InvalidOperationException();
                }
                // The format is picked by a plain substring test: any occurrence of ?xml in the
                // text, such as an XML declaration, selects the XML reader, and everything else is
                // parsed as JSON.
                if (content.Contains("?xml"))//this package use xml project document.
                {
                    // The text already read as a string is parsed directly, so it is not
                    // re-encoded before XML parsing.
                    System.IO.StringReader textReader = new System.IO.StringReader(content);

                    content = null;

                    document.ReadXml(
                        System.Xml.XmlReader.Create(textReader, xmlsettings));
                }
                else//this package use json project document.
                {
                    // JavaScriptSerializer turns the JSON into nested dictionaries and arrays for
                    // ReadJson; text longer than its MaxJsonLength makes Deserialize throw.
                    JavaScriptSerializer DeserializeJavaScript = new JavaScriptSerializer();

                    document.ReadJson(DeserializeJavaScript.Deserialize<Dictionary<string, Object>>(content));


                }
               
            }
           
            

            if (System.IO.File.Exists(thumbnailFile))
            {
                using (System.IO.Stream s = System.IO.File.Open(
                    thumbnailFile, System.IO.FileMode.Open,
                    System.IO.FileAccess.Read, System.IO.FileShare.Read))
                {
                    // OnLoad makes the decoder read all pixels now, which is needed because the
                    // stream is disposed when the using block ends; only the first frame is used.
                    JpegBitmapDecoder img = new JpegBitmapDecoder(
                        s, BitmapCreateOptions.PreservePixelFormat,
                        BitmapCacheOption.OnLoad);

                    // ItemInfo is the one read from the item info file above, or else the one the
                    // document was created with.
                    document.ItemInfo.ThumbnailImageSource = img.Frames[0];
                }
            }


            if (document.OperationMapLayerModels != null && document.OperationMapLayerModels.Count > 0)
            {
                foreach (OperationalMapLayerModel model in document.OperationMapLayerModels)
                {
                    // Each operational layer's cache lives in a subfolder named after the layer,
                    // e.g. packageDir C:\P and layer Roads give C:\P\Roads\MobileCache.db, whose
                    // directory C:\P\Roads is what the cache is opened on.
                    string layerLocation = System.IO.Path.Combine(
                        packageDir,
                        model.Name + "\\MobileCache.db");

                    if (model.SourceType == ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels.MapLayerModelType.MobileServer
                        || model.SourceType == ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels.MapLayerModelType.FeatureService)
                    {

                        // Any failure to open the server-backed cache, including a missing folder,
                        // is swallowed and recorded as CacheStatus.None, so Open does not fail on
                        // a bad layer cache.
                        try
                        {

                            MobileCache cache = new MobileCache(System.IO.Path.GetDirectoryName(layerLocation));

                            using (cache)
                            {
                                cache.Open();
                                model.CacheStatus = cache.IsEmpty ?
                                    CacheStatus.Empty : CacheStatus.Existing;
                            }
                        }
                        catch
                        {
                            model.CacheStatus = CacheStatus.None;
                        }

                    }
                    else if (model.SourceType == MapLayerModelType.MobileCache)
                    {

                        // A local mobile-cache layer whose database is present points at its
                        // folder; otherwise it is marked New, which makes Save copy it in from
                        // ResourcePath.
                        if (System.IO.File.Exists(layerLocation))
                            model.ResourcePath = System.IO.Path.GetDirectoryName(layerLocation);
                        else
                            model.CacheStatus = CacheStatus.New;

                    }

                }

            }


            if (document.BaseMapLayerModels != null && document.BaseMapLayerModels.Count > 0)
            {
                foreach (MapLayerModel model in document.BaseMapLayerModels)
                {

                    // Only tile cache base layers are resolved; their ResourcePath is set when a
                    // folder named after the layer exists, and otherwise keeps its loaded value.
                    if (model.SourceType == MapLayerModelType.TileCache)
                    {
                        string tileCachePath = System.IO.Path.Combine(packageDir, model.Name);

                        if (System.IO.Directory.Exists(tileCachePath))
                            model.ResourcePath = tileCachePath;

                    }
               
                }

            }


            // Loading assigns properties on ItemInfo, so the flag is cleared last to report a
            // freshly opened document as unmodified.
            if (document.ItemInfo != null)
            {
                document.ItemInfo.IsModified = false;
            }

            return document;
        }


        /// <summary>
        /// Save one ProjectDocument to the curent package. Any document that needs to be saved should have <see cref="ESRI.ArcGIS.Mobile.ClientManager.Models.EditStatus">EditStatus</see> modified.
        /// </summary>
        /// <param name="document">The project document.</param>
        /// <param name="compressionOption">The compression option.</param>
        public void Save(ProjectDocument document, CompressionOption compressionOption)
        {
            try
            {
                // The document name is always reset from the package file name, so the sidecar
                // names below match what Open will look for.
                document.Name = System.IO.Path.GetFileNameWithoutExtension(
                                this.m_ProjectDataSource.ResourceLocation);

                document.ItemInfo.LastModified = DateTime.Now;

                string packageDir = System.IO.Path.GetDirectoryName(this.m_ProjectDataSource.ResourceLocation);



                string mapxLocation = System.IO.Path.Combine(packageDir, System.IO.Path.GetFileName(this.m_ProjectDataSource.ResourceLocation));
                string itemInfoFile = System.IO.Path.Combine(packageDir, String.Format(itemInfofile,document.Name));
                string thumbnailFile = System.IO.Path.Combine(packageDir, String.Format(thumbnailfile,document.Name));



                if (!System.IO.Directory.Exists(packageDir))
                {
                    System.IO.Directory.CreateDirectory(packageDir);
                }

                // The project file is always rewritten as JSON, overwriting any XML form; Open
                // reads it back through the JSON branch because the output contains no XML
                // declaration.
                using (System.IO.StreamWriter writer = new StreamWriter(mapxLocation))
                {

                   JavaScriptSerializer SerializeJavaScript = new JavaScriptSerializer();
                   SerializeJavaScript.RegisterConverters(
                            new List<JavaScriptConverter> { new JSONSerializer<ProjectDocument>() });

                   writer.Write(SerializeJavaScript.Serialize(document));
 
                }

                if (!System.IO.Directory.Exists(Utility.ResourceFileLocation))
                    System.IO.Directory.CreateDirectory(Utility.ResourceFileLocation);


                // The title defaults to the document name; this must happen before the item info
                // is serialized below.
                if (string.IsNullOrEmpty(document.ItemInfo.Title))
                    document.ItemInfo.Title = document.Name;


                // The thumbnail is written before the item info because setting ThumbnailName here
                // is what records the thumbnail in the item info file.
                if (document.ItemInfo.ThumbnailImageSource != null)
                {
                    using (System.IO.Stream s = new System.IO.FileStream(thumbnailFile, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite))
                    {
                        JpegBitmapEncoder encoder = new JpegBitmapEncoder();


                        encoder.Frames.Add(BitmapFrame.Create(document.ItemInfo.ThumbnailImageSource));

                        encoder.Save(s);

                        document.ItemInfo.ThumbnailName = "thumbnail/thumbnail.jpg";
                    }
                }

                using (System.IO.Stream s = new System.IO.FileStream(itemInfoFile, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(ESRI.ArcGIS.Mobile.Client.PackageItemInfo));
                    serializer.Serialize(s, document.ItemInfo);
                }


                // Names of package subfolders to keep; every other subfolder of the package
                // directory is deleted near the end of Save, and extensions is always kept.
                List<string> moveList = new List<string>() { "extensions" };

                if (document.OperationMapLayerModels != null && document.OperationMapLayerModels.Count > 0)
                {
                    foreach (OperationalMapLayerModel model in document.OperationMapLayerModels)
                    {

                        string layerDir = System.IO.Path.Combine(packageDir, model.Name);

                        if (model.SourceType == MapLayerModelType.MobileServer ||
                                 model.SourceType == MapLayerModelType.FeatureService)
                        {
                            // A deleted server cache is turned into New so the steps below rebuild
                            // it instead of leaving the layer without a cache.
                            if (model.CacheStatus == CacheStatus.Deleted)
                            {
                                model.CacheStatus = CacheStatus.New;
                            }

                        }



                        // The name is added before any skip, so a layer that is skipped keeps its
                        // folder during the cleanup pass.
                        if (!moveList.Contains(model.Name))
                            moveList.Add(model.Name);

                        // None and Existing mean nothing needs to be done on disk, so the layer
                        // folder is left as is; any other status first removes the old folder.
                        if (model.CacheStatus == CacheStatus.None || model.CacheStatus == CacheStatus.Existing)
                        {


                            continue;
                        }
                        else
                        {
                            if (System.IO.Directory.Exists(layerDir))
                                System.IO.Directory.Delete(layerDir, true);
                        }
                        if (model.SourceType == MapLayerModelType.MobileCache)
                        {
                            // With no ResourcePath there is nothing to copy, so the layer ends
                            // with no folder even though its name stays in the keep list.
                            if (string.IsNullOrEmpty(model.ResourcePath))
                            {
                                continue;
                            }

                            Utility.CopyDirectory(new System.IO.DirectoryInfo(model.ResourcePath),
                                            new System.IO.DirectoryInfo(layerDir));

                            model.CacheStatus = CacheStatus.Existing;

                        }
                        else if (model.SourceType == MapLayerModelType.MobileServer ||
                                 model.SourceType == MapLayerModelType.FeatureService)
                        {
                            // A server cache prepared earlier is looked for under
                            // TemporaryLocation\mobilecaches\<layer name> and is copied only if
                            // its MobileCache.db exists.
                            string tempPath = System.IO.Path.Combine(
                                System.IO.Path.Combine(document.TemporaryLocation, "mobilecaches"), model.Name);

                            if (System.IO.File.Exists(System.IO.Path.Combine(tempPath, "MobileCache.db")))
                            {

                                Utility.CopyDirectory(new System.IO.DirectoryInfo(
                                    tempPath), new System.IO.DirectoryInfo(layerDir));

                                model.CacheStatus = CacheStatus.Existing;

                            }
                            else
                            {
                                // With no prepared copy, a new cache is created directly in the
                                // package folder, from the map document connection for
                                // MobileServer layers or as a feature service replica.
                                MobileCache mobileCache = new MobileCache(
                                    layerDir);

                                using (mobileCache)
                                {
                                   if(model.SourceType== MapLayerModelType.MobileServer)
                                   {
                                    ((MapDocumentConnection)((MobileCacheMapLayerInfo)model.ServiceInfo).MobileServiceConnection).CreateCache(mobileCache);

                                   }

                                   else if (model.SourceType == MapLayerModelType.FeatureService)
                                   {
                                       FeatureServiceMapLayerModel featureServiceMapLayerModel = model as FeatureServiceMapLayerModel;

                                       FeatureServiceMapLayerInfo info = featureServiceMapLayerModel.ServiceInfo as FeatureServiceMapLayerInfo;

                                       info.FeatureServiceConnection.MobileCache = mobileCache;

                                       // Only the first area of interest is used as the replica
                                       // extent; with none, the layer's own initial extent is
                                       // used.
                                       if (document.AreaOfInterests.Count > 0)
                                       {
                                           info.FeatureServiceConnection.CreateReplica(document.AreaOfInterests[0].Extent);
                                       }
                                       else
                                       {
                                           info.FeatureServiceConnection.CreateReplica(featureServiceMapLayerModel.InitialExtent);
                                       }
                                   
                                   }
 

                                }


                                // After creation the layer is marked None, so a later Save skips
                                // it through the check above.
                                model.CacheStatus = CacheStatus.None;

                            }
                        }

                    }
                }


                if (document.BaseMapLayerModels != null && document.BaseMapLayerModels.Count > 0)
                {
                    foreach (MapLayerModel model in document.BaseMapLayerModels)
                    {

                        if (model.SourceType == MapLayerModelType.TileCache)
                        {

                            string layerDir = System.IO.Path.Combine(packageDir, model.Name);
                            TileCacheMapLayerModel tileCacheModel = model as TileCacheMapLayerModel;


                            // Tile caches are copied from TemporaryLocation\<layer name> by
                            // default; a by-value cache that has no package folder yet is copied
                            // from its ResourcePath instead.
                            string sourceDir = System.IO.Path.Combine(
                             document.TemporaryLocation,
                             model.Name);

                            if (tileCacheModel.ServiceInfo.IsCacheByValue && !System.IO.Directory.Exists(layerDir))
                            {
                                sourceDir = tileCacheModel.ResourcePath;
                            }
                            // Only tile cache base layers are added to the keep list, so folders
                            // of other base layers are removed by the cleanup pass.
                            if (!moveList.Contains(model.Name))
                                moveList.Add(model.Name);

                            if (System.IO.Directory.Exists(sourceDir))
                            {
                                Utility.CopyDirectory(new DirectoryInfo(sourceDir), new DirectoryInfo(layerDir));
                            }
                        }
          
                    }

                }

                string extensionDir = System.IO.Path.Combine(packageDir, "extensions");

                string extensionDir_win32 = System.IO.Path.Combine(extensionDir, "win32");

                string extensionDir_wince = System.IO.Path.Combine(extensionDir, "wince");



                // A document with no tasks and no capabilities needs no extension assemblies, so
                // the whole extensions folder is removed.
                if (document.Tasks.Count == 0 && document.Capabilities.Count == 0)
                {
                    if (System.IO.Directory.Exists(extensionDir))
                        System.IO.Directory.Delete(extensionDir, true);
                }
                else
                {
                    // Extension assemblies are staged under the common application data folder, in
                    // Win32 and WinCE subfolders matching the package's win32 and wince folders.
                    string tmp = System.IO.Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                        "ESRI\\MobileProjectCenter\\Extensions");

                    string tmpExt_win32 = System.IO.Path.Combine(tmp, "Win32");
                    string tmpExt_wince = System.IO.Path.Combine(tmp, "WinCE");

                    foreach (IProjectTask task in document.Tasks)
                    {
                        // Tasks whose type is defined in the executing assembly are built in and
                        // are not copied; every capability is copied.
                        if (!task.GetType().Module.Assembly.Equals(System.Reflection.Assembly.GetExecutingAssembly()))
                        {
                            CopyExtensions(tmpExt_win32, extensionDir_win32, task);
                            CopyExtensions(tmpExt_wince, extensionDir_wince, task);
                        }

                    }


                    foreach (IProjectTask tool in document.Capabilities)
                    {
                        CopyExtensions(tmpExt_win32, extensionDir_win32, tool);
                        CopyExtensions(tmpExt_wince, extensionDir_wince, tool);

                    }

                }


                // GetDirectories returns full paths, so each is reduced by
                // Utility.GetNameFromFilePath before the case-insensitive match against the keep
                // list; a folder is deleted only if no kept name matches.
                string[] tmpDirs = System.IO.Directory.GetDirectories(packageDir);


                foreach (string dir in tmpDirs)
                {
                    bool flag = true;

                    foreach (string deleteName in moveList)
                        if (String.Compare(Utility.GetNameFromFilePath(dir), deleteName, true) == 0)
                            flag = false;

                    if (flag)
                    {
                        System.IO.Directory.Delete(dir, true);
                    }

                }

                if (System.IO.Directory.Exists(extensionDir_win32))
                {

                    string[] extNames = System.IO.Directory.GetFiles(extensionDir_win32);

                    // Assemblies no longer named by any task or capability are removed first, then
                    // the folder is listed again so an emptied platform folder can be deleted.
                    if (extNames.Length > 0)
                        DeleteUnusedExtensions(document, extNames);

                    extNames = System.IO.Directory.GetFiles(extensionDir_win32);





                    if (extNames.Length == 0)
                        System.IO.Directory.Delete(extensionDir_win32);
                }

                if (System.IO.Directory.Exists(extensionDir_wince))
                {

                    string[] extNames = System.IO.Directory.GetFiles(extensionDir_wince);

                    if (extNames.Length > 0)
                        DeleteUnusedExtensions(document, extNames);

                    extNames = System.IO.Directory.GetFiles(extensionDir_wince);


                    if (extNames.Length == 0)
                        System.IO.Directory.Delete(extensionDir_wince);

                }

                // The extensions folder itself is removed once neither platform subfolder is left.
                if (System.IO.Directory.Exists(extensionDir))
                {

                    tmpDirs = System.IO.Directory.GetDirectories(extensionDir);

                    if (tmpDirs.Length == 0)
                        System.IO.Directory.Delete(extensionDir);
                }

                // Success clears the edit status; any exception above sets Modified and is
                // rethrown, so the caller still sees the failure and the document stays marked
                // unsaved.
                document.Status = EditStatus.None;

            }
            catch
            {
                document.Status = EditStatus.Modified;

                throw;
            }
        }

        /// <summary>
        /// Deletes each file whose name matches no task's or capability's AssemblyFileName,
        /// compared case-insensitively; tasks that CopyExtensions skips as built in still protect a
        /// file with the same name.
        /// </summary>
        private void DeleteUnusedExtensions(ProjectDocument document, string[] files)
        {
            bool enableDelete;

            foreach (string extName in files)
            {
                enableDelete = true;
                foreach (IProjectTask task in document.Tasks)
                {

                    if (String.Compare(System.IO.Path.GetFileName(extName), task.AssemblyFileName, true) == 0)
                    {
                        enableDelete = false;
                    }
                }
                foreach (IProjectTask tool in document.Capabilities)
                {

                    if (String.Compare(System.IO.Path.GetFileName(extName), tool.AssemblyFileName, true) == 0)
                    {
                        enableDelete = false;
                    }
                }

                if (enableDelete)
                {
                    System.IO.File.Delete(extName);
                }
            }
        }



        /// <summary>
        /// Syncs one extension assembly between the staging folder and the package folder by file
        /// name, keeping the newer version on both sides; nothing happens when the staging copy
        /// does not exist.
        /// </summary>
        private void CopyExtensions(string sourcePath, string targetPath, IProjectTask task)
        {

            string tmpFile = System.IO.Path.Combine(
                sourcePath, System.IO.Path.GetFileName(task.AssemblyFileName));

            string extensionFile = System.IO.Path.Combine(
                                   targetPath, System.IO.Path.GetFileName(task.AssemblyFileName));


            if (System.IO.File.Exists(tmpFile))
            {

                if (!System.IO.Directory.Exists(targetPath))
                {
                    System.IO.Directory.CreateDirectory(targetPath);
                }
                if (System.IO.File.Exists(extensionFile))
                {

                    // GetAssemblyName reads only the metadata without loading the assembly, and
                    // throws for a file that is not a .NET assembly, which Save turns into the
                    // Modified status.
                    Version vTarget = AssemblyName.GetAssemblyName(extensionFile).Version;
                    Version vSource = AssemblyName.GetAssemblyName(tmpFile).Version;



                    if (vSource < vTarget)
                    {
                        System.IO.File.Delete(tmpFile);
                        System.IO.File.Copy(extensionFile, tmpFile);
                        return;
                    }
                    if (vTarget < vSource)
                    {
                        System.IO.File.Delete(extensionFile);
                        System.IO.File.Copy(tmpFile, extensionFile);
                        return;
                    }


                }
                else
                {
                    System.IO.File.Copy(tmpFile, extensionFile);
                }


            }
        }
        /// <summary> 
        /// Property Changed event. 
        /// </summary> 
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary> 
        /// Raise PropertyChanged event. 
        /// </summary> 
        /// <param name="propertyName">String for property name.</param> 
        private void RaisePropertyChanged(string propertyName)
        {
            // Only the DataSource setter raises this event.
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

        }

        /// <summary>
        /// Format strings filled with the package name without extension to build the sidecar file
        /// names next to the project file.
        /// </summary>
        private const string itemInfofile = "{0}.iteminfo.xml";

        private const string thumbnailfile = "{0}.thumbnail.jpg";

        /// <summary>
        /// Holds the package location; its ResourceLocation is the full path of the project file
        /// and is the base of every path in Open and Save.
        /// </summary>
        private FileDataSource m_ProjectDataSource;
    }
}
