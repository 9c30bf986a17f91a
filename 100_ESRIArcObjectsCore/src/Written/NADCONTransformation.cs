// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("D661941C-DA8A-11D3-9F60-00C04F6BDD7F")]
    [CoClass(typeof(NADCONTransformationClass))]
    public interface NADCONTransformation : ITransformation
    {
    }
}
