using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    /// <summary>
    /// ManageGPToolsButton is a subclass of Button. Its OnClick shows the dialog
    /// for managing the tools of the geoprocessing gallery.
    /// </summary>
    class ManageGPToolsButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            // Hands the current gallery to the form so that changes made there can update it.
            ManageGPToolsForm mgtForm = new ManageGPToolsForm(GPToolGallery.CurrentGPToolGallery);
            mgtForm.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window);
        }
    }
}
