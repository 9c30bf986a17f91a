// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("C6873E8D-9007-4223-8F05-7E77622A07A6")]
    [CoClass(typeof(EnumDimensionStyleClass))]
    public interface EnumDimensionStyle : IEnumDimensionStyle
    {
    }
}
