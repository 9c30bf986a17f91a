// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("F64D9CE1-1F15-11d3-9C05-00C04F5B951E")]
    [CoClass(typeof(TableDefWeightsPageClass))]
    public interface TableDefWeightsPage : IPropertyPage
    {
    }
}
