// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("C65A2BB6-32ED-11D3-9F33-00C04F79927C")]
    [CoClass(typeof(Pre70CoveragePropertyPageClass))]
    public interface Pre70CoveragePropertyPage : IPropertyPage
    {
    }
}
