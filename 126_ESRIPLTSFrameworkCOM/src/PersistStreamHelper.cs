// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    [ComImport, Guid("7A52EF98-21FA-4EFC-9B6A-EEDDA85CEA6F"), CoClass(typeof(PersistStreamHelperClass))]
    public interface PersistStreamHelper : IPersistStreamHelper
    {
    }
}
