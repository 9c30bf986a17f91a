// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("6D3A6F60-9115-11D1-8461-0000F875B9C6")]
    [CoClass(typeof(SketchOperationClass))]
    public interface SketchOperation : ISketchOperation
    {
    }
}
