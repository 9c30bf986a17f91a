// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport, Guid("3A286AB7-61CA-4A41-A42C-0A365239AAAA"), CoClass(typeof(PersistStreamHelperClass))]
    public interface PersistStreamHelper : IPersistStreamHelper
    {
    }
}
