// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("62144BEA-E05E-11D1-AAAE-00C04FA334B3")]
    [CoClass(typeof(NaturalBreaksClass))]
    public interface NaturalBreaks : IClassify
    {
    }
}
