// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("A7B8EC90-AC12-11D2-AB27-00C04FA334B3")]
    [CoClass(typeof(GetStringDialogClass))]
    public interface GetStringDialog : IGetStringDialog
    {
    }
}
