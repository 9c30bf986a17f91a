// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("C7B5A5EF-C211-11D2-BABE-00C04FA33C20")]
    [CoClass(typeof(EdgeFlagDisplayClass))]
    public interface EdgeFlagDisplay : IFlagDisplay
    {
    }
}
