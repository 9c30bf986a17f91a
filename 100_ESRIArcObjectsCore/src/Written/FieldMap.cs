// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("DA144E32-926D-4110-89EC-4F1903DA439A")]
    [CoClass(typeof(FieldMapClass))]
    public interface FieldMap : IFieldMap
    {
    }
}
