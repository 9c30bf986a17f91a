// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("A699C566-C325-4380-874F-82EB2CAF89B7")]
    [CoClass(typeof(InteriorLabelsPropertyPageClass))]
    public interface InteriorLabelsPropertyPage : IPropertyPage
    {
    }
}
