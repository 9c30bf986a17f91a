// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("7EE9C497-D123-11D0-8383-080009B996CC")]
    [CoClass(typeof(CmykColorClass))]
    public interface CmykColor : ICmykColor
    {
    }
}
