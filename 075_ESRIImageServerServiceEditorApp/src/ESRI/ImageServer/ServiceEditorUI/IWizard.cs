// Stands in for the wizard interface of the maker's service editor UI library, which is not here.
using System;

namespace ESRI.ImageServer.ServiceEditorUI
{
    public interface IWizard
    {
        /// <summary>
        /// The kind of image service a wizard sets up.
        /// </summary>
        enum ServiceType
        {
            Raster = 0,
            Greyscale = 1,
            MultiSpectral = 2,
            Custom = 3
        }

        IntPtr FormHandle { get; set; }
        string Parameters { get; }
        bool Init(ServiceType serviceType, string serviceDefinitionPath);
        bool Show();
    }
}
