// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("F8842F20-BB23-11D0-802B-0000F8037368")]
    [CoClass(typeof(EditorClass))]
    public interface Editor : IEditor
    {
    }
}
