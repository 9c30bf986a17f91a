/*
 * Wraps a COM metadata validator class created from the GUID; the runtime forwards its one method
 * to the COM object.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [ComImport()]
    [Guid("8DC9C31A-4323-408E-91A4-B2C6F12275B8")]
    [TypeLibType(((short)(2)))]
    [ClassInterface(((short)(0)))]
    public class GNValidatorClass : GNValidator, IMetadataValidator {
        
        /// <summary>
        /// Returns a bool, hands failure reasons back as a BSTR through the out parameter, and
        /// passes silent through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Validate([In()] [MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In()] bool silent, [Out()] [MarshalAs(UnmanagedType.BStr)] out string failureReasons);
    }
}
