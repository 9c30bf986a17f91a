// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("41093A71-CCE1-11D0-BFAA-0080C7E24280")]
    [CoClass(typeof(TemplateClass))]
    public interface Template : ITemplate
    {
    }
}
