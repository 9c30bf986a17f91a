// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
    [ComImport]
    [Guid("B6A3C970-2FA4-418D-9CC9-C127D63EABAD")]
    [CoClass(typeof(DatabasePropertiesCommandClass))]
    public interface DatabasePropertiesCommand
    {
    }
}
