// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("65F591A1-9705-47ED-82D5-E74899FE1551")]
    [CoClass(typeof(ConformalTransformationMethodClass))]
    public interface ConformalTransformationMethod : ITransformationMethod
    {
    }
}
