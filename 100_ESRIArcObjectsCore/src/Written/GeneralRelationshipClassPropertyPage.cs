// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("38B5EAFB-DE47-11D2-9F54-00C04F6BC626")]
    [CoClass(typeof(GeneralRelationshipClassPropertyPageClass))]
    public interface GeneralRelationshipClassPropertyPage : IPropertyPage
    {
    }
}
