namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Specifies the type of a range.
    /// </summary>
    public enum RangeType
    {
        /// <summary>
        /// Specifies an unspecified range.
        /// </summary>
        Unspecified,

        /// <summary>
        /// Specifies a table.
        /// </summary>
        Table,

        /// <summary>
        /// Specifies a named range. 
        /// </summary>
        NamedRange,

        /// <summary>
        /// Specifies a cell range.
        /// </summary>
        CellRange,

        /// <summary>
        /// Specifies either a table or named range.
        /// </summary>
        TableOrNamedRange,

        /// <summary>
        /// Specifies a pivot table.
        /// </summary>
        PivotTable,

        // Ranges of other kinds the Excel add-in's older pivot code names.
        ArcGis,

        Temporary
    }
}
