/*
 * Mapping enumerations, the classification break record, the fly-along callback type and the
 * interface for items that hold child map items.
 */
using System.ComponentModel;
using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;

namespace ESRI.ArcGISExplorer.Mapping
{
	[InternalUseOnly]
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal struct ClassificationBreakInformation
	{
		public double MaxValue;
		public string Label;
		public Symbol Symbol;
	}

	public enum CompassDirection
	{
		North = 0,
		NorthEast = 1,
		East = 2,
		SouthEast = 3,
		South = 4,
		SouthWest = 5,
		West = 6,
		NorthWest = 7,
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[InternalUseOnly]
	public enum CompressionType
	{
		None = 0,
		JPEG = 1,
		LZ77 = 2,
	}

	public enum DisplayEffect
	{
		None = 0,
		Flash = 1,
		Fade = 2,
		Sketch = 3,
	}

	/// <summary>
	/// Disconnected is declared last but is 0, so default(DisplayMode) is Disconnected; the 2D and
	/// 3D values equal their dimension counts.
	/// </summary>
	public enum DisplayMode
	{
		Display2D = 2,
		Display3D = 3,
		/// <summary>
		/// The display has no map drawn: its engine is not connected.
		/// </summary>
		Disconnected = 0,
	}

	public enum DisplayPosition
	{
		TopLeft = 0,
		TopCenter = 1,
		TopRight = 2,
		MiddleLeft = 3,
		MiddleCenter = 4,
		MiddleRight = 5,
		BottomLeft = 6,
		BottomCenter = 7,
		BottomRight = 8,
		Fill = 9,
		FillKeepAspectRatio = 10,
		/// <summary>
		/// Only Custom is hidden from editor browsing; the other positions stay visible.
		/// </summary>
		[InternalUseOnly]
		[EditorBrowsable(EditorBrowsableState.Never)]
		Custom = 11,
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[InternalUseOnly]
	public enum DisplayUnits
	{
		DegreesMinutesSeconds = 0,
		DecimalDegrees = 1,
		MGRS = 2,
		USNG = 3,
		DegreesMinutesDecimalSeconds = 4,
		DegreesDecimalMinutes = 5,
		TwoDCoordinateSystem = 6,
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[InternalUseOnly]
	public enum DocumentOpenAction
	{
		None = 0,
		ShowMapDescription = 1,
		StartPresentation = 2,
	}

	internal enum FeatureLayerType
	{
		Unknown = 0,
		Shapefile = 1,
		FileGeodatabase = 2,
		ArcSDE = 3,
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[InternalUseOnly]
	public delegate void FlyAlongDelegate(double position);

	public interface IMapItemParent
	{
		MapItemCollection ChildItems { get; }
	}
}
