// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("6FA1A8D6-D264-11D2-9F29-00C04F6BDD7F")]
    [CoClass(typeof(AffineTransformation2DClass))]
    public interface AffineTransformation2D : ITransformation
    {
    }
}
