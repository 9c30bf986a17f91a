// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    [ComImport, Guid("A63C44B1-50CA-4955-9BC9-DC70F5D38631"), CoClass(typeof(ComExceptionHandlerClass))]
    public interface ComExceptionHandler : IComExceptionHandler
    {
    }
}
