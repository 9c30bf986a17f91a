// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("6E3EAC2C-9699-4505-BB82-E41F986DE11A")]
    [CoClass(typeof(PrincipalDigitsPropertyPageClass))]
    public interface PrincipalDigitsPropertyPage : IPropertyPage
    {
    }
}
