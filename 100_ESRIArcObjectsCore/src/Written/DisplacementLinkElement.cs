// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("6E8F2D84-F96D-4E6A-9B5E-86389FCF1FFA")]
    [CoClass(typeof(DisplacementLinkElementClass))]
    public interface DisplacementLinkElement : IElement
    {
    }
}
