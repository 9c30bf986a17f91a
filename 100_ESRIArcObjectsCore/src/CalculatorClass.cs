/*
 * Wraps a COM calculator object whose single extern method, Calculate, forwards to the COM side
 * and returns an IEnvelope interface.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("D676066E-38CA-429A-B846-DA7A8446C52D")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CalculatorClass : Calculator, ICalculator {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnvelope Calculate();
    }
}
