// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("7EE9C496-D123-11D0-8383-080009B996CC")]
    [CoClass(typeof(RgbColorClass))]
    public interface RgbColor : IRgbColor
    {
    }
}
