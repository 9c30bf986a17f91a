// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("DA53DC37-E97C-4997-BBDE-93F2BE061EC0")]
    [CoClass(typeof(toolClass))]
    public interface tool : ICommand
    {
    }
}
