/*
 * A slide stores a snapshot of map state for a presentation. The Map constructor walks every
 * descendant of the map. It records the id of each item that passes the visibility test for its
 * type, and it also takes the map's basemap. Most members first call EntryPoint, which ties the
 * object to the thread that created it. Setters that change state report the change to the owning
 * presentation through RaiseChanged. Whether an owner is attached decides where the basemap lives:
 * in the slide's own field, or in the owner under BasemapId. For XML, the string and byte members
 * (VisibleItemIDs, ThumbnailData, PopupItemID, XmlBasemapId) stand in for the object-valued ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGISExplorer.Mapping;

namespace ESRI.ArcGISExplorer.Mapping
{
	/// <summary>
	/// Represents an individual slide.
	/// </summary>
	public sealed class Slide
	{
		#region Fields

		/// <summary>
		/// Id of the creating thread, set by OnConstruction. EntryPoint compares each later call
		/// against it, and zero means it was never set.
		/// </summary>
		private uint _threadId;
		private Viewpoint _viewpoint = null;
		private SlideTitle _title = null;
		private bool _visible = true;
		private Bitmap _thumbnail = null;
		private Guid _popupItem = Guid.Empty;
		private PresentationInternal _owner = null;
		private Basemap _basemap = null;
        private List<Guid> _visibleItemIds = null;
        private Collection<SlidePopup> _slidePopups = null;
		private SlideAudio _slideAudio = null;
		private string _transitionTime = "Automatic";
		private TransitionType _transitionType;
		private int _advanceInterval = 0;
		private bool _advanceAutomatic = false;

		#endregion

		[DllImport("kernel32.dll")]
		private static extern uint GetCurrentThreadId();

		/// <summary>
		/// Both constructors call this before Init. It records the thread, initializes the
		/// environment and checks for an STA thread, so that later EntryPoint checks have a thread
		/// id to compare against.
		/// </summary>
		private void OnConstruction()
		{
			_threadId = GetCurrentThreadId();
			ESRI.ArcGISExplorer.Internal.Environment.Init();
			ComHelpers.CheckSTAThread();
		}

		/// <summary>
		/// A stored id of zero means OnConstruction never ran, which is reported as an
		/// InternalException. Any other mismatch means a thread other than the creator is using the
		/// object, and ComHelpers throws.
		/// </summary>
		private void EntryPoint()
		{
			if (GetCurrentThreadId() != _threadId)
			{
				if (_threadId == 0u)
				{
					throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
				}

				ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}

		#region Public Methods

		[InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
		public Slide(Map map)
		{
			OnConstruction();
			Init(map);
		}

		[InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
		public Slide()
		{
			OnConstruction();
			Init();
		}

		/// <summary>
		/// With a null map, which is what the parameterless constructor passes, the id list stays
		/// empty and no basemap is taken. The type tests are separate ifs, so each applies its own
		/// visibility rule.
		/// </summary>
		private void Init(Map map)
		{
			MapItem item = null;

			_visible = true;
			_visibleItemIds = new List<Guid>();
			_transitionTime = "Automatic";

			if (map != null)
			{
				using (IEnumerator<MapItem> items = map.Descendants.GetEnumerator())
				{
					while (items.MoveNext())
					{
						item = items.Current;
						if (item is Layer)
						{
							// A layer must be both connected and visible, so a visible but
							// disconnected layer is left out.
							if ((item as Layer).IsConnected && (item as Layer).Visible)
							{
								Guid Id = item.Id;
								_visibleItemIds.Add(Id);
							}
						}

						if (item is Note)
						{
							// A Note counts only through its Graphic, and a null Graphic means the
							// note is skipped.
							if ((item as Note).Graphic != null && (item as Note).Graphic.Visible)
							{
								Guid Id = item.Id;
								_visibleItemIds.Add(Id);
							}
						}

						if (item is ImageOverlay)
						{
							if ((item as ImageOverlay).Visible)
							{
								Guid Id = item.Id;
								_visibleItemIds.Add(Id);
							}
						}

						if (item is PackageChildLayer)
						{
							if ((item as PackageChildLayer).Visible)
							{
								Guid Id = item.Id;
								_visibleItemIds.Add(Id);
							}
						}

						if (item is ServiceChildLayer)
						{
							if ((item as ServiceChildLayer).Visible)
							{
								Guid Id = item.Id;
								_visibleItemIds.Add(Id);
							}
						}

						if (item is TextNote)
						{
							if ((item as TextNote).Visible)
							{
								Guid Id = item.Id;
								_visibleItemIds.Add(Id);
							}
						}
					}
				}

				// This goes through the Basemap setter. Before an owner is attached it only keeps
				// the reference in _basemap, and the Owner setter later hands it to the
				// presentation.
				this.Basemap = map.Basemap;
			}
		}

		private void Init()
		{
			Init(null);
		}

		[XmlIgnore]
		public Bitmap Thumbnail
		{
			get
			{
				EntryPoint();

				Bitmap thumbnail = _thumbnail;
				return thumbnail;
			}
			set
			{
				EntryPoint();

				_thumbnail = value;
				RaiseChanged(SlideChangeStatus.Thumbnail);
			}
		}

		[XmlIgnore]
		public object Tag { get; set; }

		/// <summary>
		/// Thumbnail data in PNG format.
		/// </summary>
		[InternalUseOnly, XmlElement(ElementName="Thumbnail"), EditorBrowsable(EditorBrowsableState.Never)]
		public byte[] ThumbnailData
		{
			get
			{
				EntryPoint();

				// Re-encodes the current bitmap as PNG on each read. This is the XML form of
				// Thumbnail.
				byte[] data = BitmapHelper.ConvertToByteArray(_thumbnail, ImageFormat.Png);
				return data;
			}
			set
			{
				EntryPoint();

				// Decodes into a temporary bitmap, then copies it with new Bitmap(image), so the
				// stored thumbnail does not need the stream. The finally block disposes both the
				// stream and the temporary image. Assigning through Thumbnail raises the Thumbnail
				// change status.
				MemoryStream stream = null;
				Image image = null;

				try
				{
					stream = new MemoryStream(value);
					image = new Bitmap(stream);
					this.Thumbnail = new Bitmap(image);
				}
				finally
				{
					if (stream != null) stream.Dispose();
					if (image != null) image.Dispose();
				}
			}
		}

		public Viewpoint Viewpoint
		{
			get
			{
				EntryPoint();

				Viewpoint viewpoint = _viewpoint;
				return viewpoint;
			}
			set
			{
				EntryPoint();

				if (value == null)
				{
					_viewpoint = null;
				}
				else
				{
					// Stores a clone, so later edits to the caller's Viewpoint object do not alter
					// the slide.
					_viewpoint = value.Clone();
				}

				RaiseChanged(SlideChangeStatus.Modified);
			}
		}

		[XmlAttribute, DefaultValue(true)]
		public bool Visible
		{
		[return:MarshalAs(UnmanagedType.U1)]
			get
			{
				EntryPoint();

				bool visible = _visible;
				return visible;
			}
		[param:MarshalAs(UnmanagedType.U1)]
			set
			{
				EntryPoint();

				// An unchanged value returns early, so no Modified event fires.
				if (_visible == value)
					return;

				_visible = value;
				RaiseChanged(SlideChangeStatus.Modified);
			}
		}

		[InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never), XmlArray(ElementName="VisibleItems"), XmlArrayItem(ElementName="guid")]
		public string[] VisibleItemIDs
		{
			get
			{
				// Converts each Guid to a string for XML. The setter clears the list first, and a
				// null array leaves it empty. Each string is parsed with new Guid, so a malformed
				// id throws partway through.
				string[] ids = new string[_visibleItemIds.Count];
				for (int i = 0; i < _visibleItemIds.Count; i++)
				{				
					Guid Id = _visibleItemIds[i];
					ids[i] = Id.ToString();
				}

				return ids;
			}
			set { _visibleItemIds.Clear(); if (value != null) foreach (string id in value) _visibleItemIds.Add(new Guid(id)); }
		}

		[XmlIgnore]
		public ReadOnlyCollection<MapItem> VisibleItems
		{
			get
			{
				MapItem mapItem = null;

				EntryPoint();
				// Resolves the stored ids against the owner's map, keeping their order. Ids whose
				// items are no longer found are dropped. With no owner, the result is empty.
				MapItemCollection visibleItems = new MapItemCollection();

				if (_owner != null)
				{
					foreach (Guid Id in _visibleItemIds)
					{
						mapItem = _owner.Map.FindById(Id);
						if (mapItem != null)
						{
							visibleItems.Add(mapItem);
						}
					}
				}

				var readonlyVisibleItems = new ReadOnlyCollection<MapItem>(visibleItems);
				return readonlyVisibleItems;
			}
		}

		[InternalUseOnly, XmlAttribute(AttributeName="PopupItem"), EditorBrowsable(EditorBrowsableState.Never)]
		public string PopupItemID
		{
			get
			{
				EntryPoint();

				string id = _popupItem.ToString();
				return id;
			}
			// A null or empty string resets the id to Guid.Empty, which PopupItem treats as no
			// popup.
			set { EntryPoint(); _popupItem = String.IsNullOrEmpty(value) ? Guid.Empty : new Guid(value); }
		}

		[XmlIgnore]
		public MapItem PopupItem
		{
			get
			{
                MapItem mapItem = null;
				EntryPoint();

				if ((_owner == null) || (_popupItem == Guid.Empty))
				{
					return null;
				}

				mapItem = _owner.Map.FindById(_popupItem);

				// For a KML layer, the popup target is the node found inside it by the PopupQuery
				// path, not the layer itself.
				if (mapItem is KmlLayer)
				{
					mapItem = (mapItem as KmlLayer).FindNodeByPath(PopupQuery);
				}

				return mapItem;
			}
		}

		[XmlAttribute, InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
		public string PopupQuery { get; set; }

		[XmlAttribute, DefaultValue(0)]
		public int AdvanceInterval
		{
			get
			{
				EntryPoint();

				int advanceInterval = _advanceInterval;
				return advanceInterval;
			}
			set
			{
				EntryPoint();

				// Same early return as Visible: an equal value raises no event.
				if (_advanceInterval == value)
					return;

				_advanceInterval = value;
				RaiseChanged(SlideChangeStatus.Modified);
			}
		}

		[InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never), XmlAttribute, DefaultValue(false)]
		public bool AdvanceAutomatic
		{
		[return:MarshalAs(UnmanagedType.U1)]
			get
			{
				EntryPoint();

				bool advanceAutomatic = _advanceAutomatic;
				return advanceAutomatic;
			}
		[param:MarshalAs(UnmanagedType.U1)]
			set
			{
				EntryPoint();

				if (_advanceAutomatic == value)
					return;

				_advanceAutomatic = value;
				RaiseChanged(SlideChangeStatus.Modified);
			}
		}

		[InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never), XmlIgnore]
		public Guid BasemapId { get; set; }

		[InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never), XmlAttribute(AttributeName="BasemapId")]
		public string XmlBasemapId
		{
			get
			{
				string id = BasemapId.ToString();
				return id;
			}
		}

		[XmlIgnore]
		public Basemap Basemap
		{
			get
			{
				EntryPoint();

				Basemap basemap;

				// With an owner, basemaps are kept by the presentation and looked up by BasemapId.
				// Without one, the slide holds the object itself.
				if (_owner == null)
				{
					basemap = _basemap;
				}
				else
				{
					Guid id = this.BasemapId;
					basemap = _owner.GetBasemap(id);
				}

				return basemap;
			}
			set
			{
				EntryPoint();

				if (_owner == null)
				{
					_basemap = value;
				}
				else
				{
					// The local reference is cleared so the owner becomes the only holder.
					// AddBasemap returns the id the getter uses later. This setter raises no
					// change event.
					_basemap = null;
					Guid id = _owner.AddBasemap(value);
					this.BasemapId = id;
				}
			}
		}

		public SlideTitle Title
		{
			get
			{
				EntryPoint();

				SlideTitle title = _title;
				return title;
			}
			set
			{
				EntryPoint();

				_title = value;
				RaiseChanged(SlideChangeStatus.Modified);
			}
		}

		[InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
		public SlideAudio Audio
		{
			get
			{
				EntryPoint();

				SlideAudio audio = _slideAudio;
				return audio;
			}
			set
			{
				EntryPoint();

				_slideAudio = value;
				RaiseChanged(SlideChangeStatus.Modified);
			}
		}

		[InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
		public Collection<SlidePopup> PresentationPopups
		{
			get
			{
				EntryPoint();

				Collection<SlidePopup> slidePopups = _slidePopups;
				return slidePopups;
			}
			set
			{
				EntryPoint();

				_slidePopups = value;
				RaiseChanged(SlideChangeStatus.Modified);
			}
		}

		[InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never), XmlAttribute]
		public TransitionType TransitionType
		{
			get
			{
				EntryPoint();

				TransitionType transitionType = _transitionType;
				return transitionType;
			}
			set
			{
				EntryPoint();

				_transitionType = value;
				RaiseChanged(SlideChangeStatus.Modified);
			}
		}

		[XmlAttribute, InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
		public string TransitionTime
		{
			get
			{
				EntryPoint();

				string transitionTime = _transitionTime;
				return transitionTime;
			}
			set
			{
				EntryPoint();

				_transitionTime = value;
				RaiseChanged(SlideChangeStatus.Modified);
			}
		}

		/// <summary>
		/// Performs a shallow clone of this object.
		/// </summary>
		/// <returns>The cloned Slide.</returns>
		public Slide Clone()
		{
			EntryPoint();

			// MemberwiseClone copies field references. The clone therefore shares the same id
			// list, thumbnail, viewpoint, popup collection and owner, so adding to one slide's id
			// list also shows up in the other.
			Slide clone = this.MemberwiseClone() as Slide;
			return clone;
		}

		#endregion

		#region Public Internal Methods

		[XmlIgnore]
		internal PresentationInternal Owner
		{
			get
			{
				PresentationInternal owner = _owner;
				return owner;
			}
			// Attaching an owner moves a locally held basemap into it. For example, a slide built
			// from a map keeps the map's basemap in _basemap; on attach, the Basemap setter passes
			// it to AddBasemap, sets BasemapId and clears _basemap.
			set
			{
				_owner = value;

				if ((_owner != null) && (_basemap != null))
				{
					this.Basemap = _basemap;
				}
			}
		}

		/// <summary>
		/// Only slides attached to an owner report changes. A detached slide changes without any
		/// event.
		/// </summary>
		private void RaiseChanged(SlideChangeStatus status)
		{
			SlideEventArgs e = null;

			if (Owner != null)
			{
				e = new SlideEventArgs();
				e.Slide = this;
				e.Status = status;
				Owner.RaiseSlideChanged(e);
			}
		}

		#endregion
	}
	#region Other

	[Serializable, InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
	public class DocumentVersionException : ExplorerException
	{
		/// <summary>
		/// The message carries the build number, so 1200 gives "Created with build 1200".
		/// </summary>
		public DocumentVersionException(int createdWithBuild) 
			: base("Created with build " + createdWithBuild)
		{
			
		}
	}

	/// <summary>
	/// Document error information.
	/// </summary>
	[InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class NmfDocumentError
	{
		private uint _threadId;

		[DllImport("kernel32.dll")]
		private static extern uint GetCurrentThreadId();

		/// <summary>
		/// Records the thread and checks for STA as Slide does. This class has no EntryPoint, so
		/// _threadId is only stored.
		/// </summary>
		private void OnConstruction()
		{
			_threadId = GetCurrentThreadId();
			ESRI.ArcGISExplorer.Internal.Environment.Init();
			ComHelpers.CheckSTAThread();
		}

		/// <summary>
		/// OnConstruction runs before the properties are assigned, so a failed STA check stops
		/// construction early.
		/// </summary>
		public NmfDocumentError(string message, NmfDocumentCode code, int lineNumber)
		{
			OnConstruction();
			this.Code = code;
			this.Item = message;
			this.LineNumber = lineNumber;
		}

		#region Fields

		public NmfDocumentCode Code { get; set; }
		public string Item { get; set; }
		public int LineNumber { get; set; }

		#endregion
	}

	#endregion
}
