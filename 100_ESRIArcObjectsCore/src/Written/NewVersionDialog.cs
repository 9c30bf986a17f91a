// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("FB895242-121E-11D3-80BA-0080C7625171")]
    [CoClass(typeof(NewVersionDialogClass))]
    public interface NewVersionDialog : INewVersionDialog
    {
    }
}
