// Written from its callers; GUID of its default interface.
namespace ESRI.ImageServer.ISClient
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("5388F00F-3734-4586-8461-197C1CC23E99"), CoClass(typeof(ImageServicesDialogClass))]
    public interface ImageServicesDialog : IAISImageServicesDialog
    {
    }
}
