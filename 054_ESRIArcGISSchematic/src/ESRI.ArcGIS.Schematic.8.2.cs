using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.Schematic {
	#region COM Enums

	/// <summary>Possible types of draw mode for pattern.
	///</summary>
	[Guid("9B334CF8-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgPatternModelDrawModeType
	{
		/// <summary>The pattern elements are drawn continous along the path even if there is link extremities.</summary>
		esriNgPatternModelContinuous  = 2071,

		/// <summary>The pattern elements are drawn along a path broken by link extremities.</summary>
		esriNgPatternModelDiscontinuous  = 2070
	}


	/// <summary>Possible effects to be displayed in the pattern model effects panel.
	///</summary>
	[Guid("9B334CEB-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgPatternModelEffect
	{
		/// <summary>Color mode effect</summary>
		esriNgPatternModelColorMode  = 1086,

		/// <summary>Draw mode effect</summary>
		esriNgPatternModelDrawMode  = 1080,

		/// <summary>Orientation mode effect</summary>
		esriNgPatternModelOrientationMode  = 1033,

		/// <summary>Positioning mode effect</summary>
		esriNgPatternModelPositioningMode  = 1087,

		/// <summary>Max items on pattern segment effect</summary>
		esriNgPatternModelMaxItemsOnSegment  = 1088,

		/// <summary>Shift distance effect</summary>
		esriNgPatternModelShiftDistance  = 1094,

		/// <summary>Pattern spacing effect</summary>
		esriNgPatternModelSpacing  = 1089,

		/// <summary>Text or symbol string</summary>
		esriNgPatternModelText  = 1109,

		/// <summary>Symbol type effect</summary>
		esriNgPatternModelSymbolName  = 1021,

		/// <summary>Fore color effect</summary>
		esriNgPatternModelLineColor  = 1000,

		/// <summary>Line style effect</summary>
		esriNgPatternModelLineStyle  = 1001,

		/// <summary>Line width effect</summary>
		esriNgPatternModelLineWidth  = 1002,

		/// <summary>Background color effect</summary>
		esriNgPatternModelFillColor  = 1006,

		/// <summary>Draw mode effect</summary>
		esriNgPatternModelFillStyle  = 1007,

		/// <summary>Hatching effect</summary>
		esriNgPatternModelHatchStyle  = 1008,

		/// <summary>Text alignment</summary>
		esriNgPatternModelTextAlignment  = 1015,

		/// <summary>Text rotation angle</summary>
		esriNgPatternModelTextAngle  = 1012,

		/// <summary>Text color effect</summary>
		esriNgPatternModelTextColor  = 1009,

		/// <summary>Text font effect</summary>
		esriNgPatternModelTextFont  = 1011,

		/// <summary>Text precision</summary>
		esriNgPatternModelTextPrecision  = 1013,

		/// <summary>Text size effect</summary>
		esriNgPatternModelTextSize  = 1010,

		/// <summary>Scaling factor effect</summary>
		esriNgPatternModelScaling  = 1020
	}


	/// <summary>Possible pattern positioning modes.
	///</summary>
	[Guid("9B334CE5-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgPatternModelPositioningModeType
	{
		/// <summary>Set this spacing using percentage value as fraction of the total link length.</summary>
		esriNgRelativeSpacing  = 2095,

		/// <summary>Set this spacing using percentage value as fraction of the segment length.</summary>
		esriNgSegmentRelativeSpacing  = 2067,

		/// <summary>Set this spacing using value expressed in geographic units.</summary>
		esriNgAbsoluteSpacing  = 2068,

		/// <summary>Set this spacing using value expressed in geographic units, computed segment by segment.</summary>
		esriNgSegmentAbsoluteSpacing  = 2069,

		/// <summary>Set this spacing with space between two consecutive symbols/text equal to width of a pattern element.</summary>
		esriNgPatternWidthSpacing  = 2096,

		/// <summary>Order the pattern from the origin as defined in the Network Schematic model.</summary>
		esriNgPatternOrigin  = 2048,

		/// <summary>Order the pattern from the end vertex of the poly-line.</summary>
		esriNgPatternExtremity  = 2047
	}


	/// <summary>Possible types of pattern.
	///</summary>
	[Guid("9B334CF9-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgPatternType
	{
		/// <summary>Text element pattern type</summary>
		esriNgPatternText  = 1109,

		/// <summary>Symbol element pattern type</summary>
		esriNgPatternSymbol  = 1021
	}


	/// <summary>Possible effects to be displayed in the pole effects panel.
	///</summary>
	[Guid("9B334CF0-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgPoleEffect
	{
		/// <summary>Color effect</summary>
		esriNgPoleLineColor  = 1000,

		/// <summary>Line style effect</summary>
		esriNgPoleLineStyle  = 1001,

		/// <summary>Line width effect</summary>
		esriNgPoleLineWidth  = 1002,

		/// <summary>Visibility state effect</summary>
		esriNgPoleVisibility  = 1023,

		/// <summary>Detectability state effect</summary>
		esriNgPoleDetectability  = 1022,

		/// <summary>Highlighted state effect</summary>
		esriNgPoleHighlightedState  = 1024,

		/// <summary>Priority effect</summary>
		esriNgPolePriority  = 1025,

		/// <summary>Selectable state effect</summary>
		esriNgPoleSelectability  = 1173
	}


	/// <summary>Possible schematic Ports.
	///</summary>
	[Guid("9B334CFA-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgPortType
	{
		/// <summary>Label port identifier</summary>
		esriNgLabelPort  = 2026,

		/// <summary>Link port identifier</summary>
		esriNgLinkPort  = 2027,

		/// <summary>Pole port identifier</summary>
		esriNgPolePort  = 2028
	}


	/// <summary>Possible position modes for label.
	///</summary>
	[Guid("9B334CFE-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgPositionOnLinkMode
	{
		/// <summary>The label is positioned relative and parallel to the link</summary>
		esriNgRelativePosition  = 2084,

		/// <summary>The label is positioned absolutely and parallel to the link</summary>
		esriNgAbsolutePosition  = 2085
	}


	/// <summary>Possible schematic project effect.
	///</summary>
	[Guid("9B334CE9-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgProjectEffect
	{
		/// <summary>Default legend caption effect</summary>
		esriNgProjectLegendCaption  = 1241,

		/// <summary>Default margin of an element after fitting the element</summary>
		esriNgProjectFitMargin  = 2000,

		/// <summary>Default margin of all elements after fitting of all elements</summary>
		esriNgProjectFitAllMargin  = 2001,

		/// <summary>Defaut mode of fitting an element</summary>
		esriNgProjectFitMarginMode  = 2002,

		/// <summary>Default mode of fitting of all elements</summary>
		esriNgProjectFitAllMarginMode  = 2003,

		/// <summary>Path for location of the project</summary>
		esriNgProjectFolderPath  = 2004,

		/// <summary>Path for backup of diagrams</summary>
		esriNgProjectBackupPath  = 2005,

		/// <summary>Path for location of symbol</summary>
		esriNgProjectSymbolPath  = 1076,

		/// <summary>Default zoom rate</summary>
		esriNgProjectZoomRate  = 1242,

		/// <summary>Default zoom rate (LifeAnimation)</summary>
		esriNgProjectSmoothZoomRate  = 2006,

		/// <summary>Default pan rate</summary>
		esriNgProjectPanRate  = 2007,

		/// <summary>Default pan rate (LifeAnimation)</summary>
		esriNgProjectSmoothPanRate  = 2008,

		/// <summary>Boolean flag that activates error testing</summary>
		esriNgProjectErrorTesting  = 1073,

		/// <summary>Boolean flag that activates log recording</summary>
		esriNgProjectLogRecording  = 1074,

		/// <summary>Mode for highlighting</summary>
		esriNgProjectHighlightingMode  = 1234,

		/// <summary>Boolean flag that specifies if symbols are clipped to its parent element</summary>
		esriNgProjectSymbolClipping  = 1072,

		/// <summary>Default scaling factor of symbols</summary>
		esriNgProjectSymbolScaling  = 1066,

		/// <summary>Default geographic distance beetween the harness line of links and associated label</summary>
		esriNgProjectLinkLabelDistance  = 1067,

		/// <summary>Character used to separate tokens in textual or numeric properties</summary>
		esriNgProjectSeparator  = 1126,

		/// <summary>Vertical spacing beetween rows of a multi-row textual or numerical properties</summary>
		esriNgProjectInterlineSpacing  = 1127,

		/// <summary>Default line color</summary>
		esriNgProjectLineColor  = 1000,

		/// <summary>Default line style</summary>
		esriNgProjectLineStyle  = 1001,

		/// <summary>Default line width</summary>
		esriNgProjectLineWidth  = 1002,

		/// <summary>Default fill color</summary>
		esriNgProjectFillColor  = 1006,

		/// <summary>Default fill style</summary>
		esriNgProjectFillStyle  = 1007,

		/// <summary>Default hatch style</summary>
		esriNgProjectHatchStyle  = 1008,

		/// <summary>Default alignment for texts</summary>
		esriNgProjectTextAlignment  = 1015,

		/// <summary>Default angle for rotation of texts</summary>
		esriNgProjectTextAngle  = 1012,

		/// <summary>Default color for texts</summary>
		esriNgProjectTextColor  = 1009,

		/// <summary>Default font for texts</summary>
		esriNgProjectTextFont  = 1011,

		/// <summary>Default size for texts</summary>
		esriNgProjectTextSize  = 1010,

		/// <summary>Default symbol name for nodes</summary>
		esriNgProjectDefaultNodeSymbol  = 1078,

		/// <summary>Default symbol name for flags</summary>
		esriNgProjectDefaultFlagSymbol  = 1077,

		/// <summary>Default detection tolerance in millimeters between a mouse-down and a mouse-up event</summary>
		esriNgProjectDetectionTolerance  = 1247,

		/// <summary>Boolean flag that specifies if detecting highlighted zones</summary>
		esriNgProjectZoneDetection  = 1246
	}


	/// <summary>Possible name for available effects on element properties.
	///</summary>
	[Guid("9B334CF5-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgPropertyEffect
	{
		/// <summary>Boolean flag that specifies direct case of input data format.</summary>
		esriNgPropertyValueType  = 1048,

		/// <summary>Election of the property status among:<font color="#000000"> </font><font color="#000080">- Mandatory
		/// - Optional - Undefined - Ignored</font></summary>
		esriNgPropertyStatus  = 1046,

		/// <summary>Kind of property display.</summary>
		esriNgPropertyLabelDisplayMode  = 1047,

		/// <summary>Port for label placement adjustment.</summary>
		esriNgPropertyLabelPort  = 1106,

		/// <summary>Part of label adjusted on geographic position of connected schematic entity.</summary>
		esriNgPropertyLabelPlacement  = 1054,

		/// <summary>Boolean flag that specifies if labels are relatively or absolutely
		///positioned.</summary>
		esriNgPropertyLabelRelativePosition  = 1227,

		/// <summary>Absolute position of a label.</summary>
		esriNgPropertyLabelAbsolutePosition  = -1227,

		/// <summary>Maximum number of characters allowed to enter for a textual or numerical
		///property.</summary>
		esriNgPropertyStringLength  = 1052,

		/// <summary>Maximum number of decimal digits allowed to enter for a numerical property.</summary>
		esriNgPropertyDecimalPrecision  = 1053,

		/// <summary>User-defined alignment for texts.</summary>
		esriNgPropertyTextAlignment  = 1015,

		/// <summary>User-defined angle for rotation of texts.</summary>
		esriNgPropertyTextAngle  = 1012,

		/// <summary>User-defined color for texts.</summary>
		esriNgPropertyTextColor  = 1009,

		/// <summary>User-defined precision.</summary>
		esriNgPropertyTextPrecision  = 1013,

		/// <summary>User-defined size for texts.</summary>
		esriNgPropertyTextSize  = 1010,

		/// <summary>User-defined font for texts.</summary>
		esriNgPropertyTextFont  = 1011,

		/// <summary>Separator used to break textual and numerical properties into several tokens.</summary>
		esriNgPropertyTextSeparator  = 1126,

		/// <summary>Interline space used to render textual multirows properties.</summary>
		esriNgPropertyInterlineSpacing  = 1127,

		/// <summary>Color used to fill the rectangle defined around the text representing a property.</summary>
		esriNgPropertyTextBackgroundColor  = 1232,

		/// <summary>Boolean flag to control inclusion of property values in legends.</summary>
		esriNgPropertyLegendVisibility  = 1233,

		/// <summary>List of code values with appropriate message to be displayed in legends.</summary>
		esriNgPropertyLegendNotes  = 1185
	}


	/// <summary>Possible types of filters of a property.
	///</summary>
	[Guid("9B334D05-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgPropertyFilterType
	{
		/// <summary>Discrete filter type</summary>
		esriNgDiscreteFilterType  = 2060,

		/// <summary>Bounded filter type</summary>
		esriNgBoundedFilterType  = 2061
	}


	/// <summary>Possible types of schematic element properties.
	///</summary>
	[Guid("9B334D06-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgPropertyType
	{
		/// <summary>Textual property type</summary>
		esriNgTextualPropertyType  = 2063,

		/// <summary>Direct property type</summary>
		esriNgDirectPropertyType  = 2064,

		/// <summary>Discrete property type</summary>
		esriNgDiscretePropertyType  = 2060,

		/// <summary>Bounded property type</summary>
		esriNgBoundedPropertyType  = 2061
	}


	/// <summary>Possible effects to be displayed in the rasterImage effects panel.
	///</summary>
	[Guid("9B334CE6-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgRasterImageEffect
	{
		/// <summary>Color effect</summary>
		esriNgRasterImageColor  = 1152,

		/// <summary>Height effect</summary>
		esriNgRasterImageHeight  = 1155,

		/// <summary>Width effect</summary>
		esriNgRasterImageWidth  = 1154,

		/// <summary>Visibility state effect</summary>
		esriNgRasterImageVisibility  = 1023,

		/// <summary>Priority effect</summary>
		esriNgRasterImagePriority  = 1025
	}


	/// <summary>Redrawing mode.
	///</summary>
	[Guid("9B334D0D-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgRedrawMode
	{
		/// <summary>Redraw only the display zone containing changed schematics.</summary>
		esriNgRedrawChange  = 0,

		/// <summary>Redraw all the display zone.</summary>
		esriNgRedrawAll  = 1
	}


	/// <summary>Possible resizabilities.
	///</summary>
	[Guid("9B334CDC-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgResizability
	{
		/// <summary>Resizable schematics</summary>
		esriNgResizable  = 1,

		/// <summary>Unresizable schematics</summary>
		esriNgUnresizable  = 0
	}


	/// <summary>Possible saving policy.
	///</summary>
	[Guid("9B334DC0-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgSaveModeType
	{
		/// <summary>Saving of project by framework</summary>
		esriNgSaveByFramework  = 0,

		/// <summary>Saving of project by user</summary>
		esriNgNotSaveByFramework  = 1,

		/// <summary>User saving policy is undefined (before calling RequestSaving or ProvideSavingPath)</summary>
		esriNgSaveUndefined  = 2
	}


	/// <summary>Possible selectabilities.
	///</summary>
	[Guid("9B334CDD-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgSelectability
	{
		/// <summary>Selectable schematics</summary>
		esriNgSelectable  = 1,

		/// <summary>Unselectable schematics</summary>
		esriNgUnselectable  = 0
	}


	/// <summary>Possible selection styles.
	///</summary>
	[Guid("9B334DC8-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgSelectionStyleType
	{
		/// <summary>Selection style drawing only the schematic handle</summary>
		esriNgHandle  = 1,

		/// <summary>Selection style drawing only the schematic highlighting</summary>
		esriNgHighlight  = 2,

		/// <summary>Selection style drawing the handle and the highlighting</summary>
		esriNgHandleAndHighlight  = 3
	}


	/// <summary>Possible effects to be displayed in the subSymbol effects panel.
	///</summary>
	[Guid("9B334CF4-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgSubSymbolEffect
	{
		/// <summary>Stroke color effect</summary>
		esriNgSubSymbolLineColor  = 1000,

		/// <summary>Stroke style effect</summary>
		esriNgSubSymbolLineStyle  = 1001,

		/// <summary>Stroke width effect</summary>
		esriNgSubSymbolLineWidth  = 1002,

		/// <summary>Fill color effect</summary>
		esriNgSubSymbolFillColor  = 1006,

		/// <summary>Fill style effect</summary>
		esriNgSubSymbolFillStyle  = 1007,

		/// <summary>Hatch style effect</summary>
		esriNgSubSymbolHatchStyle  = 1008,

		/// <summary>Text alignment</summary>
		esriNgSubSymbolTextAlignment  = 1015,

		/// <summary>Text rotation angle</summary>
		esriNgSubSymbolTextAngle  = 1012,

		/// <summary>Text color effect</summary>
		esriNgSubSymbolTextColor  = 1009,

		/// <summary>Text font effect</summary>
		esriNgSubSymbolTextFont  = 1011,

		/// <summary>Text precision</summary>
		esriNgSubSymbolTextPrecision  = 1013,

		/// <summary>Text size effect</summary>
		esriNgSubSymbolTextSize  = 1010,

		/// <summary>Displaying state effect</summary>
		esriNgSubSymbolVisibility  = 1023,

		/// <summary>Rotation angle effect</summary>
		esriNgSubSymbolRotation  = 1018,

		/// <summary>Symmetry state effect</summary>
		esriNgSubSymbolSymmetry  = 1019,

		/// <summary>X Scaling factor effect</summary>
		esriNgSubSymbolXScaling  = 1193,

		/// <summary>Y Scaling factor effect</summary>
		esriNgSubSymbolYScaling  = 1194,

		/// <summary>Scaling factor effect</summary>
		esriNgSubSymbolScaling  = 1020
	}


	/// <summary>Possible symmetries.
	///</summary>
	[Guid("9B334CD9-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgSymmetryType
	{
		/// <summary>Horizontal symmetry</summary>
		esriNgSymmetryHorizontal  = 2039,

		/// <summary>Vertical symmetry</summary>
		esriNgSymmetryVertical  = 2040,

		/// <summary>Centered symmetry</summary>
		esriNgSymmetryCentered  = 2041,

		/// <summary>No symmetry</summary>
		esriNgNoSymmetry  = 1
	}


	/// <summary>Possible values for the alignment between a text and its position.
	///</summary>
	[Guid("9B334CD5-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgTextAlignment
	{
		/// <summary>Top left alignment</summary>
		esriNgAlignmentTopLeft  = 12,

		/// <summary>Top center alignment</summary>
		esriNgAlignmentTopCenter  = 22,

		/// <summary>Top right alignment</summary>
		esriNgAlignmentTopRight  = 32,

		/// <summary>Bottom left alignment</summary>
		esriNgAlignmentBottomLeft  = 14,

		/// <summary>Bottom center alignment</summary>
		esriNgAlignmentBottomCenter  = 24,

		/// <summary>Bottom right alignment</summary>
		esriNgAlignmentBottomRight  = 34,

		/// <summary>Half left alignment</summary>
		esriNgAlignmentHalfLeft  = 13,

		/// <summary>Half center alignment</summary>
		esriNgAlignmentHalfCenter  = 23,

		/// <summary>Half right alignment</summary>
		esriNgAlignmentHalfRight  = 33
	}


	/// <summary>Possible background colors for text.
	///</summary>
	[Guid("9B334CE1-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgTextBackgroundColor
	{
		/// <summary>Text background color is transparent</summary>
		esriNgTranparent  = -2,

		/// <summary>The background is set to opaque by default coupled with a default color</summary>
		esriNgOpaque  = -1
	}


	/// <summary>List of possible view modes in the layout.
	///</summary>
	[Guid("9B334CFC-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgTileViewMode
	{
		/// <summary>Tile horizontally all diagram opened windows in the main window</summary>
		esriNgTileHorizontally  = 0,

		/// <summary>Tile vertically all diagrams open windows in the main window</summary>
		esriNgTileVertically  = 1,

		/// <summary>Order the windows in the main window as a cascade.</summary>
		esriNgTileCascade  = 2,

		/// <summary>Tile the diagram opened windows inside a user defined area.</summary>
		[TypeLibVar(64)]
		esriNgSetTileArea  = 3,

		/// <summary>Order the windows in the main window, implicitly canceling previously defined user area in option dialog box.</summary>
		[TypeLibVar(64)]
		esriNgUnsetTileArea  = 4
	}


	/// <summary>Possible values for the title block position of a diagram.
	///</summary>
	[Guid("9B334CD4-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgTitleBlockPosition
	{
		/// <summary>Top left alignment for the title block</summary>
		esriNgTitleBlockTopLeft  = 12,

		/// <summary>Top center alignment for the title block</summary>
		esriNgTitleBlockTopCenter  = 22,

		/// <summary>Top right alignment for the title block</summary>
		esriNgTitleBlockTopRight  = 32,

		/// <summary>Bottom left alignment for the title block</summary>
		esriNgTitleBlockBottomLeft  = 14,

		/// <summary>Bottom center alignment for the title block</summary>
		esriNgTitleBlockBottomCenter  = 24,

		/// <summary>Bottom right alignment for the title block</summary>
		esriNgTitleBlockBottomRight  = 34
	}


	/// <summary>Possible severities.
	///</summary>
	[Guid("9B334CD3-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgTraceLevel
	{
		/// <summary>Level of error tracing</summary>
		esriNgErrorLevel  = 0,

		/// <summary>Level of warning tracing</summary>
		esriNgWarningLevel  = 1,

		/// <summary>Level of information tracing</summary>
		esriNgInformationLevel  = 2
	}


	/// <summary>Possible value types for a property entry.
	///</summary>
	[Guid("9B334D82-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgValueType
	{
		/// <summary>A string value type</summary>
		esriNgStringValue  = 3,

		/// <summary>An integer value type</summary>
		esriNgIntegerValue  = 1,

		/// <summary>A double value type</summary>
		esriNgDoubleValue  = 2
	}


	/// <summary>Possible effects to be displayed in the vectorImage effects panel.
	///</summary>
	[Guid("9B334CE7-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgVectorImageEffect
	{
		/// <summary>Visibility state effect</summary>
		esriNgVectorImageVisibility  = 1023,

		/// <summary>Priority effect</summary>
		esriNgVectorImagePriority  = 1025,

		/// <summary>Scaling factor effect</summary>
		esriNgVectorImageScalingFactor  = 1020,

		/// <summary>Color effect</summary>
		[TypeLibVar(64)]
		esriNgVectorImageLineColor  = 1000,

		/// <summary>Color effect</summary>
		[TypeLibVar(64)]
		esriNgVectorImageFillColor  = 1006,

		/// <summary>Color effect</summary>
		[TypeLibVar(64)]
		esriNgVectorImageTextColor  = 1009
	}


	/// <summary>Possible effects to be displayed in the view panel.
	///</summary>
	[Guid("9B334CE8-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgViewEffect
	{
		/// <summary>Background color effect</summary>
		esriNgViewBackgroundColor  = 1166,

		/// <summary>Symbol scaling effect</summary>
		esriNgViewSymbolScaling  = 1066,

		/// <summary>Label scaling effect</summary>
		esriNgViewLabelScaling  = 1161,

		/// <summary>Symbol paper scale of a display zone effect</summary>
		esriNgViewSymbolPaperScale  = 1228,

		/// <summary>Label paper scale of a display zone effect</summary>
		esriNgViewLabelPaperScale  = 1229,

		/// <summary>Paper scale of a display zone effect</summary>
		esriNgViewPaperScale  = 1230,

		/// <summary>Symbol ratio of a display zone effect</summary>
		[TypeLibVar(64)]
		esriNgViewSymbolRatio  = 1198
	}


	/// <summary>Visibilities.
	///</summary>
	[Guid("9B334CDB-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgVisibility
	{
		/// <summary>Visible element</summary>
		esriNgVisible  = 1,

		/// <summary>Invisible element</summary>
		esriNgInvisible  = 0
	}


	/// <summary>Possible zoom mode to create a displayed zone.
	///</summary>
	[Guid("9B334D01-D75F-11D4-8262-00500487CC1A")]
	public enum esriNgZoomMode
	{
		/// <summary>No rescaling the diagram during a zoom</summary>
		esriNgNoScaleZoom  = 2057,

		/// <summary>Allow rescaling the diagram during a zoom</summary>
		esriNgStrechZoom  = 2056
	}

	/// <summary>Modes of Edition for vertices.
	///</summary>
	[Guid("3297A6DE-972E-49F9-AB5A-44022A622B08")]
	public enum esriSchematicEditVertexMode
	{
		/// <summary>Edit vertex mode: a new vertex will be created when you next start dragging.
		///</summary>
		esriSchematicEditVertexModeEdit = 1,

		/// <summary>Move vertex mode: all drag operations (either from move vertex or move all 
		///vertices) should begin with the cursor on an existing vertex.
		///</summary>
		esriSchematicEditVertexModeMove = 2,

		/// <summary>Remove vertex mode: a user can delete schematic vertices by clicking or sketching 
		///with a circling motion.
		///</summary>
		esriSchematicEditVertexModeRemove = 3,

		/// <summary>Add vertex mode: a new vertex will be created around an existing one when you next start 
		///sketching.
		///</summary>
		esriSchematicEditVertexModeAdd = 4
	}

	/// <summary>Possible Export options.
	///</summary>
	[Guid("02348BEA-B70B-4853-B2BC-0D21BDF9D434")]
	public enum esriSchematicExportMode
	{
		/// <summary>Export the Network Schematic project uniquely.
		///</summary>
		esriSchematicProjectOnly = 0,

		/// <summary>For every diagram already exported, recreate the associated layout and content of each schematic element listed in the project but not in the file.
		///</summary>
		esriSchematicSynchronizeDiagrams = 1,

		/// <summary>Export every diagram not already exported.
		///</summary>
		esriSchematicNewDiagramsOnly = 2,

		/// <summary>Export every diagram, overwriting already exported ones.
		///</summary>
		esriSchematicOverwriteDiagrams = 3
	}

	#endregion
}
