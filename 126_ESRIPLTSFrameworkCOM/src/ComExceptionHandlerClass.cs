// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// Binds IComExceptionHandler to a creatable COM class. Both methods are extern InternalCall
    /// stubs, so every call is passed to the COM component behind the class Guid.
    /// </summary>
    [ComImport, Guid("08FF8DFC-FEA0-4F10-ACA3-778228A72962"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ComExceptionHandlerClass : ComExceptionHandler, IComExceptionHandler
    {
        /// <summary>
        /// Receives exception details as four separate strings: project, source, description and
        /// stack trace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.PLTS.Framework.COM.IComExceptionHandler.HandleException( string strProject, string strSource, string strDescription, string strStackTrace);
        /// <summary>
        /// Takes only a project and a message string, with no exception details.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.PLTS.Framework.COM.IComExceptionHandler.WriteMessage( string strProject, string strMessage);
    }
}
