/*
 * Holds the state for turning a web map into folders, map notes and symbols, and uses the same
 * creating-thread guard as the other wrappers. Notes are filed by geometry type into subfolders
 * that are created on their first note and reused after that. A collapsed "Map Notes" folder is
 * created once, on its first request. Results follow the COM convention: E_FAIL for failure and 0
 * for success.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Mapping
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	[InternalUseOnly]
	public sealed class WebMapDocument
	{
		/// <summary>
		/// The standard COM unspecified-failure HRESULT, written as a negative int.
		/// </summary>
		private const int E_FAIL = unchecked((int)0x80004005);

		private uint _threadId;
		private string _styleSheet;
		private string _featureCollectionName;
		private Folder _mapNotesFolder;
		private Folder _linesFolder;
		private Folder _areasFolder;
		private Folder _textFolder;
		private Folder _pointsFolder;
		private Folder _featureCollectionFolder;
		private Map _map;
		private Dictionary<string, Symbol> _symbolDictionary;
		private Dictionary<double, ClassificationBreakInformation> _classificationDictionary;
		private Dictionary<string, string> _fieldNames;
		private string _descriptionHTMLString;
		private string _titleFieldName;
		private string _linkURL;
		private string _sourceURL;
		private string _classificationMatchFieldName;
		private Symbol _defaultSymbol;
		private string _visibilityField;
		private bool _noteVisible;
		private string _geometryType;
		private ServiceLayerCallbackImpl _serviceLayerCallbackImpl;

		private void OnConstruction()
		{
			_threadId = ThreadNativeMethods.GetCurrentThreadId();
			Internal.Environment.Init();
			ComHelpers.CheckSTAThread();
		}

		private void EntryPoint()
		{
			if (ThreadNativeMethods.GetCurrentThreadId() != _threadId)
			{
				if (_threadId == 0u)
				{
					throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
				}
				ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}

		public WebMapDocument()
		{
			OnConstruction();
		}

		public string StringStyleSheet
		{
			get { return _styleSheet; }
			set { _styleSheet = value; }
		}

		/// <summary>
		/// Returns E_FAIL for a null layer object and 0 (S_OK) for any other.
		/// </summary>
		private unsafe int CreateMapServiceLayer(IJSONObject* pOperationalLayer)
		{
			if (pOperationalLayer == null)
			{
				return E_FAIL;
			}
			return 0;
		}

		/// <summary>
		/// Each category folder is created under parentFolder on its first note and reused
		/// afterwards, so folderName counts only on that first call. A geometry string that is none
		/// of the three listed types adds the note nowhere, and the method still returns 0.
		/// </summary>
		private int AddNoteToMap(Folder parentFolder, string folderName, string geometryType, bool isTextNote, Note note)
		{
			// Example: a text note with "esriGeometryPoint" goes to the text folder, and a
			// non-text note with the same type goes to the points folder.
			if (geometryType == "esriGeometryPoint")
			{
				if (isTextNote)
				{
					if (_textFolder == null)
					{
						_textFolder = new Folder(folderName);
						parentFolder.ChildItems.Add(_textFolder);
					}
					_textFolder.ChildItems.Add(note);
				}
				else
				{
					if (_pointsFolder == null)
					{
						_pointsFolder = new Folder(folderName);
						parentFolder.ChildItems.Add(_pointsFolder);
					}
					_pointsFolder.ChildItems.Add(note);
				}
			}
			else if (geometryType == "esriGeometryPolyline")
			{
				if (_linesFolder == null)
				{
					_linesFolder = new Folder(folderName);
					parentFolder.ChildItems.Add(_linesFolder);
				}
				_linesFolder.ChildItems.Add(note);
			}
			else if (geometryType == "esriGeometryPolygon")
			{
				if (_areasFolder == null)
				{
					_areasFolder = new Folder(folderName);
					parentFolder.ChildItems.Add(_areasFolder);
				}
				_areasFolder.ChildItems.Add(note);
			}
			return 0;
		}

		private unsafe Symbol ToPictureFillSymbol(string label, IJSONObject* pSymbolJO)
		{
			return null;
		}

		private unsafe Symbol ToTextSymbol(string label, IJSONObject* pSymbolJO)
		{
			// A null symbol object gives null; any other gives the shared transparent marker.
			if (pSymbolJO == null)
			{
				return null;
			}
			return Symbol.Marker.Transparent;
		}

		private string StripUnwantedChars(string stringToStrip)
		{
			// Example: "{ABC-1}" becomes "ABC-1"; a null input throws NullReferenceException at
			// the first Replace.
			string stripped = stringToStrip.Replace("{", "");
			stripped = stripped.Replace("}", "");
			return stripped;
		}

		private void CreateMapNoteFolder()
		{
			// Repeated calls keep the existing folder, and this method does not attach it to any
			// parent.
			if (_mapNotesFolder == null)
			{
				_mapNotesFolder = new Folder();
				_mapNotesFolder.Expanded = false;
				_mapNotesFolder.Name = "Map Notes";
			}
		}

		internal void Construct()
		{
			throw new ExplorerException("WebMapDocument is null");
		}

		internal void Destroy()
		{
		}
	}
}
