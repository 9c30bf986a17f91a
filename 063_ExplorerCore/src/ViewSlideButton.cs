namespace ExplorerCore
{
    /// <summary>
    /// Button implementation that takes the user to the selected slide content.
    /// </summary>
    class ViewSlideButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            //Run the zoom to method on the Presentation manager to view the currently select slide
            AppCore.Current.PresentationManager.ViewSelectedSlide();
        }
    }
}
