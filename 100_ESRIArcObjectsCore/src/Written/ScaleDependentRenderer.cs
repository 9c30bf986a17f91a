// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("207c19f5-ed81-11d0-8bba-080009ee4e41")]
    [CoClass(typeof(ScaleDependentRendererClass))]
    public interface ScaleDependentRenderer : IScaleDependentRenderer
    {
    }
}
