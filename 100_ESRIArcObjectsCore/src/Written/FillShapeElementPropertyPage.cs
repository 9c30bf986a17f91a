// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("204034D1-F6EA-11D0-83AD-080009B996CC")]
    [CoClass(typeof(FillShapeElementPropertyPageClass))]
    public interface FillShapeElementPropertyPage : IPropertyPage
    {
    }
}
