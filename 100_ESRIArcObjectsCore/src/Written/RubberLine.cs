// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("E6BDB104-4D35-11D0-98BE-00805F7CED21")]
    [CoClass(typeof(RubberLineClass))]
    public interface RubberLine : IRubberBand
    {
    }
}
