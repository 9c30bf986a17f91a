// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("310C81DE-7BE5-48FC-8FAD-0B70457BCD51")]
    [CoClass(typeof(FieldMappingUIClass))]
    public interface FieldMappingUI : IFieldMappingUI
    {
    }
}
