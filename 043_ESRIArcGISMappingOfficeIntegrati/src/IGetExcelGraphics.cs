using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Represents a provider specifies which feature attributes
    /// </summary>
    public interface IGetExcelGraphics
    {
        /// <summary>
        /// Gets converted values of the graphic value to be written to Excel.
        /// </summary>
        /// <param name="graphic"></param>
        /// <param name="attributeName"></param>
        /// <returns></returns>
        object GetGraphicAttributeCellValue(Graphic graphic, string attributeName);

        /// <summary>
        /// Gets formatted string of the graphic value to be written to Excel
        /// </summary>
        /// <param name="graphic"></param>
        /// <param name="attributeName"></param>
        /// <returns></returns>
        object GetGraphicAttributeCellText(Graphic graphic, string attributeName);
    }
}
