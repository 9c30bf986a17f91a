// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("A3DCEA3A-EBD5-11D4-A656-0008C711C8C1")]
    [CoClass(typeof(FileNamesClass))]
    public interface FileNames : IFileNames
    {
    }
}
