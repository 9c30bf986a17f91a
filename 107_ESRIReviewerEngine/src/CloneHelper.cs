// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
    [ComImport, Guid("6021BA67-8620-435F-A02C-44A23646E26D"), CoClass(typeof(CloneHelperClass))]
    public interface CloneHelper : ICloneHelper
    {
    }
}
