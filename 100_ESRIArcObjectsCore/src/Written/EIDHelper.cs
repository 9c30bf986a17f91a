// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("DBB7F81E-7479-11D4-A68D-0008C7D3BBFA")]
    [CoClass(typeof(EIDHelperClass))]
    public interface EIDHelper : IEIDHelper
    {
    }
}
