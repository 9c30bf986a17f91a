using System.Drawing;
using System.Windows.Input;


namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// IRibbonCommand for Ribbon buttons.
    /// </summary>
    public interface IRibbonCommand : ICommand
    {
        /// <summary>
        /// Gets the id of the Ribbon button represented by this command
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Gets a value inidcating whether the Ribbon button is enabled
        /// </summary>
        /// <param name="parameter">An object specifies parameters used to decide if the Ribbon button should be enabled.</param>
        /// <returns>true if the button is enabled; otherwise false.</returns>
        bool IsVisible(object parameter);

        /// <summary>
        /// Gets the screentip bubble for the Ribbon buttom.
        /// </summary>
        /// <returns>The screentip to be displayed; if an empty string is returned (not null), also the ScreentipTitle property must returns an empty string. </returns>
        string GetScreenTip();

        /// <summary>
        /// Gets the text label to be shown beside or below the Ribbon button.
        /// </summary>
        /// <returns>The label.</returns>
        string GetLabel();

        /// <summary>
        /// Gets the image shown on the Ribbon button
        /// </summary>
        /// <returns>An instance of System.Drawing.Image to be shown on the Ribbon buttom</returns>
        Image GetImage();

        /// <summary>
        /// Gets the content of the supertip wih rich formatting options.
        /// </summary>
        /// <returns>The content of the supertip.</returns>
        string GetSuperTip();
    }
}
