// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    [ComImport, Guid("70B46340-587D-4200-A840-7C0FCB4A8698"), CoClass(typeof(CloneHelperClass))]
    public interface CloneHelper : ICloneHelper
    {
    }
}
