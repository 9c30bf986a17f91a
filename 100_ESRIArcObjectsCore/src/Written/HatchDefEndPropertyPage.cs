// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("31A9B240-E8D8-4B2A-80AC-92E30D37F96E")]
    [CoClass(typeof(HatchDefEndPropertyPageClass))]
    public interface HatchDefEndPropertyPage : IPropertyPage
    {
    }
}
