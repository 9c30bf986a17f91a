namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// Kind of workbook object a table is built from; its name is sent in table metadata.
    /// </summary>
    public enum ExcelType
    {
        /// <summary>
        /// Denotes a native Excel ListObject which is presented in EUEI as a query table.
        /// </summary>
        Table,
        /// <summary>
        /// Denotes the native Excel Name which is presented in EUEI as a query table.
        /// </summary>
        NamedRange,
        /// <summary>
        /// A user defined range of cells
        /// </summary>
        CellRange,
        PivotTable
    }
}
