/*
 * Groups the fixed integer constants used by the production engine's interop layer. They cover
 * measurement units, border sides, vertical and horizontal alignment, scale sources, wrapping,
 * flexible margin ends, field kinds, autosize and scale dimensions, and property page selection.
 * None carry the Flags attribute, although several are designed to be combined bitwise.
 */
namespace ESRI.Production.Engine
{
    public enum __MIDL___MIDL_itf_ProductionSolutionEngine_0001_0305_0001
    {
        /// <summary>
        /// Unknown units is 0, so a default-initialised field of this type reads as unknown rather
        /// than as a real unit.
        /// </summary>
        gteUnknownUnits = 0,
        gteInches = 1,
        gtePoints = 2,
        gteFeet = 3,
        gteYards = 4,
        gteMiles = 5,
        gteNauticalMiles = 6,
        gteMillimeters = 7,
        gteCentimeters = 8,
        gteMeters = 9,
        gteKilometers = 10,
        gteDecimalDegrees = 11,
        gteDecimeters = 12,
        /// <summary>
        /// Statute miles sits at 100, outside the 0–12 run, so code treating these values as a
        /// contiguous range or array index would miss it.
        /// </summary>
        gteStatuteMiles = 100,
    }

    public enum __MIDL___MIDL_itf_ProductionSolutionEngine_0001_0305_0002
    {
        /// <summary>
        /// Each side is its own bit so sides can be ORed together; without the Flags attribute,
        /// ToString prints a combined value such as 3 as a number.
        /// </summary>
        gteBorderTypeLeft = 0x1,
        gteBorderTypeTop = 0x2,
        gteBorderTypeRight = 0x4,
        gteBorderTypeBottom = 0x8,
        gteBorderTypeInsideHorizontal = 0x10,
        gteBorderTypeInsideVertical = 0x20,
        /// <summary>
        /// Boundary is 0xf, that is Left|Top|Right|Bottom (1+2+4+8), leaving out the inside lines.
        /// </summary>
        gteBorderTypeBoundary = 0xf,
        /// <summary>
        /// All is 0xff, which sets the six named bits (0x3f) plus 0x40 and 0x80.
        /// </summary>
        gteBorderTypeAll = 0xff,
    }

    public enum __MIDL___MIDL_itf_ProductionSolutionEngine_0001_0305_0003
    {
        /// <summary>
        /// Values start at 1, so 0, the default of an uninitialised field, matches no member.
        /// </summary>
        gteCEVertAlignmentTypeTop = 1,
        gteCEVertAlignmentTypeBottom = 2,
        gteCEVertAlignmentTypeCenter = 3,
    }

    public enum __MIDL___MIDL_itf_ProductionSolutionEngine_0001_0305_0004
    {
        gteCEHorzAlignmentTypeLeft = 1,
        gteCEHorzAlignmentTypeRight = 2,
        gteCEHorzAlignmentTypeCenter = 3,
    }

    public enum __MIDL___MIDL_itf_ProductionSolutionEngine_0001_0305_0005
    {
        gteScaleSourceManual = 0,
        gteScaleSourceMap = 1,
        gteScaleSourceReference = 2,
    }

    public enum __MIDL___MIDL_itf_ProductionSolutionEngine_0001_0305_0006
    {
        gteWrapTypeNone = 0,
        gteWrapTypeWord = 1,
        gteWrapTypeSymbol = 2,
    }

    public enum __MIDL___MIDL_itf_ProductionSolutionEngine_0001_0305_0007
    {
        gteFlexMarginVertEndTypeTop = 1,
        gteFlexMarginVertEndTypeBottom = 2,
    }

    public enum __MIDL___MIDL_itf_ProductionSolutionEngine_0001_0305_0008
    {
        gteFlexMarginHorzEndTypeLeft = 1,
        gteFlexMarginHorzEndTypeRight = 2,
    }

    public enum __MIDL___MIDL_itf_ProductionSolutionEngine_0001_0305_0009
    {
        gteFieldTypeString = 1,
        gteFieldTypeSymbol = 2,
    }

    public enum __MIDL___MIDL_itf_ProductionSolutionEngine_0001_0305_0010
    {
        gteAutosizeDimensionNone = 0,
        gteAutosizeDimensionAutoFit = 1,
        gteAutosizeDimensionExpand = 2,
        gteAutosizeDimensionFixedSize = 3,
    }

    public enum __MIDL___MIDL_itf_ProductionSolutionEngine_0001_0305_0011
    {
        gteScaleDimensionsNone = 0,
        gteScaleDimensionsWidth = 1,
        gteScaleDimensionsHeight = 2,
        /// <summary>
        /// Both is 3, the bitwise OR of Width (1) and Height (2).
        /// </summary>
        gteScaleDimensionsBoth = 3,
    }

    public enum __MIDL___MIDL_itf_ProductionSolutionEngine_0001_0305_0012
    {
        gtePropertyPageNone = 0,
        /// <summary>
        /// Pages are single bits, so TableFormat|UnitScaling gives 9.
        /// </summary>
        gtePropertyPageTableFormat = 1,
        gtePropertyPageDataSource = 2,
        gtePropertyPageTableFields = 4,
        gtePropertyPageUnitScaling = 8,
        /// <summary>
        /// All is 0xffff, covering the four named pages and every other bit up to 0x8000.
        /// </summary>
        gtePropertyPageAll = 0xffff,
    }

}
