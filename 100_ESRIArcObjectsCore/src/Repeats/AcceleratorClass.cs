/*
 * Wraps a COM object whose only member, Delete, has no managed body and is forwarded to the COM
 * object created from the class Guid by new AcceleratorClass().
 */
namespace ESRI.ArcObjects.Core
{

    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using stdole;


    [Guid("8A85D730-2949-49DA-8995-CEC77F68BDFA")]
    [ClassInterface(((short)(0)))]
    [ComImport()]
    public class AcceleratorClass : 
        Accelerator, 
        IAccelerator
    {

        #region IAccelerator Implementation

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        #endregion IAccelerator Implementation
    }
}
