// Written from its callers; GUID of its default interface.
namespace ESRI.ImageServer.ISClient
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("FCAEACC8-1CF3-40E0-AA57-8C3D4EF249AE"), CoClass(typeof(CImageServicesDialogClass))]
    public interface CImageServicesDialog : IImageServicesDialog
    {
    }
}
