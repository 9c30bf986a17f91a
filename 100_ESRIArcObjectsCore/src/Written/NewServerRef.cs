// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("0D0E3F3B-9FD0-485E-A0B2-55718329739D")]
    [CoClass(typeof(NewServerRefClass))]
    public interface NewServerRef : IGxObject
    {
    }
}
