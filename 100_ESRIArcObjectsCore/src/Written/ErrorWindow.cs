// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("AC46285F-898A-4bED-BB04-FE1933C974ED")]
    [CoClass(typeof(ErrorWindowClass))]
    public interface ErrorWindow : IDockableWindowDef
    {
    }
}
