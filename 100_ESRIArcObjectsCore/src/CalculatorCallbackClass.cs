/*
 * Wraps a COM callback object with three extern entry points: status takes a written-row count and
 * a flag and returns a bool, while CalculatorError and CalculatorWarning each receive a row id, an
 * OID flag, an error type and a BSTR message.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("0A8C43B8-79EC-40E2-915A-D01050AFF244")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CalculatorCallbackClass : CalculatorCallback, ICalculatorCallback {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool status([In] int rowsWritten, [In] bool lastStatus);
        
        /// <summary>
        /// Unlike CalculatorWarning, this call also takes bShowPrompt and returns a bool, so each
        /// error report gets an answer back from the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CalculatorError([In] int rowID, [In] bool bHasOID, [In] esriCalculatorErrorType errorType, [In] bool bShowPrompt, [In, MarshalAs(UnmanagedType.BStr)] string ErrorMsg);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CalculatorWarning([In] int rowID, [In] bool bHasOID, [In] esriCalculatorErrorType errorType, [In, MarshalAs(UnmanagedType.BStr)] string ErrorMsg);
    }
}
