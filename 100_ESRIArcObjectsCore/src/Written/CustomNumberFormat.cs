// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("7E4F4722-8E54-11D2-AAD8-000000000000")]
    [CoClass(typeof(CustomNumberFormatClass))]
    public interface CustomNumberFormat : INumberFormat
    {
    }
}
