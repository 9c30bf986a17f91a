/*
 * Declares the enumerations, one struct, one interface and one delegate that the mapping namespace
 * uses to describe change notifications, symbols, layers, tracking, KML content and zoom levels.
 * Enumerations without explicit values number their members from 0 in declaration order, so
 * inserting or reordering a member changes the numbers of the members after it. Many public types
 * carry InternalUseOnly and EditorBrowsable(Never), which hides them from editor completion while
 * leaving them public. IPopupManager is the only member with methods to implement.
 */
using System;
using System.Runtime.InteropServices;
using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;
namespace ESRI.ArcGISExplorer.Mapping
{
	internal enum NavigatorLocalizedString
	{
		esriNavigatorLocalizedStringResetNorth,
		esriNavigatorLocalizedStringResetTilt,
		esriNavigatorLocalizedStringFullExtent,
		esriNavigatorLocalizedStringClickMoveNorth,
		esriNavigatorLocalizedStringClickMoveEast,
		esriNavigatorLocalizedStringClickMoveSouth,
		esriNavigatorLocalizedStringClickMoveWest,
		esriNavigatorLocalizedStringDragZoomInOut,
		esriNavigatorLocalizedStringDragTiltUpDown,
		esriNavigatorLocalizedStringClickZoomIn,
		esriNavigatorLocalizedStringClickZoomOut,
		esriNavigatorLocalizedStringClickTiltUp,
		esriNavigatorLocalizedStringClickTiltDown,
		esriNavigatorLocalizedStringDragRotate,
		esriNavigatorLocalizedStringIndicatesTilt,
	};
	/// <summary>
	/// This enum is not marked Flags, so its members are 0 to 3 and combining them gives another
	/// member: QuickDisplayRefresh | VisibilityRefresh is 1 | 2 = 3, which is FullCacheRefresh.
	/// </summary>
	internal enum RefreshLayerOptions
	{
		None,
		QuickDisplayRefresh,
		VisibilityRefresh,
		FullCacheRefresh,
	};
	/// <summary>
	/// Its only member, LayerReconnected, is 0, the same number as MapItemChangeStatus.Adding, so a
	/// cast between the two enums turns one into the other.
	/// </summary>
	internal enum MapItemChangeStatusInternal
	{
		LayerReconnected,
	};
	public enum LabelVisibility
	{
		Hidden,
		VisibleOnMouseOver,
		Visible,
	};
	public enum SymbolType
	{
		/// <summary>
		/// Unknown is set to -1 so that the real kinds keep 0 to 2: Marker is 0, Line is 1 and Fill
		/// is 2.
		/// </summary>
		Unknown = -1,
		Marker,
		Line,
		Fill,
	};
	[InternalUseOnly]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public enum ImageOverlayType
	{
		Map,
		Slide,
		Foreground,
		Logo,
		Snapshot,
	};
	/// <summary>
	/// Most add and remove statuses come in before-and-after pairs, such as Adding and Added or
	/// RemovingChild and RemovedChild.
	/// </summary>
	public enum MapItemChangeStatus
	{
		Adding,
		Added,
		Removing,
		Removed,
		AddingChild,
		AddedChild,
		RemovingChild,
		RemovedChild,
		LayerConnected,
		LayerDisconnected,
		LayerDrawingOrder,
		Visibility,
		Symbology,
		Transparency,
		Geometry,
		Name,
		Viewpoint,
		Basemap,
		Expanded,
		Collapsed,
		Position,
		ScaleRange,
		Attribution,
		PopupContent,
		RasterTransparentColor,
		LayerDescription,
		LayerCachePolicy,
		LayerRefreshInterval,
		LayerPopupProperties,
		Icon,
		LabelVisibility,
		QueryDefinition,
	};
	/// <summary>
	/// PointRemoved is declared last, so its number is 4, after Completed (2) and Cancelled (3).
	/// </summary>
	public enum TrackStatus
	{
		MouseMoved,
		PointAdded,
		Completed,
		Cancelled,
		PointRemoved,
	};
	public enum LayerCachePolicy
	{
		Retain,
		RemoveOnApplicationExit,
	};
	public enum Placement3D
	{
		AttachToSurface,
		AbsoluteElevation,
	};
	public enum LayerBehavior3D
	{
		Unknown,
		Draped,
		ElevationSource,
		Graphics3D,
		FlyTo,
	};
	public enum ShapeType
	{
		Unknown,
		Point,
		Vector,
		Polyline,
		Polygon,
		Envelope,
		Arrow,
		Circle,
	};
	public enum SizeMode
	{
		Absolute,
		Relative,
	};
	public enum SlideChangeStatus
	{
		Added,
		Removed,
		Moved,
		Modified,
		Thumbnail,
	};
	public enum KmlGraphicsType
	{
		None,
		Icon,
		Path,
		Polygon,
		Model,
		Mixed,
	};
	public enum KmlNodeType
	{
		Document,
		Folder,
		NetworkLink,
		Overlay,
		Graphics,
	};
	/// <summary>
	/// A tracking callback receives one TrackingInfo per call.
	/// </summary>
	public delegate void TrackDelegate(TrackingInfo info);
	/// <summary>
	/// Each member is a distinct power of two, so changes combine without overlap: Size | Color is
	/// 8 | 16 = 24, and None (0) means that nothing changed.
	/// </summary>
	[Flags]
	public enum SymbolPropertyChanges
	{
		None = 0,
		Name = 1,
		Category = 2,
		Id = 4,
		Size = 8,
		Color = 16,
		OutlineColor = 32,
		Hotspot = 64,
	};
	[InternalUseOnly]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public enum NavigatorPosition
	{
		BottomLeft,
		TopLeft,
	};
	[InternalUseOnly]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public enum PopupPositionPlacement
	{
		Automatic,
		TopLeft,
		TopCenter,
		TopRight,
		MiddleLeft,
		MiddleCenter,
		MiddleRight,
		BottomLeft,
		BottomCenter,
		BottomRight,
	};
	[InternalUseOnly]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public enum SymbolSourceType
	{
		Simple,
		Image,
	};
	[InternalUseOnly]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public enum ImageSourceLocation
	{
		None,
		Install,
		Inline,
	};
	[InternalUseOnly]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public enum SymbolSourceLocation
	{
		None,
		Install,
		Inline,
		Url,
	};
	[InternalUseOnly]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public enum ResamplingMethod
	{
		NearestNeighbor,
		BilinearInterpolation,
		CubicConvolution,
		Majority,
	};
	[InternalUseOnly]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public enum TransitionType
	{
		Bounce,
		Straight,
		Snap,
	};
	[InternalUseOnly]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public interface IPopupManager
	{
		void Activate(Popup popup);
		void Hide(Popup popup);
		/// <summary>
		/// The flag is marshalled as a single byte rather than the default four-byte Win32 BOOL.
		/// </summary>
		void HidePopups([MarshalAs(UnmanagedType.U1)]bool hidePopups);
		/// <summary>
		/// The return value is also marshalled as a single byte, to match HidePopups.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetIsVisible(Popup popup);
		void Refresh(Popup popup);
		void ExaggerationChanged();
	};
	[InternalUseOnly]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public enum SymbolCacheStatus
	{
		Ok,
		DownloadFailed,
		BitmapInvalid,
	};
	[InternalUseOnly]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public struct KmlTimeDataInfo
	{
		public bool UseTimeSpan;
		public bool UseTimeStamp;
		public int BeginTimeInterval;
		public int EndTimeInterval;
		public int TimeIntervalCount;
	};
	[InternalUseOnly]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public enum NmfDocumentCode
	{
		TaskRemoveFunctionalityAvailable,
		TaskRemoveFunctionalityNotAvailable,
		CustomTaskRemoved,
		LayerRemoveNotSupported,
		LayerDuplicatedInBasemap,
		InvalidChildItems,
		NmfDocumentIsNotAMap,
		XmlElementError,
	};
	[InternalUseOnly]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public enum PopupLayerType
	{
		None,
		PopupFields,
		PopupHyperlink,
	};
	/// <summary>
	/// Members run from Global (0) to Room (21), so the number of each level depends on its
	/// position in this list.
	/// </summary>
	public enum ZoomLevel
	{
		Global,
		Continent,
		Countries,
		Country,
		States,
		State,
		Counties,
		County,
		MetropolitanArea,
		Cities,
		City,
		Town,
		Neighborhood,
		CityBlocks,
		CityBlock,
		Buildings,
		Building,
		Houses,
		HouseProperty,
		House,
		Rooms,
		Room,
	};
}
