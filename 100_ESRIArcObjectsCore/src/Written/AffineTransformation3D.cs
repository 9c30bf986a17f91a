// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("C55F63F7-27B9-11D5-9F84-00C04F6BDF0D")]
    [CoClass(typeof(AffineTransformation3DClass))]
    public interface AffineTransformation3D : ITransformation
    {
    }
}
