/*
 * When clicked, it starts presentation mode through the application's presentation manager,
 * passing false.
 */
namespace ExplorerCore
{
    using ESRI.ArcGIS.Desktop.Framework;

    internal class StartPresentationButton : Button
    {
        protected override void OnClick()
        {
            AppCore.Current.PresentationManager.StartPresentationMode(false);
        }
    }
}
