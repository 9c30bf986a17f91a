// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("5E81B7CA-CE16-11D0-802D-0000F8037368")]
    [CoClass(typeof(FeatureSnapClass))]
    public interface FeatureSnap : IFeatureSnapAgent
    {
    }
}
