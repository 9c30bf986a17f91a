// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("BEB8709A-C0B4-11D0-8379-080009B996CC")]
    [CoClass(typeof(PresetColorRampClass))]
    public interface PresetColorRamp : IPresetColorRamp
    {
    }
}
