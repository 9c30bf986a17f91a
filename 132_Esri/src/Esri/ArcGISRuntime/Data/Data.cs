/*
 * Declares public enums for data queries, editing, field types, spatial relationships and
 * statistics, plus the IFeatureSet interface for an enumerable set of features. Most enums start
 * at 0, while FieldType hides an Unknown member of -1, so an unset value falls on the first listed
 * member.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.UI;

namespace Esri.ArcGISRuntime.Data
{
	public enum ContingencyConstraintViolationType
	{
		Warning = 0,
		Error = 1
	}

	/// <summary>
	/// Values follow the alphabetical order of the names, so None is 7 and default(DrawingTool) is
	/// AutoCompletePolygon, not None.
	/// </summary>
	public enum DrawingTool
	{
		AutoCompletePolygon = 0,
		Circle = 1,
		DownArrow = 2,
		Ellipse = 3,
		FreeHand = 4,
		LeftArrow = 5,
		Line = 6,
		None = 7,
		Point = 8,
		Polygon = 9,
		Rectangle = 10,
		RightArrow = 11,
		Text = 12,
		Triangle = 13,
		UpArrow = 14
	}

	public enum EditOperation
	{
		Add = 0,
		Update = 1,
		Delete = 2
	}

	public enum FeatureRequestMode
	{
		Undefined = 0,
		OnInteractionCache = 1,
		OnInteractionNoCache = 2,
		ManualCache = 3
	}

	/// <summary>
	/// Unknown is -1 and hidden from editors, so an unset FieldType reads as Int16.
	/// </summary>
	public enum FieldType
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		Unknown = -1,
		Int16 = 0,
		Int32 = 1,
		Int64 = 2,
		Guid = 3,
		Float32 = 4,
		Float64 = 5,
		Date = 6,
		Text = 7,
		OID = 8,
		GlobalID = 9,
		Blob = 10,
		Geometry = 11,
		Raster = 12,
		Xml = 13,
		DateOnly = 14,
		TimeOnly = 15,
		TimestampOffset = 16
	}

	/// <summary>
	/// A feature set can be walked with foreach, and Fields, GeometryType and SpatialReference
	/// describe every feature it yields.
	/// </summary>
	public interface IFeatureSet : IEnumerable<Feature>
	{
		IReadOnlyList<Field> Fields { get; }
		GeometryType GeometryType { get; }
		SpatialReference SpatialReference { get; }
	}

	public enum QueryFeatureFields
	{
		IdsOnly = 0,
		Minimum = 1,
		LoadAll = 2
	}

	public enum RelationshipConstraintViolationType
	{
		None = 0,
		Cardinality = 1,
		Orphaned = 2
	}

	public enum SortOrder
	{
		Ascending = 0,
		Descending = 1
	}

	public enum SpatialRelationship
	{
		Relate = 0,
		Equals = 1,
		Disjoint = 2,
		Intersects = 3,
		Touches = 4,
		Crosses = 5,
		Within = 6,
		Contains = 7,
		Overlaps = 8,
		EnvelopeIntersects = 9,
		IndexIntersects = 10
	}

	/// <summary>
	/// Values are in alphabetical name order, from Average 0 to Variance 6.
	/// </summary>
	public enum StatisticType
	{
		Average = 0,
		Count = 1,
		Maximum = 2,
		Minimum = 3,
		StandardDeviation = 4,
		Sum = 5,
		Variance = 6
	}
}
