// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("21F4070D-E167-11D2-9F59-00C04F6BC626")]
    [CoClass(typeof(RelationshipRulesPageClass))]
    public interface RelationshipRulesPage : IPropertyPage
    {
    }
}
