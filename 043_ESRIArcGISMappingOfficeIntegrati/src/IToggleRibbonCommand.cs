namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// IToggleRibbonCommand for the RibbonCheckbox and RibbonToggleButton supplied by winforms addin framework.
    /// </summary>
    public interface IToggleRibbonCommand : IRibbonCommand
    {
        /// <summary>
        /// Gets whether the checkbox or toggle button should appear in its pressed state
        /// </summary>
        /// <returns>True if the checkbox or toggle button is to appear in its pressed state; otherwise false.</returns>
        bool GetPressed();
    }
}
