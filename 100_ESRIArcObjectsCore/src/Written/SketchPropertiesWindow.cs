// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("9195DE79-0699-460F-BA0C-29647F878828")]
    [CoClass(typeof(SketchPropertiesWindowClass))]
    public interface SketchPropertiesWindow : ISketchPropertiesWindow
    {
    }
}
