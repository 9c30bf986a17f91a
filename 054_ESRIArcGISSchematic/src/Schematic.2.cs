namespace ESRI.ArcGIS.Schematic {

	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using ESRI.ArcGIS;

	/// <summary>
	/// The runtime binds this ComImport class to the COM coclass with this Guid, and
	/// ClassInterfaceType.None means no class interface is generated, so callers reach the members
	/// only through the listed interfaces. There is no managed implementation, so every member here
	/// must keep the exact signature of the COM interface it stands for.
	/// </summary>
	[
		ClassInterface(ClassInterfaceType.None),
		Guid("192d196b-7a68-4d79-b51e-0dfacafcbae8")
	]
	[ComImport()]
	public class SchematicWorkspaceClass : SchematicWorkspace,ISchematicWorkspace,ISchematicDatabaseRelease {
		/// <summary>
		/// The runtime forwards this InternalCall to the COM object. The name goes across as a
		/// BSTR, and the result comes back as a runtime-callable wrapper around the dataset
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Schematic.ISchematicDataset get_SchematicDatasetByName(
			[In,MarshalAs(UnmanagedType.BStr)]
			string Name);
		/// <summary>
		/// C# compilers for .NET Framework 2.0 ignore the Optional attribute on ConfigKeyword, so
		/// C# callers must still pass an argument. Other callers may leave it out. The name and
		/// ConfigKeyword are marshalled as BSTRs, and SpatialRef is passed as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Schematic.ISchematicDataset CreateSchematicDataset(
			[In,MarshalAs(UnmanagedType.BStr)]
			string Name,
			[In,MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.Geometry.ISpatialReference SpatialRef,
			[Optional]
			[In,MarshalAs(UnmanagedType.BStr)]
			string ConfigKeyword);
		/// <summary>
		/// Upgrade takes no arguments and returns nothing, so any failure reaches the caller only
		/// as an exception mapped from the COM HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Upgrade();
	}

	/// <summary>
	/// Specifies at which ends of the links arrows are drawn.
	/// </summary>
	[
		Guid("9b334ce0-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgArrowMode {
		/// <summary>
		/// Arrows are disabled.
		/// </summary>
		esriNgNoArrow =         2046,	
		/// <summary>
		/// Arrows drawn only at the beginning of the links.
		/// </summary>
		esriNgOrigin =          2048,	
		/// <summary>
		/// Arrows drawn only at the end of the links.
		/// </summary>
		esriNgExtremity =       2047,	
		/// <summary>
		/// Arrows drawn at both ends of the links.
		/// </summary>
		esriNgEndPoints =       2049,		
	}

	/// <summary>
	/// Types of attributes used in schematic expressions .
	/// </summary>
	[
		Guid("9b334da6-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgAttributeType {
		/// <summary>
		/// A constant or a simple expression based on constants.
		/// </summary>
		esriNgConstantAttribute = 0,	
		/// <summary>
		/// An attribute of schematic element.
		/// </summary>
		esriNgFieldAttribute = 1,	
		/// <summary>
		/// An attribute to be used by schematic expressions.
		/// </summary>
		esriNgFormattedAttribute = 2,	
		/// <summary>
		/// An schematic function.
		/// </summary>
		esriNgFunctionAttribute = 3,	
		/// <summary>
		/// An attribute representing a coordinate value
		/// </summary>
		esriNgGeometryAttribute = 4,	
		/// <summary>
		/// A SQL expression
		/// </summary>
		esriNgQueryAttribute = 5,	
		/// <summary>
		/// TypeLibVar(64) marks the member as hidden in the type library. Its value still occupies
		/// slot 6, so this number must not be given to another member. The same applies to slots 7
		/// and 8 below.
		/// </summary>
		[TypeLibVar( 64 )]
		esriNgByFunctionsAttribute = 6,	
		/// <summary>
		/// Hidden like the member above, and its value 7 stays reserved.
		/// </summary>
		[TypeLibVar( 64 )]
		esriNgListPointsAttribute = 7,	
		/// <summary>
		/// Hidden like the members above, and its value 8 stays reserved. The visible numbering
		/// resumes at 9.
		/// </summary>
		[TypeLibVar( 64 )]
		esriNgPropertySetAttribute = 8,	
		/// <summary>
		/// A VBScript expression.
		/// </summary>
		esriNgScriptAttribute = 9,	
	}

	/// <summary>Specifies the effects of a filter on graphic properties of labels.</summary>
	[
		Guid("9b334cf2-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgBoundedFilterEffect {
		/// <summary>modifications of filter type</summary>
		esriNgBoundedFilterStatus = 1165,	
		/// <summary>modifications of lower bound</summary>
		esriNgBoundedFilterLowerValue = 1061,	
		/// <summary>modifications of upper bound</summary>
		esriNgBoundedFilterUpperValue = 1062,	
		/// <summary>Modification of symbol name</summary>
		esriNgBoundedFilterSymbolName = 1021,	
		/// <summary>Modification of line color</summary>
		esriNgBoundedFilterLineColor = 1000,	
		/// <summary>Modification of line style</summary>
		esriNgBoundedFilterLineStyle = 1001,	
		/// <summary>Modification of line width</summary>
		esriNgBoundedFilterLineWidth = 1002,	
		/// <summary>Modification of fill color</summary>
		esriNgBoundedFilterFillColor = 1006,	
		/// <summary>Modification of fill style</summary>
		esriNgBoundedFilterFillStyle = 1007,	
		/// <summary>Modification of hatch style</summary>
		esriNgBoundedFilterHatchStyle = 1008,	
		/// <summary>Modification of frame line color</summary>
		esriNgBoundedFilterFrameLineColor = 1188,	
		/// <summary>Modification of frame line style</summary>
		esriNgBoundedFilterFrameLineStyle = 1190,	
		/// <summary>Modification of frame line width</summary>
		esriNgBoundedFilterFrameLineWidth = 1191,	
		/// <summary>Modification of frame fill color</summary>
		esriNgBoundedFilterFrameFillColor = 1187,	
		/// <summary>Modification of frame fill style</summary>
		esriNgBoundedFilterFrameFillStyle = 1189,	
		/// <summary>Modification of frame hatch style</summary>
		esriNgBoundedFilterFrameHatchStyle = 1192,	
		/// <summary>Modification of frame visibility</summary>
		esriNgBoundedFilterFrameVisibility = 1186,	
		/// <summary>Modification of text alignment</summary>
		esriNgBoundedFilterTextAlignment = 1015,	
		/// <summary>Modification of text angle</summary>
		esriNgBoundedFilterTextAngle = 1012,	
		/// <summary>Modification of text color</summary>
		esriNgBoundedFilterTextColor = 1009,	
		/// <summary>Modification of text font</summary>
		esriNgBoundedFilterTextFont = 1011,	
		/// <summary>Modification of text precision (number of digits after the comma for floating point number)</summary>
		esriNgBoundedFilterTextPrecision = 1013,	
		/// <summary>Modification of text size</summary>
		esriNgBoundedFilterTextSize = 1010,	
		/// <summary>Modification of visibility mode.</summary>
		esriNgBoundedFilterVisibility = 1023,	
		/// <summary>Modification of label rotation</summary>
		esriNgBoundedFilterRotation = 1018,	
		/// <summary>Modification of label symmetry</summary>
		esriNgBoundedFilterSymmetry = 1019,	
		/// <summary>Modification of label scaling on the X axis</summary>
		esriNgBoundedFilterXScaling = 1193,	
		/// <summary>Modification of label scaling on the Y axis</summary>
		esriNgBoundedFilterYScaling = 1194,	
		/// <summary>Modification of label scaling on both the X and the Y axis</summary>
		esriNgBoundedFilterScaling = 1020,	
		/// <summary>Modification of legend visibility of the filter</summary>
		esriNgBoundedFilterLegendVisibility = 1233,	
		/// <summary>Modification of legend notes of the filter</summary>
		esriNgBoundedFilterLegendNotes = 1185,	
	}

	/// <summary>
	/// Defines the link effect on positionning of link points.
	/// </summary>
	[
		Guid("9b334cfd-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgComputeLinkPointMode {
		/// <summary>Link points are kept.</summary>
		esriNgKeepLinkPoints =  2059,	
		/// <summary>Link points are deleted.</summary>
		esriNgDeleteLinkPoints =  2058,	
	}

	/// <summary>Porvders from which data source type may be created.</summary>
	[
		Guid("9b334d07-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgDataSourceType {
		/// <summary>Microsoft jet engine (MS Access files).</summary>
		esriNgDAOJetEngineDatabase = 0,	
		/// <summary>DSN (database source name) over OBDC (Oracle).</summary>
		esriNgDAOOdbcDirectConnection = 1,	
		/// <summary>with login parameters (SDE, Oracle ...).</summary>
		esriNgADOConnectionWithParameters = 2,	
		/// <summary>without login parameters (SDE).</summary>
		esriNgADOConnectionWithoutParameters = 3,	
		/// <summary>SDE geodatabase connection.</summary>
		esriNgEsriGeodatabaseConnection = 4,	
		/// <summary>Persistence layer system</summary>
		esriNgApplicativeConnection = 5,	
	}

	/// <summary>Specifies the detectability mode of an element.</summary>
	/// <remarks>By default all the schematic elements are detectable.</remarks>
	[
		Guid("9b334cde-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgDetectability {
		/// <summary>The element is detectable.</summary>
		esriNgDetectable = 1,	
		/// <summary>The element is undetectable.</summary>
		esriNgUndetectable = 0,	
	}

	/// <summary>Geometric constraint used for detection of schematic elements.</summary>
	[
		Guid("122e3714-3679-4fac-9bef-a9e1e7f253bc")
	]
	public enum esriNgDetectionZoneType {
		/// <summary>Totally included in the detection area.</summary>
		esriNgTotallyIncluded = 2098,
		/// <summary>Partially included in the detection area.</summary>
		esriNgPartiallyIncluded = 2097,	
	}

	/// <summary>
	/// Defines the element type search mode linked to a digited element (AddToNetwork Tool).
	/// </summary>
	[
		Guid("9b334d0a-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgDigitType {
		/// <summary>To search node.</summary>
		esriNgDigitNode = 0,	
		/// <summary>To search connected link.</summary>
		esriNgDigitConnectedLink = 1,	
		/// <summary>To search link (connected link or sublink).</summary>
		esriNgDigitLink = 2,	
		/// <summary>To search drawing.</summary>
		esriNgDigitDrawing = 3,	
	}

	/// <summary>
	/// The property codes here match those in the filter, drawing, node, link and flag effect
	/// enums: 1000 is always line color, 1021 is always symbol name, and so on. A value cast from
	/// one of these enums to another therefore keeps its meaning, and a code changed in one enum
	/// would break that match.
	/// </summary>
	[
		Guid("9b334d71-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgDirectPropertyEffect {
		/// <summary>
		/// Indicates that the symbol is being set.
		/// </summary>
		esriNgDirectPropertySymbolName =  1021,	
		/// <summary>
		/// Indicates that the line color is being set.
		/// </summary>
		esriNgDirectPropertyLineColor =  1000,	
		/// <summary>
		/// Indicates that the line style is being set.
		/// </summary>
		esriNgDirectPropertyLineStyle =  1001,	
		/// <summary>
		/// Indicates that the line width is being set.
		/// </summary>
		esriNgDirectPropertyLineWidth =  1002,	
		/// <summary>
		/// Indicates that the fill color is being set.
		/// </summary>
		esriNgDirectPropertyFillColor =  1006,	
		/// <summary>
		/// Indicates that the fill style is being set.
		/// </summary>
		esriNgDirectPropertyFillStyle =  1007,	
		/// <summary>
		/// Indicates that the hatch style is being set.
		/// </summary>
		esriNgDirectPropertyHatchStyle =  1008,	
		/// <summary>
		/// Indicates that the frame line color is being set.
		/// </summary>
		esriNgDirectPropertyFrameLineColor =  1188,	
		/// <summary>
		/// Indicates that the frame line style is being set.
		/// </summary>
		esriNgDirectPropertyFrameLineStyle =  1190,	
		/// <summary>
		/// Indicates that the frame line width is being set.
		/// </summary>
		esriNgDirectPropertyFrameLineWidth =  1191,	
		/// <summary>
		/// Indicates that the frame fill color is being set.
		/// </summary>
		esriNgDirectPropertyFrameFillColor =  1187,	
		/// <summary>
		/// Indicates that the frame fill style is being set.
		/// </summary>
		esriNgDirectPropertyFrameFillStyle =  1189,	
		/// <summary>
		/// Indicates that the frame hatch style is being set.
		/// </summary>
		esriNgDirectPropertyFrameHatchStyle =  1192,	
		/// <summary>
		/// Indicates that the frame visibility mode is being set.
		/// </summary>
		esriNgDirectPropertyFrameVisibility =  1186,	
		/// <summary>
		/// Indicates that the text alignment is being set.
		/// </summary>
		esriNgDirectPropertyTextAlignment =  1015,	
		/// <summary>
		/// Indicates that the text angle is being set.
		/// </summary>
		esriNgDirectPropertyTextAngle =  1012,	
		/// <summary>
		/// Indicates that the text color is being set.
		/// </summary>
		esriNgDirectPropertyTextColor =  1009,	
		/// <summary>
		/// Indicates that the text font is being set.
		/// </summary>
		esriNgDirectPropertyTextFont =  1011,	
		/// <summary>
		/// Indicates that the text precision is being set.
		/// </summary>
		esriNgDirectPropertyTextPrecision =  1013,	
		/// <summary>
		/// Indicates that the text size is being set.
		/// </summary>
		esriNgDirectPropertyTextSize =  1010,	
		/// <summary>
		/// Indicates that the visibility is being set.
		/// </summary>
		esriNgDirectPropertyVisibility =  1023,	
		/// <summary>
		/// Indicates that the rotation is being set.
		/// </summary>
		esriNgDirectPropertyRotation =  1018,	
		/// <summary>
		/// Indicates that the symmetry is being set.
		/// </summary>
		esriNgDirectPropertySymmetry =  1019,	
		/// <summary>
		/// Indicates that the x scaling is being set.
		/// </summary>
		esriNgDirectPropertyXScaling =  1193,	
		/// <summary>
		/// Indicates that the y scaling is being set.
		/// </summary>
		esriNgDirectPropertyYScaling =  1194,	
		/// <summary>
		/// Indicates that the x and y scaling are being set.
		/// </summary>
		esriNgDirectPropertyScaling =  1020,	
	}

	/// <summary>Specifies the chromatic effects of a discrete filter.</summary>
	[
		Guid("9b334cf3-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgDiscreteFilterEffect {
		/// <summary>Associated with modification of filter type</summary>
		esriNgDiscreteFilterStatus = 1165,	
		/// <summary>Associated with filter value modification.</summary>
		esriNgDiscreteFilterValue = 1060,	
		/// <summary>Associated with symbol change.</summary>
		esriNgDiscreteFilterSymbolName = 1021,	
		/// <summary>Associated with line color change.</summary>
		esriNgDiscreteFilterLineColor = 1000,	
		/// <summary>Associated with line style change.</summary>
		esriNgDiscreteFilterLineStyle = 1001,	
		/// <summary>Associated with line width change.</summary>
		esriNgDiscreteFilterLineWidth = 1002,	
		/// <summary>Associated with fill color change.</summary>
		esriNgDiscreteFilterFillColor = 1006,	
		/// <summary>Associated with fill style change.</summary>
		esriNgDiscreteFilterFillStyle = 1007,	
		/// <summary>Associated with hatch style change.</summary>
		esriNgDiscreteFilterHatchStyle = 1008,	
		/// <summary>Associated with frame line color change.</summary>
		esriNgDiscreteFilterFrameLineColor = 1188,	
		/// <summary>Associated with frame line style change.</summary>
		esriNgDiscreteFilterFrameLineStyle = 1190,	
		/// <summary>Associated with frame line width change.</summary>
		esriNgDiscreteFilterFrameLineWidth = 1191,	
		/// <summary>Associated with frame fill color change.</summary>
		esriNgDiscreteFilterFrameFillColor = 1187,	
		/// <summary>Associated with frame fill style change.</summary>
		esriNgDiscreteFilterFrameFillStyle = 1189,	
		/// <summary>Associated with frame hatch style change.</summary>
		esriNgDiscreteFilterFrameHatchStyle = 1192,	
		/// <summary>Associated with frame visibility change.</summary>
		esriNgDiscreteFilterFrameVisibility = 1186,	
		/// <summary>Associated with text alignement change.</summary>
		esriNgDiscreteFilterTextAlignment = 1015,	
		/// <summary>Associated with text angle change.</summary>
		esriNgDiscreteFilterTextAngle = 1012,	
		/// <summary>Associated with text color change.</summary>
		esriNgDiscreteFilterTextColor = 1009,	
		/// <summary>Associated with text font change.</summary>
		esriNgDiscreteFilterTextFont = 1011,	
		/// <summary>Associated with text precision change (number of digits after the comma for floating point number)</summary>
		esriNgDiscreteFilterTextPrecision = 1013,	
		/// <summary>Associated with text size change.)</summary>
		esriNgDiscreteFilterTextSize = 1010,	
		/// <summary>Associated with visibility mode change.</summary>
		esriNgDiscreteFilterVisibility = 1023,	
		/// <summary>Associated with rotation change.</summary>
		esriNgDiscreteFilterRotation = 1018,	
		/// <summary>Associated with symmetry change.</summary>
		esriNgDiscreteFilterSymmetry = 1019,	
		/// <summary>Associated with X scale change.</summary>
		esriNgDiscreteFilterXScaling = 1193,	
		/// <summary>Associated with Y scale change.</summary>
		esriNgDiscreteFilterYScaling = 1194,	
		/// <summary>Associated with X and Y scale change.</summary>
		esriNgDiscreteFilterScaling = 1020,	
		/// <summary>Associated with modification of legend visibility of the filter.</summary>
		esriNgDiscreteFilterLegendVisibility = 1233,	
		/// <summary>Associated with modification of legend notes of the filter.</summary>
		esriNgDiscreteFilterLegendNotes = 1185,	
	}

	/// <summary>Specifies the graphic effects of a drawing.</summary>
	[
		Guid("9b334cee-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgDrawingEffect {
		/// <summary>Modification of drawing symbol name</summary>
		esriNgDrawingSymbolName = 1021,	
		/// <summary>Modification of drawing line color</summary>
		esriNgDrawingLineColor = 1000,	
		/// <summary>Modification of drawing line style</summary>
		esriNgDrawingLineStyle = 1001,	
		/// <summary>Modification of drawing line width</summary>
		esriNgDrawingLineWidth = 1002,	
		/// <summary>Modification of drawing fill color</summary>
		esriNgDrawingFillColor = 1006,	
		/// <summary>Modification of drawing fill style</summary>
		esriNgDrawingFillStyle = 1007,	
		/// <summary>Modification of drawing hatch</summary>
		esriNgDrawingHatchStyle = 1008,	
		/// <summary>Modification of drawing frame line color</summary>
		esriNgDrawingFrameLineColor = 1188,	
		/// <summary>Modification of drawing frame line style</summary>
		esriNgDrawingFrameLineStyle = 1190,	
		/// <summary>Modification of drawing frame line width</summary>
		esriNgDrawingFrameLineWidth = 1191,	
		/// <summary>Modification of drawing frame fill color</summary>
		esriNgDrawingFrameFillColor = 1187,	
		/// <summary>Modification of drawing frame fill style</summary>
		esriNgDrawingFrameFillStyle = 1189,	
		/// <summary>Modification of drawing frame hatch style</summary>
		esriNgDrawingFrameHatchStyle = 1192,	
		/// <summary>Modification of drawing frame visibility</summary>
		esriNgDrawingFrameVisibility = 1186,	
		/// <summary>Modification of drawing text alignment</summary>
		esriNgDrawingTextAlignment = 1015,	
		/// <summary>Modification of drawing text angle</summary>
		esriNgDrawingTextAngle = 1012,	
		/// <summary>Modification of drawing text color</summary>
		esriNgDrawingTextColor = 1009,	
		/// <summary>Modification of drawing text font</summary>
		esriNgDrawingTextFont = 1011,	
		/// <summary>Modification of text precision (number of digits after the comma for floating point number)</summary>
		esriNgDrawingTextPrecision = 1013,	
		/// <summary>Modification of drawing text size</summary>
		esriNgDrawingTextSize = 1010,	
		/// <summary>Modification of drawing visibility</summary>
		esriNgDrawingVisibility = 1023,	
		/// <summary>Modification of drawing rotation</summary>
		esriNgDrawingRotation = 1018,	
		/// <summary>Modification of drawing symmetry</summary>
		esriNgDrawingSymmetry = 1019,	
		/// <summary>Modification of drawing X scale</summary>
		esriNgDrawingXScaling = 1193,	
		/// <summary>Modification of drawing Y scale</summary>
		esriNgDrawingYScaling = 1194,	
		/// <summary>Modification of drawing X and Y scale</summary>
		esriNgDrawingScaling = 1020,	
		/// <summary>Modification of drawing detectability</summary>
		esriNgDrawingDetectability = 1022,	
		/// <summary>Modification of drawing highlighting mode</summary>
		ngDrawiesriNgHighlighting = 1024,	
		/// <summary>Modification of drawing priority</summary>
		esriNgDrawingPriority = 1025,	
		/// <summary>Modification of drawing mobility</summary>
		esriNgDrawingMobility = 1174,	
		/// <summary>Modification of drawing resizability</summary>
		esriNgDrawingResizability = 1175,	
		/// <summary>Modification of drawing selectability</summary>
		esriNgDrawingSelectability = 1173,	
	}

	/// <summary>Specifies the graphic effects of an element type filter.</summary>
	[
		Guid("9b334cf1-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgElementTypeEffect {
		/// <summary>Associated with separator change.</summary>
		esriNgElementTypeSeparator = 1126,	
		/// <summary>Associated with interline spacing change.</summary>
		esriNgElementTypeInterlineSpacing = 1127,	
		/// <summary>Associated with symbol change.</summary>
		esriNgElementTypeSymbolName = 1021,	
		/// <summary>Associated with line color change.</summary>
		esriNgElementTypeLineColor = 1000,	
		/// <summary>Associated with line style change.</summary>
		esriNgElementTypeLineStyle = 1001,	
		/// <summary>Associated with line width change.</summary>
		esriNgElementTypeLineWidth = 1002,	
		/// <summary>Associated with fill color change.</summary>
		esriNgElementTypeFillColor = 1006,	
		/// <summary>Associated with fill style change.</summary>
		esriNgElementTypeFillStyle = 1007,	
		/// <summary>Associated with hatch style change.</summary>
		esriNgElementTypeHatchStyle = 1008,	
		/// <summary>Associated with frame line color change.</summary>
		esriNgElementTypeFrameLineColor = 1188,	
		/// <summary>Associated with frame line style change.</summary>
		esriNgElementTypeFrameLineStyle = 1190,	
		/// <summary>Associated with frame line width change.</summary>
		esriNgElementTypeFrameLineWidth = 1191,	
		/// <summary>Associated with frame fill color change.</summary>
		esriNgElementTypeFrameFillColor = 1187,	
		/// <summary>Associated with frame fill style change.</summary>
		esriNgElementTypeFrameFillStyle = 1189,	
		/// <summary>Associated with frame hatch style change.</summary>
		esriNgElementTypeFrameHatchStyle = 1192,	
		/// <summary>Associated with frame visibility mode change.</summary>
		esriNgElementTypeFrameVisibility = 1186,	
		/// <summary>Associated with text alignement change.</summary>
		esriNgElementTypeTextAlignment = 1015,	
		/// <summary>Associated with text angle change.</summary>
		esriNgElementTypeTextAngle = 1012,	
		/// <summary>Associated with text color change.</summary>
		esriNgElementTypeTextColor = 1009,	
		/// <summary>Associated with text font change.</summary>
		esriNgElementTypeTextFont = 1011,	
		/// <summary>Associated with text precision change (number of digits after the comma).</summary>
		esriNgElementTypeTextPrecision = 1013,	
		/// <summary>Associated with text size change.</summary>
		esriNgElementTypeTextSize = 1010,	
		/// <summary>Associated with visibility mode change.</summary>
		esriNgElementTypeVisibility = 1023,	
		/// <summary>Associated with rotation change</summary>
		esriNgElementTypeRotation = 1018,	
		/// <summary>Associated with symmetry change</summary>
		esriNgElementTypeSymmetry = 1019,	
		/// <summary>Associated with X scale change</summary>
		esriNgElementTypeXScaling = 1193,	
		/// <summary>Associated with Y scale change</summary>
		esriNgElementTypeYScaling = 1194,	
		/// <summary>Associated with X and Y scale change</summary>
		esriNgElementTypeScaling = 1020,	
		/// <summary>Associated with detectability change.</summary>
		esriNgElementTypeDetectability = 1022,	
		/// <summary>Associated with highlighting state change.</summary>
		esriNgElementTypeHighlightedState = 1024,	
		/// <summary>Associated with priority change.</summary>
		esriNgElementTypePriority = 1025,	
		/// <summary>Associated with mobility change.</summary>
		esriNgElementTypeMobility = 1174,	
		/// <summary>Associated with resizability change.</summary>
		esriNgElementTypeResizability = 1175,	
		/// <summary>Associated with modification of the element selectability (selectable or not).</summary>
		esriNgElementTypeSelectability = 1173,	
		/// <summary>Modification of legend visibility of the element.</summary>
		esriNgElementTypeLegendVisibility = 1233,	
		/// <summary>Modification of legend notes of the element.</summary>
		esriNgElementTypeLegendNotes = 1185,	
	}

	/// <summary>Specifies the type of the schematic element.</summary>
	[
		Guid("9b334cfb-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgElementTypeEnum {
		/// <summary>All element types.</summary>
		[TypeLibVar( 64 )]
		esriNgElementAll =      -1,	
		/// <summary>Schematic element type is NODE.</summary>
		esriNgElementNode =     2006,	
		/// <summary>Schematic element type is NODE on link.</summary>
		esriNgElementNodeOnLink =  1998,	
		/// <summary>Schematic element type is LINK.</summary>
		esriNgElementLink =     2004,	
		/// <summary>Schematic element type is SUBLINK.</summary>
		esriNgElementSubLink =  1999,	
		/// <summary>Schematic element type is DRAWING.</summary>
		esriNgElementDrawing =  2008,	
	}

	[
		Guid("9b334ce4-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgEnabledState {
		/// <summary>
		/// Enabled is 1 and disabled is 0, so default(esriNgEnabledState) is esriNgDisabled.
		/// </summary>
		esriNgEnabled = 1,
		/// <summary>
		/// Zero is the value an unset field of this enum holds.
		/// </summary>
		esriNgDisabled = 0,
	}

	/// <summary>Specifies through which end of a link a link is attached to a node.</summary>
	[
		Guid("9b334d02-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgEndPoint {
		/// <summary>link is attached by its origin node</summary>
		esriNgOriginNode =      2045,	
		/// <summary>link is attached by its extremity node.</summary>
		esriNgExtremityNode =   2044,	
		/// <summary>link is attached by both its origin and extremity node.</summary>
		esriNgOriginAndExtremityNode =  -1,	
	}

	/// <summary>Specifies the file type when exporting to graphic formats.</summary>
	[
		Guid("9b334dce-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgExportFileType {
		/// <summary>
		/// The values are passed as plain integers across COM, so 0 and 1 must stay fixed.
		/// </summary>
		esriNgBmpFile = 0,
		esriNgWmfFile = 1,
	}

	/// <summary>
	/// These values run in sequence from 0 to 8 and are exchanged as integers, so inserting or
	/// reordering members would change which type a stored number means.
	/// </summary>
	[
		Guid("58de3246-c81b-4408-8495-cd3b40690f9b")
	]
	public enum esriNgFieldType {
		/// <summary>
		/// Zero is also the default value, so an unset field reads as a small integer type.
		/// </summary>
		esriNgFieldTypeSmallInteger = 0,
		esriNgFieldTypeInteger = 1,
		esriNgFieldTypeSingle = 2,
		esriNgFieldTypeDouble = 3,
		esriNgFieldTypeString = 4,
		esriNgFieldTypeDate = 5,
		esriNgFieldTypeOID = 6,
		esriNgFieldTypeGeometry = 7,
		esriNgFieldTypeBlob = 8,
	}

	/// <summary>
	/// No member uses 2, and esriNgFillStyleEmpty (4) is listed before esriNgFillStyleHatch (3).
	/// The values, not the order in the source, carry the meaning.
	/// </summary>
	[
		Guid("9b334cd7-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgFillStyle {
		/// <summary>
		/// Used to specify hollow symbol inside the element
		/// </summary>
		esriNgFillStyleHollow = 0,	
		/// <summary>
		/// Used to specifiy opaque symbol inside the element
		/// </summary>
		esriNgFillStyleSolid = 1,	
		/// <summary>
		/// Used to specify an empty symbol inside the element
		/// </summary>
		esriNgFillStyleEmpty =  4,	
		/// <summary>
		/// Used to specify a symbol with hatched lines inside the element
		/// </summary>
		esriNgFillStyleHatch = 3,	
	}

	/// <summary>
	/// These codes are a subset of the shared property codes, and every member has the same number
	/// as its counterpart in the other effect enums.
	/// </summary>
	[
		Guid("9b334db6-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgFilterEffect {
		/// <summary>
		/// The trailing helpstring text is an inert comment and has no effect on the type library.
		/// </summary>
		esriNgFilterSymbolName =  1021,	// [helpstring("Associated with symbol change.")]
		esriNgFilterLineColor =  1000,	// [helpstring("Associated with line color change.")]
		esriNgFilterLineStyle =  1001,	// [helpstring("Associated with line style change.")]
		esriNgFilterLineWidth =  1002,	// [helpstring("Associated with line width change.")]
		esriNgFilterFillColor =  1006,	// [helpstring("Associated with fill color change.")]
		esriNgFilterFillStyle =  1007,	// [helpstring("Associated with fill style change.")]
		esriNgFilterHatchStyle =  1008,	// [helpstring("Associated with hatch style change.")]
		esriNgFilterFrameLineColor =  1188,	// [helpstring("Associated with frame line color change.")]
		esriNgFilterFrameLineStyle =  1190,	// [helpstring("Associated with frame line style change.")]
		esriNgFilterFrameLineWidth =  1191,	// [helpstring("Associated with frame line width change.")]
		esriNgFilterFrameFillColor =  1187,	// [helpstring("Associated with frame fill color change.")]
		esriNgFilterFrameFillStyle =  1189,	// [helpstring("Associated with frame fill style change.")]
		esriNgFilterFrameHatchStyle =  1192,	// [helpstring("Associated with frame hatch style change.")]
		esriNgFilterFrameVisibility =  1186,	// [helpstring("Associated with frame visibility change.")]
		esriNgFilterTextAlignment =  1015,	// [helpstring("Associated with text alignement change.")]
		esriNgFilterTextAngle =  1012,	// [helpstring("Associated with text angle change.")]
		esriNgFilterTextColor =  1009,	// [helpstring("Associated with text color change.")]
		esriNgFilterTextFont =  1011,	// [helpstring("Associated with text font change.")]
		esriNgFilterTextPrecision =  1013,	// [helpstring("Associated with text precision change (number of digits after the comma for floating point number)")]
		esriNgFilterTextSize =  1010,	// [helpstring("Associated with text size change.")]
		esriNgFilterVisibility =  1023,	// [helpstring("Associated with visibility mode change.")]
		esriNgFilterRotation =  1018,	// [helpstring("Associated with rotation change.")]
		esriNgFilterSymmetry =  1019,	// [helpstring("Associated with symmetry change.")]
		esriNgFilterXScaling =  1193,	// [helpstring("Associated with X scale change.")]
		esriNgFilterYScaling =  1194,	// [helpstring("Associated with Y scale change.")]
		esriNgFilterScaling =  1020,	// [helpstring("Associated with X and Y scale change.")]
	}

	/// <summary>Specifies the condition on which the attribute match.</summary>
	[
		Guid("9b334d04-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgFilterSelectionMode {
		/// <summary>Select all attributes equal to the selected item.</summary>
		esriNgFilterEqual =     2089,	
		/// <summary>Select all the attributes different from the selected item.</summary>
		esriNgFilterDifferent = 2088,
	}

	/// <summary>
	/// Specifies the link point positionning mode when moving a node.
	/// </summary>
	[
		Guid("9b334d0c-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgFlagAttachementMode {
		/// <summary>Link are attached to label by their alignment point (left or right)</summary>
		esriNgStandard =        2056,	
		/// <summary>Link are attached to labels by label extremeties that are nearest.</summary>
		esriNgShortest =        2075,	
	}

	/// <summary>
	/// Defines the effect of schematic filters on graphic properties of flags.
	/// </summary>
	[
		Guid("9b334ced-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgFlagEffect {
		/// <summary>
		/// These flag codes reuse the shared property codes; for example, 1022 detectability and
		/// 1173 selectability mean the same as in the node and drawing effects.
		/// </summary>
		esriNgFlagSymbolName =  1021,	// [helpstring("Associated with symbol change.")]
		esriNgFlagLineColor =  1000,	// [helpstring("Associated with line color change.")]
		esriNgFlagLineStyle =  1001,	// [helpstring("Associated with line style change.")]
		esriNgFlagLineWidth =  1002,	// [helpstring("Associated with line width change.")]
		esriNgFlagFillColor =  1006,	// [helpstring("Associated with fill color change.")]
		esriNgFlagFillStyle =  1007,	// [helpstring("Associated with fill style change.")]
		esriNgFlagHatchStyle =  1008,	// [helpstring("Associated with hatch style change.")]
		esriNgFlagFrameLineColor =  1188,	// [helpstring("Associated with frame line color change.")]
		esriNgFlagFrameLineStyle =  1190,	// [helpstring("Associated with frame line style change.")]
		esriNgFlagFrameLineWidth =  1191,	// [helpstring("Associated with frame line width change.")]
		esriNgFlagFrameFillColor =  1187,	// [helpstring("Associated with frame fill color change.")]
		esriNgFlagFrameFillStyle =  1189,	// [helpstring("Associated with frame fill style change.")]
		esriNgFlagFrameHatchStyle =  1192,	// [helpstring("Associated with frame hatch style change.")]
		esriNgFlagFrameVisibility =  1186,	// [helpstring("Associated with frame visibility change.")]
		esriNgFlagTextAlignment =  1015,	// [helpstring("Associated with text alignement change.")]
		esriNgFlagTextAngle =  1012,	// [helpstring("Associated with text angle change.")]
		esriNgFlagTextColor =  1009,	// [helpstring("Associated with text color change.")]
		esriNgFlagTextFont =  1011,	// [helpstring("Associated with text font change.")]
		esriNgFlagTextPrecision =  1013,	// [helpstring("Associated with text precision change (number of digits after the comma for floating point number)")]
		esriNgFlagTextSize =  1010,	// [helpstring("Associated with text size change.")]
		esriNgFlagVisibility =  1023,	// [helpstring("Associated with visibility mode change.")]
		esriNgFlagRotation =  1018,	// [helpstring("Associated with rotation change.")]
		esriNgFlagSymmetry =  1019,	// [helpstring("Associated with symmetry change.")]
		esriNgFlagXScaling =  1193,	// [helpstring("Associated with X scale change.")]
		esriNgFlagYScaling =  1194,	// [helpstring("Associated with Y scale change.")]
		esriNgFlagScaling =  1020,	// [helpstring("Associated with X and Y scale change.")]
		esriNgFlagDetectability =  1022,	// [helpstring("Associated with detectability change.")]
		esriNgFlagHighlightedState =  1024,	// [helpstring("Associated with highlightable mode change.")]
		esriNgFlagPriority =  1025,	// [helpstring("Associated with priority change.")]
		esriNgFlagMobility =  1174,	// [helpstring("Associated with mobility change.")]
		esriNgFlagResizability =  1175,	// [helpstring("Associated with resizability change.")]
		esriNgFlagSelectability =  1173,	// [helpstring("Associated with modification of the element selectability (selectable or not).")]
	}

	/// <summary>Defines filter effects on graphical properties of model that flag a feaure.</summary>
	[
		Guid("9b334cea-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgFlagModelEffect {
		/// <summary>Modification of flag position on segment</summary>
		esriNgFlagModelPositionOnSegment = 1093,	
		/// <summary>Modification of flag angle shifting</summary>
		esriNgFlagModelShiftAngle = 1095,	
		/// <summary>Modification of flag distance shifting</summary>
		esriNgFlagModelShiftDistance = 1094,	
		/// <summary>Modification of flag X shift</summary>
		esriNgFlagModelXShift = 1096,	
		/// <summary>Modification of flag Y shift</summary>
		esriNgFlagModelYShift = 1097,	
		/// <summary>Modification of symbol name</summary>
		esriNgFlagModelSymbolName = 1021,	
		/// <summary>Modification of line color</summary>
		esriNgFlagModelLineColor = 1000,	
		/// <summary>Modification of line style</summary>
		esriNgFlagModelLineStyle = 1001,	
		/// <summary>Modification of line width</summary>
		esriNgFlagModelLineWidth = 1002,	
		/// <summary>Modification of fill color</summary>
		esriNgFlagModelFillColor = 1006,	
		/// <summary>Modification of fill style</summary>
		esriNgFlagModelFillStyle = 1007,	
		/// <summary>Modification of hatch style</summary>
		esriNgFlagModelHatchStyle = 1008,	
		/// <summary>Modification of frame line color</summary>
		esriNgFlagModelFrameLineColor = 1188,	
		/// <summary>Modification of frame line style</summary>
		esriNgFlagModelFrameLineStyle = 1190,	
		/// <summary>Modification of frame line width</summary>
		esriNgFlagModelFrameLineWidth = 1191,	
		/// <summary>Modification of frame fill color</summary>
		esriNgFlagModelFrameFillColor = 1187,	
		/// <summary>Modification of frame fill style</summary>
		esriNgFlagModelFrameFillStyle = 1189,	
		/// <summary>Modification of frame hatch style</summary>
		esriNgFlagModelFrameHatchStyle = 1192,	
		/// <summary>Modification of frame visibility</summary>
		esriNgFlagModelFrameVisibility = 1186,	
		/// <summary>Modification of text alignment</summary>
		esriNgFlagModelTextAlignment = 1015,	
		/// <summary>Modification of text angle</summary>
		esriNgFlagModelTextAngle = 1012,	
		/// <summary>Modification of text color</summary>
		esriNgFlagModelTextColor = 1009,	
		/// <summary>Modification of text font name</summary>
		esriNgFlagModelTextFont = 1011,	
		/// <summary>Modification of text precision (number of digits after the comma for floating point number)</summary>
		esriNgFlagModelTextPrecision = 1013,	
		/// <summary>Modification of text size</summary>
		esriNgFlagModelTextSize = 1010,	
		/// <summary>Modification of visibility mode</summary>
		esriNgFlagModelVisibility = 1023,	
		/// <summary>Modification of rotation</summary>
		esriNgFlagModelRotation = 1018,	
		/// <summary>Modification of symmetry</summary>
		esriNgFlagModelSymmetry = 1019,	
		/// <summary>Modification of X scale</summary>
		esriNgFlagModelXScaling = 1193,	
		/// <summary>Modification of Y scale</summary>
		esriNgFlagModelYScaling = 1194,	
		/// <summary>Modification of both X and Y scale</summary>
		esriNgFlagModelScaling = 1020,	
		/// <summary>Modification of detectability</summary>
		esriNgFlagModelDetectability = 1022,	
		/// <summary>Modification of highlighting</summary>
		esriNgFlagModelHighlightedState = 1024,	
		/// <summary>Modification of priority</summary>
		esriNgFlagModelPriority = 1025,	
		/// <summary>Modification of mobility</summary>
		esriNgFlagModelMobility = 1174,	
		/// <summary>Modification of resizability</summary>
		esriNgFlagModelResizability = 1175,	
		/// <summary>Modification of the element selectability (selectable or not).</summary>
		esriNgFlagModelSelectability = 1173,	
	}

	/// <summary>Specifies flow direction of a link.</summary>
	[
		Guid("9b334ddb-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgFlowDirection {
		/// <summary>
		/// Zero is default(esriNgFlowDirection), so a link whose direction was never set reads as
		/// uninitialized rather than as with or against the flow.
		/// </summary>
		esriNgFlowUnintialized =        0,	
		esriNgWithFlow =        1,	
		esriNgAgainstFlow =     2,	
		esriNgFlowIndeterminate =       3,	
	}

	/// <summary>
	/// X and Y are single coordinates, while esriNgPointsCoordinates (2) stands for a list of X and
	/// Y pairs.
	/// </summary>
	[
		Guid("9b334da8-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgGeometryType {
		esriNgXCoordinate = 0,	// [helpstring("X coordinate")]
		esriNgYCoordinate = 1,	// [helpstring("Y coordinate")]
		esriNgPointsCoordinates = 2,	// [helpstring("List of X and Y coordinates")]
	}

	/// <summary>Specifies position of handle during an element resizing mode.</summary>
	[
		Guid("9b334ddf-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgHandlePosition {
		/// <summary>up/left handle selected</summary>
		esriNgHandleTopLeft =           12,	
		/// <summary>up/right handle selected</summary>
		esriNgHandleTopRight =          32,	
		/// <summary>low/left handle selected</summary>
		esriNgHandleBottomLeft =        14,	
		/// <summary>low/right handle selected</summary>
		esriNgHandleBottomRight =       34,	
	}

	/// <summary>Values used by interactors to specify a hatched type symbol used inside the element.</summary>
	[
		Guid("9b334cd8-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgHatchStyle {
		/// <summary>Hatched symbol with horizontal lines</summary>
		esriNgHatchHorizontal = 1,	
		/// <summary>Hatched symbol with vertical lines</summary>
		esriNgHatchVertical = 2,
		/// <summary>Hatched symbol  with upper diagonal lines (45 degrees)</summary>
		esriNgHatch45 = 3,	
		/// <summary>Hatched symbol  with lower diagonal lines (135 degrees)</summary>
		esriNgHatch135 = 4,	
	}

	/// <summary>
	/// Highlighted is 1 and not highlighted is 0, so the default value is not highlighted.
	/// </summary>
	[
		Guid("9b334cdf-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgHighlightedState {
		esriNgHighlighted = 1,
		esriNgNotHighlighted = 0,
	}

	/// <summary>Defines highlighting effect.</summary>
	[
		Guid("9b334dc9-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgHighlightingEffectType {
		/// <summary>
		/// The name here is FillHatch, but 1008 is the same code that the other effect enums call
		/// HatchStyle, and 1192 matches FrameHatchStyle. Text properties other than color have no
		/// highlighting code.
		/// </summary>
		esriNgHighlightLineColor =  1000,	// [helpstring("Associated with line color highlighting.") ]
		esriNgHighlightLineStyle =  1001,	// [helpstring("Associated with line style highlighting.") ]
		esriNgHighlightLineWidth =  1002,	// [helpstring("Associated with line width highlighting.") ]
		esriNgHighlightFillColor =  1006,	// [helpstring("Associated with fill color highlighting.") ]
		esriNgHighlightFillStyle =  1007,	// [helpstring("Associated with fill style highlighting.") ]
		esriNgHighlightFillHatch =  1008,	// [helpstring("Associated with hatch style highlighting.") ]
		esriNgHighlightTextColor =  1009,	// [helpstring("Associated with text color highlighting.") ]
		esriNgHighlightFrameLineColor =  1188,	// [helpstring("Associated with frame line color highlighting.") ]
		esriNgHighlightFrameLineStyle =  1190,	// [helpstring("Associated with frame line style highlighting.") ]
		esriNgHighlightFrameLineWidth =  1191,	// [helpstring("Associated with frame line width highlighting.") ]
		esriNgHighlightFrameFillColor =  1187,	// [helpstring("Associated with frame fill color highlighting.") ]
		esriNgHighlightFrameFillStyle =  1189,	// [helpstring("Associated with frame fill style highlighting.") ]
		esriNgHighlightFrameFillHatch =  1192,	// [helpstring("Associated with frame hatch style highlighting.") ]
		esriNgHighlightFrameVisibility =  1186,	// [helpstring("Associated with frame visibility highlighting.") ]
	}

	/// <summary>
	/// Defines the mode that positionnates elements when spatially filtering a diagram (Place Elements Command).
	/// </summary>
	[
		Guid("9b334d0f-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgInitialPositionMode {
		/// <summary>Use shape of the elements stored in the geodatabase.</summary>
		esriNgDB =      0,	
		/// <summary>Center elements in their spatial filter.</summary>
		esriNgCenter =  1,	
		/// <summary>Preserve element in their initial position.</summary>
		esriNgNothing = 2,	
		/// <summary>Place them according to their last visit.</summary>
		esriNgLastSaved = 3,	
	}

	/// <summary>
	/// Defines the tools available for mapping the schematic interactor (SchematicMapInteractorClass).
	/// </summary>
	[
		Guid("9b334d09-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgInteractorMode {
		/// <summary>Select mode</summary>
		esriNgModeSelect =      0,	
		/// <summary>
		/// ZOOM In mode
		/// </summary>
		esriNgModeZoomIn =      1,	
		/// <summary>
		/// ZOOM Out mode
		/// </summary>
		esriNgModeZoomOut =     2,	
		/// <summary>
		/// Panning mode
		/// </summary>
		esriNgModePan =         3,	
		/// <summary>
		/// Drawing Mode (create or select drawings).
		/// </summary>
		esriNgModeEdit =        4,	
		/// <summary>
		/// Digitizing mode
		/// </summary>
		esriNgModeDigit =       5,	
		/// <summary>
		/// Drag and drop mode
		/// </summary>
		esriNgModeDragAndDrop = 6,	
		/// <summary>Zoom in dynamic mode</summary>
		esriNgModeZoomInLogic = 7,	
		/// <summary>Zoom out dynamic mode</summary>
		esriNgModeZoomOutLogic = 8,	
		/// <summary>
		/// Move label mode 
		/// </summary>
		esriNgModeMoveLabel = 9,	
		/// <summary>
		/// Move element mode 
		/// </summary>
		esriNgModeMoveElement = 10,	
		/// <summary>Indicates mode allowing edition of link vertices</summary>
		esriNgModeEditLinkPoint = 11,	
		/// <summary>Indicates mode allowing change of axis ratio of element symbols</summary>
		esriNgModeSymbolScaleXY = 12,	
		/// <summary>Indicates mode in which both an element or its label can be moved.</summary>
		esriNgModeMoveElementOrLabel = 13,	
		/// <summary>Indicates mode in which a link point can be moved</summary>
		esriNgModeMoveLinkPoint = 14,	
		/// <summary>Indicates mode in which a link point can be added</summary>
		esriNgModeAddLinkPoint = 15,	
		/// <summary>Indicates mode in which a link point can be removed.</summary>
		esriNgModeRemoveLinkPoint = 16,	
	}

	/// <summary>Specifies whether labels attached to an FlagModel are displayed or not.</summary>
	[
		Guid("9b334ce2-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgLabelDisplayMode {
		/// <summary>label is not displayed</summary>
		esriNgDisplayDisabled =   0,	
		/// <summary>label is displayed with its filter name</summary>
		esriNgDisplayFilterName =       2038,	
		/// <summary>label is displayed with its property value</summary>
		esriNgDisplayPropertyValue =    2037,
	}

	/// <summary>
	/// Defines the effect of schematic filters on graphic properties of labels.
	/// </summary>
	[
		Guid("9b334cf6-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgLabelEffect {
		/// <summary>Modification of label text alignment</summary>
		esriNgLabelTextAlignment = 1015,	
		/// <summary>Modification of label text angle</summary>
		esriNgLabelTextAngle = 1012,	
		/// <summary>Modification of label text color</summary>
		esriNgLabelTextColor = 1009,	
		/// <summary>Modification of label text precision (number of digits after the comma for floating point number)</summary>
		esriNgLabelTextPrecision = 1013,	
		/// <summary>Modification of label text size</summary>
		esriNgLabelTextSize = 1010,	
		/// <summary>Modification of label text font name</summary>
		esriNgLabelTextFont = 1011,	
		/// <summary>Modification of label text Separator</summary>
		esriNgLabelTextSeparator =  1126,	
		/// <summary>Modification of label text interline spacing</summary>
		esriNgLabelInterlineSpacing =  1127,	
		/// <summary>Modification of text background color</summary>
		esriNgLabelTextBackgroundColor =  1232,	
		/// <summary>Modification of label detectability</summary>
		esriNgLabelDetectability = 1022,	
		/// <summary>Modification of label visibility</summary>
		esriNgLabelVisibility = 1023,	
		/// <summary>Modification of label highlightable mode</summary>
		esriNgLabelHighlightedState = 1024,	
	}

	/// <summary>specifies label position relative to the element it labels.</summary>
	[
		Guid("9b334ce3-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgLabelPlacement {
		/// <summary>Label is drawn above the element.</summary>
		esriNgAbove =   2066,	
		/// <summary>Label is drawn below the element.</summary>
		esriNgBelow =   2065,	
	}

	/// <summary>
	/// Defines the Legend display mode.
	/// </summary>
	[
		Guid("9b334d0b-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgLegendDisplayMode {
		/// <summary>Standard display mode.</summary>
		esriNgLegendStandardMode = 0,	
		/// <summary>Legend with count of element by filter mode.</summary>
		esriNgLegendCountMode = 1,
	}

	/// <summary>
	/// The values start at 1, so default(esriNgLineStyle), which is 0, matches no named member.
	/// </summary>
	[
		Guid("9b334cd6-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgLineStyle {
		/// <summary>
		/// Used to specifiy plain lines from start to endpoint of the element.
		/// </summary>
		esriNgLineStyleSolid = 1,	
		/// <summary>
		/// Used to specify dashed lines between start and endpoint of the element.
		/// </summary>
		esriNgLineStyleDashed = 2,	
		/// <summary>
		/// Used to specify dotted lines between start and endpoint of the element.
		/// </summary>
		esriNgLineStyleDotted = 3,	
		/// <summary>
		/// Used to specify dashed dotted lines between start and endpoint of the element.
		/// </summary>
		esriNgLineStyleDashedDotted = 4,	
		/// <summary>
		/// Used to specify dash dot dot lines between start and endpoint of the element.
		/// </summary>
		esriNgLineStyleDashDotDot = 5,	
	}

	/// <summary>
	/// Defines the effect of schematic filters on graphic properties of links.
	/// </summary>
	[
		Guid("9b334cef-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgLinkEffect {
		/// <summary>
		/// Arrow mode (1031) appears only among the link effects. Its value is taken from
		/// esriNgArrowMode. There are no frame, text, scaling or resizability codes for links.
		/// </summary>
		esriNgLinkLineColor =   1000,	// [helpstring("Mofication of line color")]
		esriNgLinkLineStyle =   1001,	// [helpstring("Modification of line style")]
		esriNgLinkLineWidth =   1002,	// [helpstring("Modification of line width")]
		esriNgLinkArrowMode =   1031,	// [helpstring("Modification of arrow mode (disable, at the beginning of links, at the end, at both ends).")]
		esriNgLinkFillColor =   1006,	// [helpstring("Modification of fill color")]
		esriNgLinkFillStyle =   1007,	// [helpstring("Modification of fill style")]
		esriNgLinkHatchStyle =  1008,	// [helpstring("Modification of hatch style")]
		esriNgLinkVisibility =  1023,	// [helpstring("Modification of visibility mode")]
		esriNgLinkDetectability =  1022,	// [helpstring("Modification of detectability")]
		esriNgLinkHighlightedState =  1024,	// [helpstring("Modification of highlighting mode")]
		esriNgLinkPriority =  1025,	// [helpstring("Modification of priority")]
		esriNgLinkMobility =  1174,	// [helpstring("Modification of mobility")]
		esriNgLinkSelectability =  1173,	// [helpstring("Modification of the element selectability (selectable or not)")]
	}

	/// <summary>
	/// Specifies the way margin handling modifies the graphic during move modes.
	/// </summary>
	[
		Guid("9b334d00-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgMarginMode {
		/// <summary>Stretch the graphics</summary>
		esriNgRelativeMargin =  2084,	
		/// <summary>Shrink the graphics</summary>
		esriNgAbsoluteMargin =  2085,	
	}

	/// <summary>
	/// Defines types of schematic projects elements
	/// </summary>
	[
		Guid("9b334d08-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgMetaType {
		/// <summary>Type of element = element : Node, Link, Flag, Label, Basic ....</summary>
		esriNgMetaTypeElement = 0,	
		/// <summary>Specifies schematic diagram element.</summary>
		esriNgMetaTypeDiagram = 1,	
		/// <summary>Specifies schematic ELegend</summary>
		[TypeLibVar( 64 )]
		esriNgMetaTypeLegendGroup = 2,	
		/// <summary>Specifies a schematic view</summary>
		esriNgMetaTypeView = 3,	
		/// <summary>Specifies a schematic Legend Entry</summary>
		[TypeLibVar( 64 )]
		esriNgMetaTypeLegendProperty = 4,	
		/// <summary>Specifies a schematic Legend filter description</summary>
		[TypeLibVar( 64 )]
		esriNgMetaTypeLegendPropertyFilter = 5,	
		/// <summary>Specifies an unknown usage</summary>
		[TypeLibVar( 64 )]
		esriNgMetaTypeUndefined = 6,	
	}

	/// <summary>
	/// Movable is 1 and unmovable is 0, so an unset value reads as unmovable.
	/// </summary>
	[
		Guid("9b334cda-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgMobility {
		/// <summary>
		/// The element can be moved interactively or using schematic editing tools.
		/// </summary>
		esriNgMovable = 1,	
		/// <summary>
		/// The element can only be moved from using schematic editing commands.
		/// </summary>
		esriNgUnmovable = 0,	
	}

	/// <summary>
	/// These values count from 0 and are passed as plain integers, so left click is also the
	/// default.
	/// </summary>
	[
		Guid("9b334cd2-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgMouseClick {
		/// <summary>Left button pressed</summary>
		esriNgLeftClick = 0,	
		/// <summary>Right button pressed</summary>
		esriNgRightClick = 1,	
		/// <summary>Left button pressed two time in a row</summary>
		esriNgLeftDblClick = 2,	
	}

	/// <summary>
	/// Defines the kind of move that will be realized on shifting labels.
	/// </summary>
	[
		Guid("9b334cff-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgMoveMode {
		/// <summary>Relative move</summary>
		esriNgRelativeMove =    2084,	
		/// <summary>Absolute move</summary>
		esriNgAbsoluteMove =    2085,
	}

	/// <summary>
	/// Defines the effect of schematic filters on node graphic properties.
	/// </summary>
	[
		Guid("9b334cec-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgNodeEffect {
		/// <summary>
		/// The node codes match the shared property codes one for one, including 1175 for
		/// resizability, which the link effects do not have.
		/// </summary>
		esriNgNodeSymbolName =  1021,	// [helpstring("Modification of symbol name.")]
		esriNgNodeLineColor =  1000,	// [helpstring("Modification of line color.")]
		esriNgNodeLineStyle =  1001,	// [helpstring("Modification of line style.")]
		esriNgNodeLineWidth =  1002,	// [helpstring("Modification of line width.")]
		esriNgNodeFillColor =  1006,	// [helpstring("Modification of fill color.")]
		esriNgNodeFillStyle =  1007,	// [helpstring("Modification of fill style.")]
		esriNgNodeHatchStyle =  1008,	// [helpstring("Modification of hatch style.")]
		esriNgNodeFrameLineColor =  1188,	// [helpstring("Modification of frame line color.")]
		esriNgNodeFrameLineStyle =  1190,	// [helpstring("Modification of frame line style.")]
		esriNgNodeFrameLineWidth =  1191,	// [helpstring("Modification of frame line width.")]
		esriNgNodeFrameFillColor =  1187,	// [helpstring("Modification of frame fill color.")]
		esriNgNodeFrameFillStyle =  1189,	// [helpstring("Modification of frame fill style.")]
		esriNgNodeFrameHatchStyle =  1192,	// [helpstring("Modification of frame hatch style.")]
		esriNgNodeFrameVisibility =  1186,	// [helpstring("Modification of frame visibility.")]
		esriNgNodeTextAlignment =  1015,	// [helpstring("Modification of text alignment.")]
		esriNgNodeTextAngle =  1012,	// [helpstring("Modification of text angle.")]
		esriNgNodeTextColor =  1009,	// [helpstring("Modification of text color.")]
		esriNgNodeTextFont =  1011,	// [helpstring("Modification of text font.")]
		esriNgNodeTextPrecision =  1013,	// [helpstring("Modification of text precision (number of digits after the comma for floating point number).")]
		esriNgNodeTextSize =  1010,	// [helpstring("Modification of text size.")]
		esriNgNodeVisibility =  1023,	// [helpstring("Modification of visibility mode.")]
		esriNgNodeRotation =  1018,	// [helpstring("Modification of node rotation.")]
		esriNgNodeSymmetry =  1019,	// [helpstring("Modification of node symmetry.")]
		esriNgNodeXScaling =  1193,	// [helpstring("Modification of node X scale.")]
		esriNgNodeYScaling =  1194,	// [helpstring("Modification of node Y scale.")]
		esriNgNodeScaling =  1020,	// [helpstring("Modification of node X and Y scale.")]
		esriNgNodeDetectability =  1022,	// [helpstring("Modification of detectability.")]
		esriNgNodeHighlightedState =  1024,	// [helpstring("Modification of highlighting mode.")]
		esriNgNodePriority =  1025,	// [helpstring("Modification of priority.")]
		esriNgNodeMobility =  1174,	// [helpstring("Modification of mobility.")]
		esriNgNodeResizability =  1175,	// [helpstring("Modification of resizability.")]
		esriNgNodeSelectability =  1173,	// [helpstring("Modification of the element selectability (selectable or not).")]
	}

	/// <summary>
	/// Specifies when a link orientation must be automatically changed in the workspace when modulating its geometry (region topology: adding vertices, ....)
	/// </summary>
	[
		Guid("9b334d03-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgOrientationMode {
		/// <summary>Automatic change links orientation</summary>
		esriNgOriented =        2072,	
		/// <summary>No change link orientation</summary>
		esriNgNotOriented =     2073,	
	}

	/// <summary>
	/// Specifies in which graphic colorimetry (call color transformation function) converting colors when dragging a model flag or label from one view to another.
	/// </summary>
	[
		Guid("9b334cf7-d75f-11d4-8262-00500487cc1a")
	]
	public enum esriNgPatternModelColorModeType {
		/// <summary>
		/// Assigns color modification to all the filters of the diagram.
		/// </summary>
		esriNgPatternModelSlave = 1,	
		/// <summary>
		/// Does not assign color modification to all the filters of the diagram. 
		/// Copies the new color mode only to the filters that are common to both diagrams.
		/// </summary>
		esriNgPatternModelNotSlave = 0,	
	}
}
