using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Mapping
{
	/// <summary>
	/// Internal class for *.nmf documents
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[InternalUseOnly]
	public sealed partial class NmfDocument
	{
		private const int CurrentNmfDocumentVersion = 900;

		private string _path;
		private XmlDocument _xmlDoc;
		private Map _map;
		private PresentationInternal _presentation;
		private bool _dirty;
		private NmfDocumentProperties _documentProperties;
		private MapItemCollection _childItems;

		/// <summary>
		/// The error list is per thread; the initializer runs only for the thread that first
		/// touches the class, so other threads see null here.
		/// </summary>
		[ThreadStatic]
		private static Collection<NmfDocumentError> _nmfErrors = new Collection<NmfDocumentError>();

        ///<summary>The id of the thread that created this object.  This enforces a thread affinity on this class.</summary>
        private uint _threadId;

        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();
        
        ///<summary>Called from constructor to establish the thread affinity for this class</summary>
        private void OnConstruction()
        {
            _threadId = GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
        }

        ///<summary>This method must be called by all C# function wrappers and C# property get/set accessor wrappers.  </summary>
        ///<remarks>This method checks the thread affinity and throws appropriate exceptions.
        ///If this check passes, then this method returns, and the managed method's implementation code can execute.</remarks>
        private void EntryPoint()
        {
            // Every public member calls this first; calls from any thread other than the creating
            // one throw.
            if (GetCurrentThreadId() != _threadId)
            {
                // A zero id means OnConstruction never ran for this instance.
                if (_threadId == 0)
                {
                    throw new ESRI.ArcGISExplorer.InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                ESRI.ArcGISExplorer.Internal.ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }
        
        private void BaseClassOnly()
        {
        }
        private static int CurrentVersionStatic
		{
			get { return CurrentNmfDocumentVersion; }
		}

		private static void AddErrorNode(string elementName, string itemName, int lineNumber)
		{
			string itemValue = null;

			// Known element names map to specific error codes; any other name is recorded as a
			// general XML element error.
			if (elementName == "RemovedTask")
				_nmfErrors.Add(new NmfDocumentError(itemName, NmfDocumentCode.TaskRemoveFunctionalityNotAvailable, lineNumber));
			else if (elementName == "ReplacedTask")
				_nmfErrors.Add(new NmfDocumentError(itemName, NmfDocumentCode.TaskRemoveFunctionalityAvailable, lineNumber));
			else if (elementName == "ResultFlattened")
				_nmfErrors.Add(new NmfDocumentError(itemName, NmfDocumentCode.InvalidChildItems, lineNumber));
			else if (elementName == "ViewFlattened")
				_nmfErrors.Add(new NmfDocumentError(itemName, NmfDocumentCode.InvalidChildItems, lineNumber));
			else if (elementName == "CustomTaskRemoved")
				_nmfErrors.Add(new NmfDocumentError(itemName, NmfDocumentCode.CustomTaskRemoved, lineNumber));
			else
			{
				//build an item name from the name passed in 
				//and value retrieved here
				itemValue = "";
				// The item text is built from the element name and the item name joined by " : ";
				// either part is left out when empty.
				if (elementName.Length > 0)
					itemValue = elementName;
				if (itemName.Length > 0)
					itemValue = itemValue + " : " + itemName;

				_nmfErrors.Add(new NmfDocumentError(itemValue, NmfDocumentCode.XmlElementError, lineNumber));
			}
		}

		private static void Serializer_UnknownElement(object sender, XmlElementEventArgs e)
		{
			AddErrorNode(e.Element, e.LineNumber);
		}

		private void MapItemChangedEvent(object sender, MapItemEventArgs e)
		{
			//moving the map around in the veiwer causes the status to be changed in the xml
			//this addition will allow undo's in the viewer to remain undo's, and not make the highlight turn red
			if (e.Status == MapItemChangeStatus.LayerConnected || e.Status == MapItemChangeStatus.LayerDisconnected)
				return;
			SetDirty(true);
		}

		private void SlideChangedEvent(object sender, SlideEventArgs e)
		{
			SetDirty(true);
		}

		private void SetMap(Map value)
		{
			// The handler is removed from the old map before the new one is hooked up, so a
			// replaced map no longer marks this document dirty.
			if (_map != null)
				_map.MapItemChanged -= MapItemChangedEvent;

			_map = value;

			if (_map != null)
				_map.MapItemChanged += MapItemChangedEvent;
		}

		private void SetPresentation(PresentationInternal presentation)
		{
			// As with the map, the old presentation is unhooked first so only the current one
			// raises dirty changes.
			if (_presentation != null)
				_presentation.SlideChanged -= SlideChangedEvent;

			_presentation = presentation;

			if (_presentation != null)
				_presentation.SlideChanged += SlideChangedEvent;
		}

		private void AdjustLayerPaths(string path, bool toRelative)
		{
			MapItemCollection itemsToScan = null;
			List<Layer> layerList = null;
			Layer layer = null;
			string path1 = null;
			string path2 = null;
			DataSourceProperties properties = null;

			// Items are taken from the map when it has any; otherwise the document's own child
			// items are used. The same choice is made in the other path and credential helpers.
			if ((Map == null) || (Map.ChildItems.Count == 0))
			{
                if (ChildItems != null)
                {
				    itemsToScan = ChildItems;
                }
                else
                {
                    itemsToScan = Map.ChildItems;
                }
			}
			else
				itemsToScan = Map.ChildItems;

			layerList = new List<Layer>();
			AddItemsToLayerList(itemsToScan, layerList);
			// Only feature, raster, KML and package layers carry a path that is adjusted here;
			// other layer types are skipped.
			foreach (Layer item in layerList)
			{
				layer = item;
				path1 = null;
				if (layer is FeatureLayer)
					path1 = ((FeatureLayer)layer).DataSourceProperties.Path;
				else if (layer is RasterLayer)
					path1 = ((RasterLayer)layer).DataSourceProperties.Path;
				else if (layer is KmlLayer)
				{
					// Absolute URIs such as web addresses are left alone; only local paths are
					// made relative or full.
					if (!Uri.IsWellFormedUriString(((KmlLayer)layer).Path, UriKind.Absolute))
						path1 = ((KmlLayer)layer).Path;
				}
				else if (layer is PackageLayer)
				{
					if (!Uri.IsWellFormedUriString(((PackageLayer)layer).Path, UriKind.Absolute))
						path1 = ((PackageLayer)layer).Path;
				}

				if (!string.IsNullOrEmpty(path1))
				{
					path2 = path1;
					if (toRelative)
						path2 = ConvertToRelativePath(System.IO.Path.GetDirectoryName(path), path1);
					else
						path2 = ConvertToFullPath(System.IO.Path.GetDirectoryName(path), path1);

					properties = null;
					// Connection checks are overridden and IsConnected is briefly cleared so the
					// path can be changed without reconnecting the layer; the finally block puts
					// both back even if setting the path throws.
					layer.OverrideConnectionChecks = true;
					bool bConnected = false;
					try
					{
						if (layer is FeatureLayer)
							properties = ((FeatureLayer)layer).DataSourceProperties;
						if (layer is RasterLayer)
							properties = ((RasterLayer)layer).DataSourceProperties;

						if (properties != null)
						{
							bConnected = properties.IsConnected;
							properties.IsConnected = false;
							properties.Path = path2;
						}
						if (layer is KmlLayer)
							((KmlLayer)layer).Path = path2;
						if (layer is PackageLayer)
							((PackageLayer)layer).Path = path2;
					}
					finally
					{
						if (properties != null)
							properties.IsConnected = bConnected;
						layer.OverrideConnectionChecks = false;
					}
				}
			}
		}

		private void AdjustSlideAudioPaths(string path, bool toRelative)
		{
			string originPath = null;
			string destPath = null;
			SlideAudio SlideAudio = null;
			SlideCollection SlideCollection = null;

			// Assumes a presentation is set; both constructors create one.
			SlideCollection = _presentation.Slides;
			foreach (Slide Slide in SlideCollection)
			{
				SlideAudio = Slide.Audio;
				if (SlideAudio != null)
				{
					originPath = SlideAudio.AudioTrack;
					if (!string.IsNullOrEmpty(originPath))
					{
						destPath = originPath;
						if (toRelative)
							destPath = ConvertToRelativePath(System.IO.Path.GetDirectoryName(path), originPath);
						else
							destPath = ConvertToFullPath(System.IO.Path.GetDirectoryName(path), originPath);
						SlideAudio.AudioTrack = destPath;
					}
				}
			}
		}

		private void AdjustImageOverlayPaths(string path, bool toRelative)
		{
			string originPath = null;
			string destPath = null;
			ImageOverlay ImageOverlay = null;
			MapItemCollection itemsToScan = null;
			MapItem item = null;

			if ((Map == null) || (Map.ChildItems.Count == 0))
			{
                if (ChildItems != null)
                {
				    itemsToScan = ChildItems;
                }
                else
                {
                    itemsToScan = Map.ChildItems;
                }
			}
			else
				itemsToScan = Map.ChildItems;

			// Only top-level image overlays are adjusted; overlays inside folders are not visited.
			foreach (MapItem mapItem in itemsToScan)
			{
				item = mapItem;
				originPath = null;
				if (item is ImageOverlay)
				{
					ImageOverlay = item as ImageOverlay;
					originPath = ImageOverlay.URL;
					if (!string.IsNullOrEmpty(originPath))
					{
						destPath = originPath;
						if (toRelative)
							destPath = ConvertToRelativePath(System.IO.Path.GetDirectoryName(path), originPath);
						else
							destPath = ConvertToFullPath(System.IO.Path.GetDirectoryName(path), originPath);
						ImageOverlay.URL = destPath;
					}
				}
			}
		}

		private void AdjustStoreCredentials(bool enable)
		{
			List<Layer> layerList = null;
			MapItemCollection itemsToScan = null;

			if ((Map == null) || (Map.ChildItems.Count == 0))
			{
                if (ChildItems != null)
                {
				    itemsToScan = ChildItems;
                }
                else
                {
                    itemsToScan = Map.ChildItems;
                }
			}
			else
				itemsToScan = Map.ChildItems;

			layerList = new List<Layer>();
			AddItemsToLayerList(itemsToScan, layerList);

			foreach (Layer layer in layerList)
			{
				Layer.AdjustStoreCredentials(layer, enable);
			}
		}

		private static string ConvertToRelativePath(string fromFolder, string toPath)
		{
			string relativePath = null;
			int i;
			string[] fromPath;
			string[] toRelativePath = null;
			int j;

			toRelativePath = null;
			relativePath = toPath;
			// Paths on different roots, such as other drives, cannot be made relative, so the
			// original path is returned as it is.
			if (string.Compare(System.IO.Path.GetPathRoot(fromFolder), System.IO.Path.GetPathRoot(toPath), true) != 0)
				return relativePath;
			else
			{
				fromPath = fromFolder.Split(System.IO.Path.DirectorySeparatorChar);
				toRelativePath = toPath.Split(System.IO.Path.DirectorySeparatorChar);

				//iterate through the two paths, finding the 
				//segment at which they are different
				for (i = 0; i < Math.Min(fromPath.Length, toRelativePath.Length); i++)
				{
					if (string.Compare(fromPath[i], toRelativePath[i], true) != 0)
						break;
				}

				//result buffer contains @"." for current folder
				relativePath = ".";
				//for each level in the above folder, append \..
				for (int x = 0; x < (fromPath.Length - i); x++)
				{
					relativePath += @"\..";
				}

				//for each level below the folder containing the map
				//append folder name
				for (j = i; j < toRelativePath.Length; j++)
				{
					relativePath += @"\" + toRelativePath[j];
				}
				return relativePath;
			}
		}

		private static string ConvertToFullPath(string basePath, string relativePath)
		{
			string fullPath = null;

			fullPath = relativePath;
			// Rooted paths are returned unchanged, so calling this on a path that is already full
			// does nothing.
			if (System.IO.Path.IsPathRooted(relativePath))
				return fullPath;
			else
			{
				try
				{
					// If the combined path is invalid, the relative path is returned as it came in
					// rather than throwing.
					fullPath = System.IO.Path.GetFullPath(basePath + relativePath);
				}
				catch (Exception)
				{
					//return the path to the original file name given
					fullPath = relativePath;
				}
				return fullPath;
			}
		}

		/// <summary>
		/// Recurses into folders so that layers nested at any depth are collected; folders
		/// themselves are not added.
		/// </summary>
		private void AddItemsToLayerList(MapItemCollection childItems, List<Layer> layerList)
		{
			MapItem item;

			item = null;

			foreach (MapItem mapItem in childItems)
			{
				item = mapItem;
				if (item is Folder)
					AddItemsToLayerList((item as Folder).ChildItems, layerList);
				else if (item is Layer)
					layerList.Add(item as Layer);
			}
		}

		/// <summary>
		/// Gets the underlying XmlDocument that represents this NMF.  Do NOT use this property.
		/// </summary>
		[InternalUseOnly]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public XmlDocument XmlDocument
		{
			get
			{
                EntryPoint();
				return _xmlDoc;
			}
		}

		/// <summary>
		/// Creates a new NMF document at the specified path and using the specified basemap.
		/// </summary>
		/// <param name="path"></param>
		/// <param name="basemapPath"></param>
		/// <param name="basemapName"></param>
        public NmfDocument(string path, string basemapPath, string basemapName)
		{
            OnConstruction();
			ESRI.ArcGISExplorer.Internal.Environment.Init();

            _path = path;
			_xmlDoc = null;
			_map = new Map();
			_map.Basemap = new Basemap(basemapPath, basemapName);
			_map.Name = System.IO.Path.GetFileNameWithoutExtension(path);
			// A new document that has not been written is dirty from the start; the parameterless
			// constructor, used when loading, starts clean.
			_dirty = true;
			_documentProperties = new NmfDocumentProperties();
			_childItems = new MapItemCollection();
			_presentation = new PresentationInternal();
			_presentation.Map = _map;

			_map.MapItemChanged += MapItemChangedEvent;
			_presentation.SlideChanged += SlideChangedEvent;
		}

        /// <summary>
        /// Initializes a new instance of the NmfDocument class.
        /// </summary>
        public NmfDocument() 
        {
			OnConstruction();
			ESRI.ArcGISExplorer.Internal.Environment.Init();

            _path = "";
			_xmlDoc = null;
			_map = new Map();
			_dirty = false;
			_documentProperties = new NmfDocumentProperties();
			_childItems = new MapItemCollection();
			_presentation = new PresentationInternal();
			_presentation.Map = _map;

			_map.MapItemChanged += MapItemChangedEvent;
			_presentation.SlideChanged += SlideChangedEvent;
        }

		/// <summary>
		/// Gets an attribute identifying if errors were encountered when loading this NMF.
		/// </summary>
        [XmlIgnore]
        public bool HasErrors
        {
            get
            {
                EntryPoint();
                return (_nmfErrors.Count > 0);
            }
        }

		/// <summary>
		/// Gets a collection of error messages detailing problems that were encountered when
		/// loading this NMF.
		/// </summary>
		[XmlIgnore]
		public Collection<NmfDocumentError> ErrorMessages
		{
			get 
            {
                EntryPoint();
                return _nmfErrors;
            }
		}

		/// <summary>
		/// Gets the error details.
		/// </summary>
		/// <returns></returns>
		public string GetErrorDetails()
		{
			StringBuilder sb = null;

			EntryPoint();
			sb = new StringBuilder();

			foreach (NmfDocumentError nmfError in _nmfErrors)
			{
				sb.Append(nmfError.Code.ToString());
				sb.Append(" : ");
				sb.Append(nmfError.Item);
				sb.AppendLine();
			}
			return sb.ToString();
		}

		/// <summary>
		/// Gets or sets the document version.
		/// </summary>
		[XmlAttribute]
		public int Version
		{
			get 
            {
                EntryPoint();
                // The version is always the current constant; the setter exists only so the
                // serializer writes the attribute and ignores the value read.
                return CurrentNmfDocumentVersion;
            }
			set 
            { 
                //NOTE: Accessors MUST have property defined, or NMF produced is invalid
                EntryPoint();
            }
		}

		/// <summary>
		/// Gets or sets the culture for the NMF.
		/// </summary>
		[XmlAttribute]
		public string Culture
		{
            get 
            { 
                EntryPoint();
                // The culture is always written as en-US, matching the culture forced during
                // SaveAs.
                return "en-US";
            }
			set 
            { 
                //NOTE: Accessors MUST have property defined, or NMF produced is invalid
            }
		}

		/// <summary>
		/// Gets or sets the Properties for this NMF.
		/// </summary>
		public NmfDocumentProperties Properties
		{
			get 
            { 
                EntryPoint();
                return _documentProperties; 
            }
			set
            {
                EntryPoint();
                _documentProperties = value;
            }
		}

		/// <summary>
		/// Gets or sets the Map for this NMF.
		/// </summary>
		public Map Map
		{
			get 
            { 
                EntryPoint();
                return _map; 
            }
			set
			{
                EntryPoint();
				SetMap(value);
				SetDirty(true);
			}
		}

		/// <summary>
		/// Gets or sets the Presentation for this NMF.
		/// </summary>
		[XmlElement(ElementName = "Presentation")]
		public PresentationInternal Presentation
		{
			get 
            { 
                EntryPoint();
                return this._presentation; 
            }
			set
			{
                EntryPoint();
				SetPresentation(value);
				SetDirty(true);
			}
		}

		/// <summary>
		/// Gets the child items contained in this NMF.
		/// </summary>
		[XmlArrayItem(Type = typeof(Note))]
        [XmlArrayItem(Type = typeof(KmlLayer))]
        [XmlArrayItem(Type = typeof(FeatureLayer))]
        [XmlArrayItem(Type = typeof(ImageOverlay))]
        [XmlArrayItem(Type = typeof(Link))]
        [XmlArrayItem(Type = typeof(ServiceLayer))]
        [XmlArrayItem(Type = typeof(PackageLayer))]
        [XmlArrayItem(Type = typeof(TextNote))]
        [XmlArrayItem(Type = typeof(RasterLayer))]
        [XmlArrayItem(Type = typeof(View))]
        [XmlArrayItem(Type = typeof(Folder))]
        [XmlArrayItem(Type = typeof(GeoRssLayer))]
		public MapItemCollection ChildItems
		{
			get
            {
                EntryPoint();
                return _childItems; 
            }
		}

        /// <summary>
        /// Gets or sets the path for the current NMF document.  This property is
        /// ignored during serialization.
        /// </summary>
        [XmlIgnore]
        public string Path
        {
            get
            {
                EntryPoint();
                return _path;
            }
            set
            {
                EntryPoint();
                _path = value;
                // Setting the path also renames the map to the file name without extension, as
                // SaveAs does.
                _map.Name = System.IO.Path.GetFileNameWithoutExtension(_path);
            }
        }

		/// <summary>
		/// Saves the NMF to the file it was loaded from, overwriting the file.
		/// </summary>
        public void Save()
        {
            EntryPoint();
            SaveAs(_path);
        }

        /// <summary>
        /// Saves the NMF to a specified path, overwriting a possible existing file.
        /// </summary>
        public void SaveAs(string path)
        {
			CultureInfo originalCulture = null;
			string tempFileName = null;
			string backupFileName;
            System.IO.TextWriter writer = null;

            string tempTag = null;
            string backupTag = null;
			
			System.Globalization.CultureInfo culture = CultureInfo.CurrentUICulture;
			CultureInfo formatCulture = null;
			originalCulture = null;

				EntryPoint();
				try
				{
				//update map's name
				if (this.Map != null)
					this.Map.Name = System.IO.Path.GetFileNameWithoutExtension(path);

				//handle issues with file and store credentials
				if (this.Properties != null)
				{
					if (this.Properties.RelativePaths)
					{
						AdjustLayerPaths(path, true);
						AdjustSlideAudioPaths(path, true);
						AdjustImageOverlayPaths(path, true);
					}
					AdjustStoreCredentials(this.Properties.StoreAuthentication);
				}

				culture = Thread.CurrentThread.CurrentUICulture;
				formatCulture = Thread.CurrentThread.CurrentCulture;

				//set culture to en-US
				originalCulture = null;
				originalCulture = new CultureInfo("en-US");
				originalCulture.NumberFormat.NumberDecimalSeparator = ".";
				originalCulture.NumberFormat.NumberGroupSeparator = ",";

				// Both cultures are forced to en-US with "." as decimal separator and "," as group
				// separator, so numbers are written the same way whatever the user's locale is.
				Thread.CurrentThread.CurrentCulture = originalCulture;
                Thread.CurrentThread.CurrentUICulture = originalCulture;

				//clear out duplicate images for shared image support
				RemoveDuplicateImages();



					XmlSerializer serializer = new XmlSerializer(typeof(NmfDocument));

                    Guid tempGuid = Guid.NewGuid();
                    tempTag = "_temp" + tempGuid;
                    Guid backupGuid = Guid.NewGuid();
                    backupTag = "_backup" + backupGuid;
                    tempFileName = path + tempTag;
                    backupFileName = path + backupTag;
					// The document is serialized to a uniquely named file beside the target, so a
					// failure while serializing leaves any existing file at the path untouched.
					writer = new StreamWriter(tempFileName);
                    try
                    {
					    serializer.Serialize(writer, this);
                    }
                    finally
                    {
                        if (writer != null)
                        {
                            writer.Dispose();
                        }
                    }

                    // The serializer writes to a temp file first, so an exception
                    // while serializing does not overwrite the existing file.
					if (File.Exists(backupFileName))
	                    File.Delete(backupFileName);
					// The existing file is copied to a backup name before it is deleted, so a copy
					// of the old contents exists until the new file is in place.
					if (File.Exists(path))
					{
						File.Copy(path, backupFileName);
						File.Delete(path);
					}
					// Only after the temp file has been written and closed does it replace the
					// target; the backup is then removed.
					File.Copy(tempFileName,path);
					File.Delete(tempFileName);
					if (File.Exists(backupFileName))
                        File.Delete(backupFileName);
				}
				finally
				{
				if (tempFileName != null && File.Exists(tempFileName))
					File.Delete(tempFileName);
				// This must run after serialization and before the document is used again, or
				// duplicate items keep a null ImageData in memory.
				RestoreDuplicateImages();

				// Restore the original culture settings
				if (originalCulture != null)
				{
					// The saved thread cultures are restored only when the en-US culture was set,
					// so both pairs are always handled together.
					Thread.CurrentThread.CurrentCulture = formatCulture;
					Thread.CurrentThread.CurrentUICulture = culture;
				}

				//handle issues with file and store credentials
				if (this.Properties != null)
				{
					// Paths made relative before saving are turned back into full paths, so the
					// in-memory document keeps full paths between saves.
					if (this.Properties.RelativePaths)
					{
						AdjustLayerPaths(path, false);
						AdjustSlideAudioPaths(path, false);
						AdjustImageOverlayPaths(path, false);
					}
					// Credential storage is always switched off again after writing, whatever
					// StoreAuthentication was during the save.
					AdjustStoreCredentials(false);
				}
				}

			// Path and dirty state change only after a save that completes; an exception above
			// leaves both as they were.
			_path = path;
			SetDirty(false);
        }

		private List<MapItem> GetAllMapItems()
		{
			List<MapItem> mapItemList = null;
			MapItem item;

            item = null;
			mapItemList = null;

			// When a map exists its descendants are used; otherwise the child items and their
			// descendants are gathered. If neither exists the result is null.
			if (_map != null)
			{
				mapItemList = new List<MapItem>(_map.Descendants);
			}
			else if (_childItems != null)
			{
				mapItemList = new List<MapItem>();
				foreach (MapItem mi in _childItems)
				{
					item = mi;
					mapItemList.Add(item);
					if (item is IMapItemParent)
						mapItemList.AddRange(new MapItemDescendantsEnumerable(item as IMapItemParent));
				}
			}

			return mapItemList;
		}

		private Symbol GetSymbolWithImageFromMapItem(MapItem item)
		{
			Symbol symbol;
            FeatureLayer featureLayer;

            Note noteItem = null;

            featureLayer = null;

			//both note & feature layer may need image lookup
			//notes have graphic/symbol, and features have renderer/symbol
            noteItem = item as Note;
            featureLayer = item as FeatureLayer;
			symbol = null;
			if (noteItem != null)
			{
                if (noteItem.Graphic != null)
				    symbol = noteItem.Graphic.Symbol;
			}
			else if (featureLayer != null)
			{
                if (featureLayer.Renderer != null)
				    symbol = featureLayer.Renderer.GetSymbol();
			}

			//only return the symbol if inline, and has a symbol source
			return (symbol != null && symbol.SymbolSource != null && symbol.SymbolSource.Location == SymbolSourceLocation.Inline) ? symbol : null;
		}

		private void RemoveDuplicateImages()
		{
			MapItem item;
			Symbol symbol;
			Dictionary<string, object> referenceCount = null;

			item = null;
			symbol = null;

			//list of image id's that have been loaded
			referenceCount = new Dictionary<string, object>();

			//find all the map items
			foreach (MapItem mapItem in GetAllMapItems())
			{
				item = mapItem;

				//apply to symbols
				symbol = GetSymbolWithImageFromMapItem(item);
				if (symbol != null && symbol.SymbolSource.ImageData != null)
				{
					// The first item with an image id keeps its data; any later item with the same
					// id has its data cleared.
					if (referenceCount.ContainsKey(symbol.SymbolSource.ImageId))
						symbol.SymbolSource.ImageData = null;		//remove dup image
					else
						referenceCount.Add(symbol.SymbolSource.ImageId, null);
				}
				//apply to map notes
				if (item.IconSource != null && item.IconSource.Location == ImageSourceLocation.Inline)
				{
					if (referenceCount.ContainsKey(item.IconSource.ImageId))
						item.IconSource.ImageData = null;		//remove dup image
					else
						referenceCount.Add(item.IconSource.ImageId, null);
				}
			}
		}

		private void RestoreDuplicateImages()
		{
			MapItem item;
			Symbol symbol;
			Dictionary<string, byte[]> imageCache = null;

			item = null;
			symbol = null;
			imageCache = new Dictionary<string, byte[]>();

			//get all map items
			foreach (MapItem mapItem in GetAllMapItems())
			{
				item = mapItem;

				//restore symbols
				symbol = GetSymbolWithImageFromMapItem(item);
				// The first item met that has data for an id fills the cache, and every other item
				// with that id gets the same byte array back.
				if (symbol != null && symbol.SymbolSource != null)
				{
					//lookup image by id, if not exists then add to list
					byte[] data = null;
					if (imageCache.TryGetValue(symbol.SymbolSource.ImageId, out data))
						symbol.SymbolSource.ImageData = data;
					else if (symbol.SymbolSource.ImageData !=  null)
						imageCache.Add(symbol.SymbolSource.ImageId, symbol.SymbolSource.ImageData);
				}
				//restore map notes
				if (item.IconSource != null && item.IconSource.Location == ImageSourceLocation.Inline)
				{
					//lookup image by id, if not exists then add to list
					byte[] data = null;
					if (imageCache.TryGetValue(item.IconSource.ImageId, out data))
						item.IconSource.ImageData = data;
					else if (item.IconSource.ImageData != null)
						imageCache.Add(item.IconSource.ImageId, item.IconSource.ImageData);
				}
			}
		}

		/// <summary>
		/// Gets the dirty state of this NMF document.  The document is considered dirty if it has
		/// unsaved changes or has changed since it was last saved.
		/// </summary>
		public bool IsDirty
		{
			get
            {
                EntryPoint();
                // The document counts as dirty when either its own flag or its properties' flag is
                // set.
                return (_dirty || _documentProperties.IsDirty);
            }
		}

        /// <summary>
        /// Gets a value indicating if the NMF document is read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                System.IO.FileInfo info = null;

                EntryPoint();
                info = new System.IO.FileInfo(_path);
                // A path that does not exist, including an empty one, is reported as not
                // read-only.
                return (info.Exists && info.IsReadOnly);
            }
        }

		/// <summary>
		/// Sets the dirty flag status
		/// </summary>
		/// <param name="dirty"></param>
		public void SetDirty(bool dirty)
		{
            EntryPoint();
			_dirty = dirty;
			// Clearing the dirty state also clears the properties' flag, so IsDirty becomes false
			// for both.
			if (_documentProperties != null)
				_documentProperties.IsDirty = dirty;
		}

		/// <summary>
		/// Serialize the current NMF document into Xml string.
		/// </summary>
		public string ToXmlString()
		{
			EntryPoint();
			return XmlHelper.ToXml(this);
		}

		/// <summary>
		/// Create NMF document from an Xml string to an NMF document.
		/// </summary>
		/// <param name="xml">The xml created by ToXmlString</param>
		/// <returns>A new NmfDocument</returns>
        public static NmfDocument CreateFromXmlString(string xml)
        {
            ESRI.ArcGISExplorer.Internal.Environment.Init();

            // Creating a document from XML needs the same environment and STA thread checks as the
            // constructors.
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();

			return XmlHelper.FromXml<NmfDocument>(xml);
		}
   }
}
