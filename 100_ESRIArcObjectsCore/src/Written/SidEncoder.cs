// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("2C4F5EB0-1A23-11D4-A420-0004AC1B1D86")]
    [CoClass(typeof(SidEncoderClass))]
    public interface SidEncoder : IRasterEncoder
    {
    }
}
