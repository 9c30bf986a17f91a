// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("38123C80-618D-4094-A643-BE82904BABF5")]
    public enum esriCalculatorErrorType
    {
    }
}
