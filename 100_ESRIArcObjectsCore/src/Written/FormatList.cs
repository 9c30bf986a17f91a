// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("43E890D2-5ED9-11D3-80EA-00500462E955")]
    [CoClass(typeof(FormatListClass))]
    public interface FormatList : IFormatList
    {
    }
}
