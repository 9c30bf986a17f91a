// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("5F796F6F-1166-4CE5-BEC8-8EBCDFB4DCA9")]
    [CoClass(typeof(RubberCircleClass))]
    public interface RubberCircle : IRubberBand
    {
    }
}
