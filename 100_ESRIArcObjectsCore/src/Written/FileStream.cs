// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("381D1AA1-C06F-11D2-9F82-00C04F8ED211")]
    [CoClass(typeof(FileStreamClass))]
    public interface FileStream : IBlobStream
    {
    }
}
