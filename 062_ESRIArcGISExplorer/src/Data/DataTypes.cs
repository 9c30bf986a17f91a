/*
 * Enumerations and two interfaces the data layer uses to describe server browse filters, service
 * and source kinds, column types, geoprocessing parameters and tool states, table relationships
 * and geodatabase versions. Members marked InternalUseOnly with EditorBrowsable(Never) stay public
 * but are hidden from editor browsing. AGSBrowseTypes is a bit-flag set whose composite members
 * are sums of its single bits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;

namespace ESRI.ArcGISExplorer.Data
{
	/// <summary>
	/// Single service kinds take powers of two and composite members are their sums, so values are
	/// combined with | and tested with &amp;.
	/// </summary>
	[InternalUseOnly]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Flags]
	public enum AGSBrowseTypes
	{
		MapServer = 1,
		GlobeServer = 2,
		/// <summary>
		/// MapServer (1) | GlobeServer (2) = 3.
		/// </summary>
		MapAndGlobe = 3,
		FeatureServer = 3,
		GPServer = 4,
		GeoRss = 8,
		Wms = 16,
		Ims = 32,
		ImageServer = 64,
		/// <summary>
		/// Every bit from 1 to 64 except GPServer: 1+2+8+16+32+64 = 123, which is All (127) minus
		/// 4.
		/// </summary>
		NoGP = 123,
		All = 127,
		/// <summary>
		/// Portal (128) and Localhost (256) lie above All, so All does not include them.
		/// </summary>
		Portal = 128,
		Localhost = 256,
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[InternalUseOnly]
	public enum AGSVersion
	{
		V83 = 0,
		V90 = 1,
		V92 = 2,
		V93 = 3,
		V10 = 4,
		/// <summary>
		/// Latest is 6, so the value 5 has no name.
		/// </summary>
		Latest = 6,
	}

	public enum AuthenticationMode
	{
		DBMS = 0,
		OS = 1,
	}

	public enum BingMapsService
	{
		Unknown = 0,
		Road = 1,
		Aerial = 2,
		Hybrid = 3,
	}

	public enum ColumnType
	{
		SmallInteger = 0,
		Integer = 1,
		Single = 2,
		Double = 3,
		String = 4,
		Date = 5,
		OID = 6,
		Geometry = 7,
		Blob = 8,
		Raster = 9,
		GUID = 10,
		GlobalID = 11,
		XML = 12,
		URL = 13,
		SceneUrl = 14,
	}

	[InternalUseOnly]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public enum DataFileTransportType
	{
		Embedded = 0,
		Url = 1,
	}

	[InternalUseOnly]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public enum DataFileType
	{
		Test = 0,
	}

	public enum DataSourceType
	{
		/// <summary>
		/// Unknown is 0, so an unset field of this type reads as Unknown.
		/// </summary>
		Unknown = 0,
		ArcSDE = 1,
		FileGeodatabase = 2,
		File = 3,
		InMemory = 4,
	}

	public enum DomainType
	{
		Range = 0,
		CodedValue = 1,
	}

	public enum FilterSearchOptions
	{
		Undefined = 0,
		Intersects = 1,
		EnvelopeIntersects = 2,
		IndexIntersects = 3,
		Touches = 4,
		Overlaps = 5,
		Crosses = 6,
		Within = 7,
		Contains = 8,
	}

	[InternalUseOnly]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public enum GPLinearUnits
	{
		Unknown = 0,
		Inches = 1,
		Points = 2,
		Feet = 3,
		Yards = 4,
		Miles = 5,
		NauticalMiles = 6,
		Millimeters = 7,
		Centimeters = 8,
		Meters = 9,
		Kilometers = 10,
		DecimalDegress = 11,
		Decimeters = 12,
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[InternalUseOnly]
	public enum GPParameterDirection
	{
		In = 0,
		Out = 1,
	}

	[InternalUseOnly]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public enum GPParameterRequirement
	{
		Required = 0,
		Optional = 1,
		Derived = 2,
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[InternalUseOnly]
	public enum GPParameterType
	{
		String = 0,
		Double = 1,
		Long = 2,
		Bool = 3,
		Date = 4,
		LinearUnit = 5,
		File = 6,
		FeatureSet = 7,
		RecordSet = 8,
		Raster = 9,
		RasterLayer = 10,
		MultiValue = 11,
		Unsupported = 12,
		SQLExpression = 13,
		Data = 14,
	}

	[InternalUseOnly]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public enum GPToolStatus
	{
		New = 0,
		Submitted = 1,
		Waiting = 2,
		Executing = 3,
		Succeeded = 4,
		Failed = 5,
		TimedOut = 6,
		Cancelling = 7,
		Cancelled = 8,
		Deleting = 9,
		Deleted = 10,
	}

	public enum GeodatabaseType
	{
		File = 0,
		ArcSDE = 1,
		/// <summary>
		/// Only this member is hidden from editor browsing; the enum itself stays visible.
		/// </summary>
		[InternalUseOnly]
		[EditorBrowsable(EditorBrowsableState.Never)]
		InMemory = 2,
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[InternalUseOnly]
	public unsafe interface IMemoryRelationshipAccess
	{
		List<TableRelationship> MemoryRelationships { get; }
		/// <summary>
		/// This is the only member that takes a raw native pointer, which is why the interface is
		/// declared unsafe.
		/// </summary>
		void AddMemoryRelationship(string name, TableRelationship memoryRelationship, esriGeoDatabase.IRelationshipClassName* pRelClassName);
		void RemoveMemoryRelationship(string name, TableRelationship memoryRelationship);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[InternalUseOnly]
	public interface IMultiValueType
	{
		GPParameterType GetMultiValueType();
		string ToXmlString();
	}

	internal enum RowAccess
	{
		ReadWrite = 0,
		Update = 1,
	}

	public enum ServiceType
	{
		Unknown = 0,
		GlobeServer = 1,
		MapServer = 2,
		Ims = 3,
		Wms = 4,
		BingMaps = 5,
		OpenStreetMap = 6,
		ImageServer = 7,
		FeatureServer = 8,
		ArcGISOnline = 9,
	}

	public enum TableDiscoveryOptions
	{
		All = 0,
		NonSpatial = 1,
		Spatial = 2,
	}

	public enum TableJoinType
	{
		KeepAllOriginRows = 0,
		KeepOnlyMatchingRows = 1,
	}

	/// <summary>
	/// Numbering starts at 1, so default(TableRelationshipCardinality) is 0 and matches no named
	/// member; the same holds for TableRelationshipRole.
	/// </summary>
	public enum TableRelationshipCardinality
	{
		OneToOne = 1,
		OneToMany = 2,
		ManyToMany = 3,
	}

	public enum TableRelationshipRole
	{
		Any = 1,
		Origin = 2,
		Destination = 3,
	}

	public enum TableRelationshipType
	{
		Geodatabase = 0,
		Memory = 1,
		Any = 2,
	}

	public enum VersionAccess
	{
		Private = 0,
		Public = 1,
		Protected = 2,
	}

	public enum VersionType
	{
		Version = 0,
		HistoricalName = 1,
		HistoricalTimestamp = 2,
		None = 3,
	}
}
