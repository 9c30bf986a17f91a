// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("4EA3E4EA-9DFA-11D3-A6CB-0008C7D3AE50")]
    [CoClass(typeof(FileSystemQueryClass))]
    public interface FileSystemQuery : IQuery
    {
    }
}
