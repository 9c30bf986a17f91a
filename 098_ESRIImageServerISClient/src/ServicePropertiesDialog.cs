// Written from its callers; GUID of its default interface.
namespace ESRI.ImageServer.ISClient
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("63BC2413-18E8-46DF-BE1C-4D5A51D97A70"), CoClass(typeof(ServicePropertiesDialogClass))]
    public interface ServicePropertiesDialog : IAISServicePropertiesDialog
    {
    }
}
