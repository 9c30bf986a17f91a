// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("8416E336-A7DF-45D9-9AD4-7E5D1B5EA92A")]
    [CoClass(typeof(DistanceConverterClass))]
    public interface DistanceConverter : IDistanceConverter
    {
    }
}
